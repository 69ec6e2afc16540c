using System;
using System.IO;

namespace Interop.Office.Core
{
    /// <summary>
    /// The program's shared paths and connections.
    /// </summary>
    public static class AllData
    {
        /// <summary>The folder of the program's exe.</summary>
        public static string StartUpPath
        {
            get { return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/'); }
        }

        /// <summary>
        /// The folder of the program's picture data, as a file URI: a picture box with WaitOnLoad
        /// loads it at once (Mono too, where a plain path with backslashes is not found).
        /// </summary>
        public static string WYXPath
        {
            get { return new Uri(StartUpPath).AbsoluteUri + "\\WYX"; }
        }

        /// <summary>The running SolidWorks, the same as MD_SW_ConnectSW.ConnectSW.iSwApp.</summary>
        public static SolidWorks.Interop.sldworks.SldWorks iSwApp
        {
            get { return MD_SW_ConnectSW.ConnectSW.iSwApp; }
        }

        /// <summary>The help file of the program.</summary>
        public static string strHelpFile
        {
            get { return StartUpPath + "\\Help\\Help.chm"; }
        }

        /// <summary>Opens the database of that name, the file &lt;name&gt;.db in the program's folder.</summary>
        public static DBMethod getDBMethod(dbnames name)
        {
            return new SQLiteHelper("Data Source=" + Path.Combine(StartUpPath, name + ".db"));
        }

        /// <summary>The major revision of the running SolidWorks ("26.0.0" gives 26).</summary>
        public static int iSWVersion
        {
            get { return System.Convert.ToInt32(iSwApp.RevisionNumber().Split('.')[0]); }
        }

        /// <summary>A new document from a template; the flags make SolidWorks visible and activate the document.</summary>
        public static object NewDoc(bool bVisible, bool bActivate, string template)
        {
            object doc = iSwApp.NewDocument(template, 0, 0, 0);
            if (bVisible) iSwApp.Visible = true;
            if (bActivate) iSwApp.ActivateDoc(((SolidWorks.Interop.sldworks.ModelDoc2)doc).GetTitle());
            return doc;
        }
    }
}
