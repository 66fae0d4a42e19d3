using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void ListViewItemValueChangedEventHandler(object sender, ListViewItemValueChangedEventArgs e);
}
