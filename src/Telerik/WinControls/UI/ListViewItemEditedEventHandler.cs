using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void ListViewItemEditedEventHandler(object sender, ListViewItemEditedEventArgs e);
}
