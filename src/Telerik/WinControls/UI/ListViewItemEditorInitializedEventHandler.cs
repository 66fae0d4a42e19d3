using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void ListViewItemEditorInitializedEventHandler(object sender, ListViewItemEditorInitializedEventArgs e);
}
