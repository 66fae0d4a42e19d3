using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// Defines the view mode of a <see cref="RadPageViewStripElement"/>.
    /// </summary>
    [ComVisible(false)]
    public enum PageViewMode
    {
        /// <summary>
        /// Strip view mode. This
        /// mode will display the controls added to the RadPageView's ViewElement
        /// depending of the SelectedPage item.
        /// </summary>
        Strip = 0,
        /// <summary>
        /// Stack view mode. Shows the StackViewItem instances in a stack-like order.
        /// One of the items is always selected.
        /// </summary>
        Stack = 1,
        /// <summary>
        /// Outlook view mode. StackViewItem instances are shown in a stack order where
        /// no item is selected by default.
        /// </summary>
        Outlook = 2,
        /// <summary>
        /// The ExplorerBar view mode deivides the client area of RadPageViewElement by rows.
        /// Items are stretched to one of the edges.
        /// </summary>
        ExplorerBar = 3,
        /// <summary>
        /// Backstage view is similar to Outlook view but the items are shown at 
        /// the top row.
        /// </summary>
        Backstage = 4
    }
}
