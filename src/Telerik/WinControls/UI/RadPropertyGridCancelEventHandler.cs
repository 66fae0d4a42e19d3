using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void RadPropertyGridCancelEventHandler(object sender, RadPropertyGridCancelEventArgs e);
}
