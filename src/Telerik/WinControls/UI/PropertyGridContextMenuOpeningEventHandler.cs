using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void PropertyGridContextMenuOpeningEventHandler(object sender, PropertyGridContextMenuOpeningEventArgs e);
}
