using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void PropertyGridSelectedObjectChangingEventHandler(object sender, PropertyGridSelectedObjectChangingEventArgs e);
}
