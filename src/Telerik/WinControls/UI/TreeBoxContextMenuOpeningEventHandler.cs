using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void TreeBoxContextMenuOpeningEventHandler(object sender, TreeBoxContextMenuOpeningEventArgs e);
}
