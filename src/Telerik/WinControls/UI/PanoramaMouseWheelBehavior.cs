/*
 * Bit values where ZoomAndScroll is Zoom | Scroll, 1 | 2 = 3; None is 0.
 */
using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public enum PanoramaMouseWheelBehavior
    {
        None = 0,
        Zoom = 1,
        Scroll = 2,
        ZoomAndScroll = Zoom | Scroll,
    }
}
