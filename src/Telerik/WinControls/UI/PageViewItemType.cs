/*
 * Holds only one member, GroupHeaderItem, explicitly set to 0.
 */
using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public enum PageViewItemType
    {
        GroupHeaderItem = 0
    }
}
