using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI 
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void OpenFileDialogOpeningEventHandler(object sender, OpenFileDialogOpeningEventArgs e);
}
