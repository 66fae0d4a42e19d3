/*
 * Three drag modes: None 0, Preview 1, Immediate 2; None is the default.
 */
using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    [ComVisible(false)]
    public enum PageViewItemDragMode
    {
        None,
        Preview,
        Immediate
    }
}
