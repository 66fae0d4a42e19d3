using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void ViewChangingEventHandler(object sender, ViewChangingEventArgs e);
}
