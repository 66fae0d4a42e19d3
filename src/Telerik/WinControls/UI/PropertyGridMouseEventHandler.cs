using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void PropertyGridMouseEventHandler(object sender, PropertyGridMouseEventArgs e);
}
