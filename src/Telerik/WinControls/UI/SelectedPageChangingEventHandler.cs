using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void SelectedPageChangingEventHandler(object sender, SelectedPageChangingEventArgs e);
}
