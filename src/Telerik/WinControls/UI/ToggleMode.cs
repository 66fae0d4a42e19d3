/*
 * Three toggle modes: None 0, DoubleClick 1, SingleClick 2.
 */
using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public enum ToggleMode
    {
        None,
        DoubleClick,
        SingleClick
    }
}
