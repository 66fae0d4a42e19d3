using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// Defines the content orientation of a StripViewItem.
    /// </summary>
    [ComVisible(false)]
    public enum PageViewContentOrientation
    {
        /// <summary>
        /// No content orientation.
        /// </summary>
        Auto = 0,
        /// <summary>
        /// The content will be rendered horizontaly.
        /// </summary>
        Horizontal = 1,
        /// <summary>
        /// The content will be rendered horizontaly showing the mirrored image.
        /// </summary>
        Horizontal180 = 2,
        /// <summary>
        /// The content will be rendered vertically rotated at 90 degrees.
        /// </summary>
        Vertical90 = 3,
        /// <summary>
        /// The content will be rendered vertically rotated at 270 degrees.
        /// </summary>
        Vertical270 = 4
    }
}
