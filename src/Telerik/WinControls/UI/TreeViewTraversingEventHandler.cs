using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void TreeViewTraversingEventHandler(object sender, TreeViewTraversingEventArgs e);
}
