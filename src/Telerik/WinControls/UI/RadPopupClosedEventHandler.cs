using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void RadPopupClosedEventHandler(object sender, RadPopupClosedEventArgs args);
}
