/*
 * Exposes a COM object's double value for reading and writing, plus a method that sets it with an
 * extra integer argument and returns an integer.
 */
namespace SolidWorks.Interop.sldworks
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The GUID and TypeIdentifier let this embedded interop type match the COM interface at
    /// runtime.
    /// </summary>
    [Guid("83a33d3a-27c5-11ce-bfd4-00400513bb57"), TypeIdentifier]
    [ComImport]
    public interface IDimension
    {
        [DispId(1)]
        double Value { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In] set; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)]
        int SetSystemValue2([In] double NewValue, [In] int WhichConfigurations);
    }
}
