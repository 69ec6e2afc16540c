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
    
	}
}
