/*
 * Three scroll bar states: AutoHide 0 and default, AlwaysShow 1, AlwaysHide 2.
 */
using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public enum ScrollState
    {
        AutoHide,
        AlwaysShow,
        AlwaysHide,
    }
}
