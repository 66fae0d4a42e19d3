/*
 * Declares a COM dual interface on a native object, exposing a hit test at an X,Y point, an
 * edit-menu action, and image loading and clearing, all marshaled by the runtime.
 */
namespace iPlotLibrary
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("249CF20E-8331-4C41-8C13-7C8D2A72FADA"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IiPlotLabelX
    {
        [DispId(0x320), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool HitTest([In] int X, [In] int Y);
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DoEditMenuItemClick();
        /// <summary>
        /// FileName is marshaled as a COM BSTR, so the native side receives a length-prefixed copy
        /// of the .NET string.
        /// </summary>
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ImageLoadFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ImageClear();
    }
}
