using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void NodesNeededEventHandler(object sender, NodesNeededEventArgs e);
}
