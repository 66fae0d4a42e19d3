using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void PrintElementPaintEventHandler(object sender, PrintElementPaintEventArgs e);
}
