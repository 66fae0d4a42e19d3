/*
 * Declares a two-member COM dual interface on a native object: a hit test at an X,Y point and an
 * edit-menu action, each dispatched by its DispId.
 */
namespace iPlotLibrary
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("854A06F7-C75E-4A42-B757-B4C352FC8488"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IiPlotLegendX
    {
        [DispId(0x320), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool HitTest([In] int X, [In] int Y);
        [DispId(0x3b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DoEditMenuItemClick();
    }
}
