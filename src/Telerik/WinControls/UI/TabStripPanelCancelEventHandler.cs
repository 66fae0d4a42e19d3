using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void TabStripPanelCancelEventHandler(object sender, TabStripPanelCancelEventArgs e);
}
