using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// Lists the different view text of RadPageViewStripElement orientations.
	/// </summary>
	[ComVisible(false)]
    public enum TabStripTextOrientation
    {
        /// <summary>
        /// Direction will be decided automatically depending on RadPageViewStripElement alignment.
        /// </summary>
        Default,
        /// <summary>
        /// Strip item text will be rendered horizontally.
        /// </summary>
        Horizontal,
        /// <summary>
        /// Strip item text will be rendered vertically, rotated at 270 degrees.
        /// </summary>
        Vertical
    }
}
