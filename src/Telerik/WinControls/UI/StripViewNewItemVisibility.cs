using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// Allows you to specify where the newly added StripViewItem will be placed.
    /// </summary>
    [ComVisible(false)]
    public enum StripViewNewItemVisibility
    {
        /// <summary>
        /// The newly created PageViewStripItem instance will not be visible. This is the default visibility mode for the RadPageViewStripElement.
        /// </summary>
        Hidden,
        /// <summary>
        /// The newly created PageViewStripItem instance will be placed at the front of the PageViewStripElementCollection.
        /// </summary>
        Front,
        /// <summary>
        /// The newly created PageViewStripItem instance will be placed at the end of the PageViewStripElementCollection.
        /// </summary>
        End
    }
}
