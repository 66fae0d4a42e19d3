/*
 * Flags where UpDownAndRightBottom, 3, equals RightBottom | UpDown, 1 | 2; None is 0.
 */
using System;
using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    [System.Flags]
    public enum SizingMode
    {
        None = 0,
        RightBottom = 1,
        UpDown = 2,
        UpDownAndRightBottom = 3,
    }
}
