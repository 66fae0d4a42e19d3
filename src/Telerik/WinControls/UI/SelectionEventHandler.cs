using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void SelectionEventHandler(object sender, SelectionEventArgs e);
}
