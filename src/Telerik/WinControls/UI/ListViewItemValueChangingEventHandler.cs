using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void ListViewItemValueChangingEventHandler(object sender, ListViewItemValueChangingEventArgs e);
}
