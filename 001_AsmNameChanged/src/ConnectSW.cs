using SolidWorks.Interop.sldworks;

namespace MD_SW_ConnectSW
{
    /// <summary>The program's connection to SolidWorks: one application object for the whole program.</summary>
    public static class ConnectSW
    {
        public static SldWorks iSwApp = new SldWorks();
    }
}
