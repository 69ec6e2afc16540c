using System;
using System.IO;
using MD_SW_ConnectSW;
using SolidWorks.Interop.sldworks;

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

        /// <summary>The folder of the program's picture data.</summary>
        public static string WYXPath
        {
            get { return StartUpPath + "\\WYX"; }
        }

        /// <summary>The help file of the program.</summary>
        public static string strHelpFile
        {
            get { return StartUpPath + "\\Help\\Help.chm"; }
        }

        /// <summary>The running SolidWorks (MD_SW_ConnectSW.ConnectSW.iSwApp).</summary>
        public static SldWorks iSwApp
        {
            get { return ConnectSW.iSwApp; }
        }

        /// <summary>A new SolidWorks document made from a template, as a ModelDoc2 (the callers pass false, false).</summary>
        public static object NewDoc(bool b1, bool b2, string template)
        {
            return iSwApp.NewDocument(template, 0, 0, 0);
        }

        /// <summary>Opens the database of that name, the file &lt;name&gt;.db in the program's folder.</summary>
        public static DBMethod getDBMethod(dbnames name)
        {
            return new SQLiteHelper("Data Source=" + Path.Combine(StartUpPath, name + ".db"));
        }
    }
}
