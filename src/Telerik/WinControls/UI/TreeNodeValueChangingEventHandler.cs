using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void TreeNodeValueChangingEventHandler(object sender, TreeNodeValueChangingEventArgs e);
}
