using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void ValidationErrorEventHandler(object sender, ValidationErrorEventArgs e);
}
