using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void StateChangedEventHandler(object sender, StateChangedEventArgs args);
}
