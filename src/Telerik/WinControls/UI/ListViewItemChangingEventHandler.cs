using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void ListViewItemChangingEventHandler(object sender, ListViewItemChangingEventArgs e);
}
