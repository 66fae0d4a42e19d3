/*
 * Declares a COM dual interface on a native object identified by its GUID, with every call
 * marshaled by the runtime.
 */
namespace iPlotLibrary
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("57EE716C-BC86-4DFC-8548-5FD12F6D855F"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IiPlotDataCursorX
    {
        [DispId(0x320), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool HitTest([In] int X, [In] int Y);
        [DispId(0x26), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DoEditMenuItemClick();
        /// <summary>
        /// YValue is marshaled in and copied back out, so the caller's variable receives the value
        /// the native side wrote; the status comes back separately as the return value.
        /// </summary>
        [DispId(40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        TxiPlotDataPointStatus GetInterpolatedYValue([In, MarshalAs(UnmanagedType.BStr)] string ChannelName, [In] double XValue, [In, Out] ref double YValue);
    }
}
