using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void ListViewVisualItemEventHandler(object sender, ListViewVisualItemEventArgs e);
}
