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
            get { return Path.GetDirectoryName(typeof(AllData).Assembly.Location); }
        }

        /// <summary>The folder of the program's picture data.</summary>
        public static string WYXPath
        {
            get { return StartUpPath + "\\WYX"; }
        }
    }
}
