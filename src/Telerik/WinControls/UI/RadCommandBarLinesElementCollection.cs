using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI {
    /// <exclude/>
    [ComVisible(false)]
    public delegate void RadCommandBarLinesElementCollectionItemChangedDelegate(
        RadCommandBarLinesElementCollection changed,
        CommandBarRowElement target,
        ItemsChangeOperation operation
        );
}
