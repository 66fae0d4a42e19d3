using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void TreeNodeFormattingEventHandler(object sender, TreeNodeFormattingEventArgs e);
}
