using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void RadSelectedIndexChangedEventHandler(object sender, SelectedIndexChangedEventArgs args);
}
