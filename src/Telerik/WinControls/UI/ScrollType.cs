/*
 * Two scroll axes: Horizontal is 0, Vertical is 1.
 */
using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public enum ScrollType
    {
        Horizontal,
        Vertical
    }
}
