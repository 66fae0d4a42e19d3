using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void TreeNodeValueChangedEventHandler(object sender, TreeNodeValueChangedEventArgs e);
}
