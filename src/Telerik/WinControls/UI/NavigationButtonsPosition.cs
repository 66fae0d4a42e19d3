/*
 * Four edges for navigation buttons: Left 0, Right 1, Top 2, Bottom 3.
 */
using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public enum NavigationButtonsPosition
    {
        Left,
        Right,
        Top,
        Bottom,
    }
}
