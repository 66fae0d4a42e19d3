using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void ScrollNeedsHandler(object sender, ScrollNeedsEventArgs args);
}
