using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void VisualListItemFormattingEventHandler(object sender, VisualItemFormattingEventArgs args);
}
