using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// Defines the stack view items position within <see cref="RadPageView"/>.
    /// </summary>
    [ComVisible(false)]
    public enum StackViewPosition
    {
        /// <summary>
        /// Stack view items will be placed to the left of the RadPageView.
        /// </summary>
        Left,
        /// <summary>
        /// Stack view items will be placed to the top of the RadPageView.
        /// </summary>
        Top,
        /// <summary>
        /// Stack view items will be placed to the right of the RadPageView.
        /// </summary>
        Right,
        /// <summary>
        /// Stack view items will be placed to the bottom of the RadPageView.
        /// </summary>
        Bottom
    }
}
