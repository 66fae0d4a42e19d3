using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void ListViewItemMouseEventHandler(object sender, ListViewItemMouseEventArgs e);
}
