using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void ListViewItemValidatingEventHandler(object sender, ListViewItemValidatingEventArgs e);
}
