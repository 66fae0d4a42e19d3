using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void PropertyValidatedEventHandler(object sender, PropertyValidatedEventArgs e);
}
