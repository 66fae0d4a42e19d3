using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void RadGanttViewCancelEventHandler(object sender, RadGanttViewCancelEventArgs e);
}
