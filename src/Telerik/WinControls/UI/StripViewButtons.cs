using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// Defines the visibility of the buttons to navigate through PageViewStripElement items.
    /// </summary>
    [ComVisible(false)]
    public enum StripViewButtons
    {
        /// <summary>
        /// As -1, None has every bit set in two's complement, so None &amp; Close equals Close and
        /// HasFlag on None is always true.
        /// </summary>
        None = -1,
        /// <summary>
        /// Shows buttons which allow navigation when the items do not fit the available space.
        /// </summary>
        Auto = 0,
        /// <summary>
        /// Shows left scroll button.
        /// </summary>
        LeftScroll = 1,
        /// <summary>
        /// Shows right scroll button.
        /// </summary>
        RightScroll = 2,
        /// <summary>
        /// Shows close button.
        /// </summary>
        Close = 4,
        /// <summary>
        /// Shows item list button.
        /// </summary>
        ItemList = 8,
        /// <summary>
        /// Shows scroll buttons.
        /// </summary>
        Scroll = LeftScroll | RightScroll,
        VS2005Style = Close | LeftScroll | RightScroll,
        VS2008Style = Close | ItemList,
        /// <summary>
        /// All is 1 | 2 | 4 | 8 = 15; Auto, at 0, sets no bit.
        /// </summary>
        All = LeftScroll | RightScroll | Close | ItemList
    }
}
