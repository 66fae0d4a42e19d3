using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void PropertyGridTraversingEventHandler(object sender, PropertyGridTraversingEventArgs e);
}
