namespace Interop.Office.Core
{
    /// <summary>
    /// The Windows system folders (SystemPathName). The program only creates it.
    /// </summary>
    internal class GetSystemPath
    {
    }
}
