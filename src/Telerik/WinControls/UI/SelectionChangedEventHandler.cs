using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}
