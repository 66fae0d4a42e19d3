using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void StateChangingEventHandler(object sender, StateChangingEventArgs args);
}
