using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void ViewTypeChangingEventHandler(object sender, ViewTypeChangingEventArgs e);
}
