using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void RadScrollPanelHandler(object sender, ScrollPanelEventArgs args);
}
