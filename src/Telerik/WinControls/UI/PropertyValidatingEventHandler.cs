using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void PropertyValidatingEventHandler(object sender, PropertyValidatingEventArgs e);
}
