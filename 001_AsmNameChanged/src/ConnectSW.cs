using SolidWorks.Interop.sldworks;

namespace MD_SW_ConnectSW
{
    /// <summary>
    /// The program's connection to SolidWorks: one application instance for all parts.
    /// </summary>
    public static class ConnectSW
    {
        public static SldWorks iSwApp = new SldWorks();
    }
}
