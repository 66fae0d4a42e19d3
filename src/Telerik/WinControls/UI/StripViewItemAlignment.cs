using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// Determines the mode in which the StripViewItem instances are positioned within their available area.
    /// </summary>
    [ComVisible(false)]
    public enum StripViewItemAlignment
    {
        /// <summary>
        /// Align the item intances to the near edge of RadPageView.
        /// </summary>
        Near,
        /// <summary>
        /// Align the item instances to the center of RadPageView.
        /// </summary>
        Center,
        /// <summary>
        /// Align the item instances to the far edge of the RadPageView.
        /// </summary>
        Far
    }
}
