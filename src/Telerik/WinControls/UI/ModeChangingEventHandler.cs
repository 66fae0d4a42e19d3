using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void ModeChangingEventHandler(object sender, ModeChangingEventArgs e);
}
