using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void PrintElementEventHandler(object sender, PrintElementEventArgs e);
}
