using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void ListViewVisualItemCancelEventHandler(object sender, ListViewVisualItemCancelEventArgs e);
}
