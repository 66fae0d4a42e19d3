/*
 * Declares a COM dual interface on a native table object. Columns and rows are added and removed
 * through int indexes, and get_Column hands back a column as its own COM interface.
 */
namespace iPlotLibrary
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("48ED4A15-F4EE-410F-B52E-AC3875D1608E"), ComImport]
    public interface IiPlotTableX
    {
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int AddColumn([In, MarshalAs(UnmanagedType.BStr)] string Title);
        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveAllColumns();
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveAllRows();
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteColumn([In] int Index);
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteRow([In] int Index);
        /// <summary>
        /// SpecialName marks this as an accessor-style method, but C# callers still invoke
        /// get_Column(index) directly. The result is marshaled as a COM interface pointer and
        /// wrapped by the runtime.
        /// </summary>
        [DispId(0x1b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        iPlotTableColumnX get_Column([In] int Index);
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int AddRow();
        [DispId(0x25), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DoEditMenuItemClick();
        /// <summary>
        /// Unlike the other interfaces here, HitTest uses DispId 0x27 rather than 0x320, so
        /// late-bound callers must use this number for this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x27)]
        bool HitTest([In] int X, [In] int Y);
    }
}
