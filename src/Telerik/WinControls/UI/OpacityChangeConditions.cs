/*
 * Three conditions: None 0, SelectedIndex 1, ZIndex 2; None is the default value.
 */
using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public enum OpacityChangeConditions
    {
        None,
        SelectedIndex,
        ZIndex,
    }
}
