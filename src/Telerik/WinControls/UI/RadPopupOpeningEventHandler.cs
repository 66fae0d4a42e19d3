using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void RadPopupOpeningEventHandler(object sender, CancelEventArgs args);
}
