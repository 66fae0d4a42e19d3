/*
 * Two status bar layouts: Stack is 0 and the default, Overflow is 1.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public enum RadStatusBarLayoutStyle
    {
        Stack,
        Overflow
    }
}
