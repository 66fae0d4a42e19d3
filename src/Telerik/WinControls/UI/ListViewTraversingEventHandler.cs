using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void ListViewTraversingEventHandler(object sender, ListViewTraversingEventArgs e);
}
