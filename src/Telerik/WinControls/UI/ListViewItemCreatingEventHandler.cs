using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void ListViewItemCreatingEventHandler(object sender, ListViewItemCreatingEventArgs e);
}
