namespace Interop.Office.Core.S
{
    /// <summary>End treatment kinds of a welded or bolted end (the values of strArrArgs[3] and [6]).</summary>
    public enum CQWldTp
    {
        OneSize = 1,
        TwoSize = 2,
        FourSize = 4,
    }
}
