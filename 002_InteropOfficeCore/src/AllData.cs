using System;
using System.IO;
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

        /// <summary>The running SolidWorks, the one instance of MD_SW_ConnectSW.ConnectSW.</summary>
        public static SldWorks iSwApp
        {
            get { return MD_SW_ConnectSW.ConnectSW.iSwApp; }
        }

        /// <summary>Opens the database of that name, the file &lt;name&gt;.db in the program's folder.</summary>
        public static DBMethod getDBMethod(dbnames name)
        {
            return new SQLiteHelper("Data Source=" + Path.Combine(StartUpPath, name + ".db"));
        }
    }
}
