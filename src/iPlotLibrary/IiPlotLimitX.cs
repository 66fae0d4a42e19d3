/*
 * Declares a COM dual interface on a native object for clearing and adding band elements, plus a
 * hit test and an edit-menu action.
 */
namespace iPlotLibrary
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("27FDC973-2ED3-4769-9ED7-01D81C45A32E"), ComImport]
    public interface IiPlotLimitX
    {
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ClearAllElements();
        /// <summary>
        /// The three doubles go by value in the order Position, UpperLimit, LowerLimit. Swapping
        /// the last two still compiles, because they share a type.
        /// </summary>
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddBandElement([In] double Position, [In] double UpperLimit, [In] double LowerLimit);
        [DispId(0x320), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool HitTest([In] int X, [In] int Y);
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DoEditMenuItemClick();
    }
}
