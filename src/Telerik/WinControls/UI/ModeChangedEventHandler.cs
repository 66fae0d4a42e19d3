using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void ModeChangedEventHandler(object sender, ModeChangedEventArgs e);
}
