namespace Interop.Office.Core
{
    /// <summary>
    /// The program's settings.
    /// </summary>
    internal static class PSetUp
    {
        /// <summary>The extension of the workbooks the program writes.</summary>
        internal static string ExcelExtension = ".xls";
    }
}
