using SolidWorks.Interop.sldworks;

namespace MD_SW_ConnectSW
{
    /// <summary>
    /// The program's one connection to SolidWorks.
    /// </summary>
    public static class ConnectSW
    {
        public static SldWorks iSwApp = new SldWorks();
    }
}
