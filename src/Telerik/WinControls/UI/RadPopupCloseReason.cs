/*
 * AppFocusChange 0, Mouse 1, Keyboard 3; CloseCalled and ParentClosed follow as 4 and 5, skipping
 * 2.
 */
using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public enum RadPopupCloseReason
    {
        AppFocusChange,
        Mouse,
        Keyboard = 3,
        CloseCalled,
        ParentClosed,
    }
}
