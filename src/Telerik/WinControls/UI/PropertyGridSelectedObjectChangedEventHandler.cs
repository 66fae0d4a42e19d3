using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void PropertyGridSelectedObjectChangedEventHandler(object sender, PropertyGridSelectedObjectChangedEventArgs e);
}
