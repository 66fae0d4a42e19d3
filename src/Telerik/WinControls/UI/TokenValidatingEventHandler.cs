using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void TokenValidatingEventHandler(object sender, TokenValidatingEventArgs e);
}
