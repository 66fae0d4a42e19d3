using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void ListViewColumnEventHandler(object sender, ListViewColumnEventArgs e);
}
