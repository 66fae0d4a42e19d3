using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void PropertyGridItemValidatingEventHandler(object sender, PropertyGridItemValidatingEventArgs e);
}
