using System.Runtime.InteropServices;
namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void ListItemDataBindingEventHandler(object sender, ListItemDataBindingEventArgs args);
}
