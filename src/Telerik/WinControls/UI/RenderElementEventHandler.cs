using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void RenderElementEventHandler(object sender, RenderElementEventArgs e);
}
