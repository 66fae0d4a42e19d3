using System.Runtime.InteropServices;
namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void ListItemDataBoundEventHandler(object sender, ListItemDataBoundEventArgs args);
}
