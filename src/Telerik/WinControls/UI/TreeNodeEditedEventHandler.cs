using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void TreeNodeEditedEventHandler(object sender, TreeNodeEditedEventArgs e);
}
