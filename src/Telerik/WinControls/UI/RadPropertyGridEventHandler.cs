using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void RadPropertyGridEventHandler(object sender, RadPropertyGridEventArgs e);
}
