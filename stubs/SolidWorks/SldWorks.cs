// Stand-in for the SolidWorks interop assembly (SolidWorks.Interop.sldworks): SolidWorks is a
// CAD host that can't run here. It declares only the names and members the program calls.
using System.Runtime.InteropServices;

namespace SolidWorks.Interop.sldworks
{
    [ComImport, Guid("83A33D31-27C5-11CE-BFD4-00400513BB57"), CoClass(typeof(SldWorksClass))]
    public interface SldWorks
    {
    }

    /// <summary>The stand-in application.</summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class SldWorksClass : SldWorks
    {
    }
}
