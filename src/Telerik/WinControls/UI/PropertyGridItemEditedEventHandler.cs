using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void PropertyGridItemEditedEventHandler(object sender, PropertyGridItemEditedEventArgs e);
}
