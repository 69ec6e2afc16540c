using MD_SW_ConnectSW;

namespace Interop.Office.Core
{
	/// <summary>
	/// Setters discard their values, and every getter and method returns an empty string or zero.
	/// </summary>
	internal class Dbtool2
	{

        internal string ConnectionString
        {
            set { }
            get { return ""; }
        }
        internal int TimeOut
        {
            set { }
            get { return 0; }
        }

        internal string Open()
        {
            return "";
        }
        internal string Close()
        {
            return "";
        }

        /// <summary>
        /// Makes sure SolidWorks is connected; false (and, when asked, a message over the form)
        /// when it is not.
        /// </summary>
        internal static bool hasconn(bool bAlert, System.Windows.Forms.Form owner)
        {
            if (ConnectSW.iSwApp != null)
                return true;
            if (bAlert)
                System.Windows.Forms.MessageBox.Show(owner, "没有连接到SolidWorks！");
            return false;
        }
    
	}
}
