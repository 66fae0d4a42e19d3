using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void TreeNodeEditingEventHandler(object sender, TreeNodeEditingEventArgs e);
}
