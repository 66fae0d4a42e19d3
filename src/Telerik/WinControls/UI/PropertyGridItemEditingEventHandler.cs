using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void PropertyGridItemEditingEventHandler(object sender, PropertyGridItemEditingEventArgs e);
}
