using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void TimeCellFormattingEventHandler(object sender, TimeCellFormattingEventArgs e);
}
