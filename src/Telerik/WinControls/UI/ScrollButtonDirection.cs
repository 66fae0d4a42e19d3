/*
 * Each direction holds its own bit: Left 1, Up 2, Right 4, Down 8.
 */
using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public enum ScrollButtonDirection
    {
        Left = 1,
        Up = 2,
        Right = 4,
        Down = 8,
    }
}
