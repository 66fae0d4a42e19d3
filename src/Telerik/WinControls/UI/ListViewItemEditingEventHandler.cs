using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void ListViewItemEditingEventHandler(object sender, ListViewItemEditingEventArgs e);
}
