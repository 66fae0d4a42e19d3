using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void SelectionChangingEventHandler(object sender, SelectionChangingEventArgs e);
}
