using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void WndProcInvoker(ref System.Windows.Forms.Message m);
}
