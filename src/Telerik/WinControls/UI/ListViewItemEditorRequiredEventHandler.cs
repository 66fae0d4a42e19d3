using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void ListViewItemEditorRequiredEventHandler(object sender, ListViewItemEditorRequiredEventArgs e);
}
