using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void ListViewItemCancelEventHandler(object sender, ListViewItemCancelEventArgs e);
}
