using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void ScrollViewportSetHandler(object sender, ScrollViewportSet args);
}
