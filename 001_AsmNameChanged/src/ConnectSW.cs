using SolidWorks.Interop.sldworks;

namespace MD_SW_ConnectSW
{
    /// <summary>
    /// The program's connection to SolidWorks: one application for the whole program, started on first use.
    /// </summary>
    public static class ConnectSW
    {
        private static SldWorks zziSwApp = null;

        public static SldWorks iSwApp
        {
            get
            {
                if (zziSwApp == null)
                    zziSwApp = new SldWorks();
                return zziSwApp;
            }
        }
    }
}
