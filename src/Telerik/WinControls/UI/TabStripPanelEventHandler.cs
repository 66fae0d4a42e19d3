using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void TabStripPanelEventHandler(object sender, TabStripPanelEventArgs e);
}
