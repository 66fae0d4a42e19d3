using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void PageViewInstanceCreatedEventHandler(object sender, PageViewInstanceCreatedEventArgs e);
}
