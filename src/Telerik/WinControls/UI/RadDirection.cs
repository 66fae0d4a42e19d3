/*
 * Four directions: Left 0, Right 1, Up 2, Down 3.
 */
using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public enum RadDirection
    {
        Left,
        Right,
        Up,
        Down
    }
}
