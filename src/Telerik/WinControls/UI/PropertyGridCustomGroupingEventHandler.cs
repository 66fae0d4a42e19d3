using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void PropertyGridCustomGroupingEventHandler(object sender, PropertyGridCustomGroupingEventArgs e);
}
