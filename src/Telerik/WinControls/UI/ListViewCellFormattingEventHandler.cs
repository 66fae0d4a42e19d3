using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void ListViewCellFormattingEventHandler(object sender, ListViewCellFormattingEventArgs e);
}
