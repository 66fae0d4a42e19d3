/*
 * Declares a one-method COM dual interface through which the program passes two BSTR strings, a
 * type string and then a license string, to the native object.
 */
namespace iPlotLibrary
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("C0DB5CDE-A410-4BF6-A675-368357F89CB7")]
    public interface IiPlotLicenseManager
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddLicenseString([In, MarshalAs(UnmanagedType.BStr)] string TypeString, [In, MarshalAs(UnmanagedType.BStr)] string LicenseString);
    }
}
