using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void TreeNodeDataErrorEventHandler(object sender, TreeNodeDataErrorEventArgs e);
}
