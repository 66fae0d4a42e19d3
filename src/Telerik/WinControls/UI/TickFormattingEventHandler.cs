using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void TickFormattingEventHandler(object sender, TickFormattingEventArgs e);
}
