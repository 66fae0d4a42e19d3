using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void OverflowGripDragHandler(object sender, OverflowEventArgs args);
}
