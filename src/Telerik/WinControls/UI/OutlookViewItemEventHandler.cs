using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void OutlookViewItemEventHandler(object sender, OutlookViewItemEventArgs args);
}
