/*
 * Internal list of four mouse notifications: MouseUp 0, MouseDown 1, MouseDrag 2, Click 3.
 */
namespace Telerik.WinControls.UI
{
    internal enum MouseNotification
    {
        MouseUp,
        MouseDown,
        MouseDrag,
        Click,
    }
}
