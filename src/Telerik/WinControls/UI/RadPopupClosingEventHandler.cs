using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void RadPopupClosingEventHandler(object sender, RadPopupClosingEventArgs args);
}
