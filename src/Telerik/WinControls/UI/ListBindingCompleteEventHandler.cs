using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void ListBindingCompleteEventHandler(object sender, ListBindingCompleteEventArgs e);
}
