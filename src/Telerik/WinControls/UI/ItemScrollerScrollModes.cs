/*
 * Three scroll modes with implicit values: Discrete 0, Smooth 1, Deferred 2.
 */
using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public enum ItemScrollerScrollModes
    {
        Discrete,
        Smooth,
        Deferred,
    }
}
