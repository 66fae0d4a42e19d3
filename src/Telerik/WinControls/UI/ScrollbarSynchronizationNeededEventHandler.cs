using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void ScrollbarSynchronizationNeededEventHandler(object sender, ScrollbarSynchronizationNeededEventArgs args);
}
