using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void TreeNodeValidatingEventHandler(object sender, TreeNodeValidatingEventArgs e);
}
