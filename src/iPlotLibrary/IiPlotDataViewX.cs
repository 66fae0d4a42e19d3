/*
 * Declares a COM dual interface on a native object. Four of its members map int pixel values to
 * double percentages and back, one per axis and direction, and the runtime marshals every call.
 */
namespace iPlotLibrary
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FDual lets callers reach these members through the vtable or through IDispatch using the
    /// DispId values.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport, Guid("24DA2975-3806-46E5-BA56-DAC1F3C234DE")]
    public interface IiPlotDataViewX
    {
        [DispId(0x2b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double PixelsXToPositionPercent([In] int Value);
        [DispId(0x2c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double PixelsYToPositionPercent([In] int Value);
        [DispId(0x2d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int PositionPercentToPixelsX([In] double Value);
        [DispId(0x2e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int PositionPercentToPixelsY([In] double Value);
        /// <summary>
        /// HitTest shares DispId 0x320 with other interfaces here, which is fine because dispatch
        /// IDs are scoped to each interface.
        /// </summary>
        [DispId(0x320), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool HitTest([In] int X, [In] int Y);
        [DispId(0x33), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DoEditMenuItemClick();
    }
}
