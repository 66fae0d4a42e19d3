/*
 * Declares a COM dual interface on a native toolbar object. It has one parameterless DoButtonClick
 * method per button name, plus a cursor switch-off, a hit test and an edit-menu action. Every call
 * is marshaled by the runtime and dispatched by the DispId on its member.
 */
namespace iPlotLibrary
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The runtime maps members to vtable slots in declaration order, so reordering or inserting
    /// members changes which native method an early-bound call reaches. Late-bound calls go by
    /// DispId and are unaffected.
    /// </summary>
    [ComImport, Guid("0BFA465F-B214-41F6-B5D6-986D4991F257"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IiPlotToolBarX
    {
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void TurnOffCursor();
        /// <summary>
        /// The DoButtonClick members take no arguments and return void, so no success flag comes
        /// back. A failing HRESULT from the native side surfaces as an exception thrown by the
        /// runtime.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)]
        void DoButtonClickResume();
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DoButtonClickPause();
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DoButtonClickScrollAxesMode();
        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DoButtonClickZoomAxesMode();
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DoButtonClickZoomBox();
        [DispId(0x19), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DoButtonClickZoomOut();
        [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DoButtonClickZoomIn();
        [DispId(0x1b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DoButtonClickCursor();
        [DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DoButtonClickEdit();
        [DispId(0x1d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DoButtonClickCopy();
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DoButtonClickSave();
        [DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DoButtonClickPrint();
        [DispId(0x26), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DoButtonClickSelect();
        [DispId(0x2e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DoButtonClickPreview();
        /// <summary>
        /// DispIds do not run in declaration order: DoButtonClickSelect uses 0x26 and
        /// DoButtonClickPreview uses 0x2e after 0x1f, so no DispId can be inferred from a member's
        /// position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x320)]
        bool HitTest([In] int X, [In] int Y);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2f)]
        void DoEditMenuItemClick();
    }
}
