using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// Determines the way content and navigation element content are aligned inside PageViewStripItem.
    /// </summary>
    [ComVisible(false)]
    public enum PageViewItemButtonsAlignment
    {
        /// <summary>
        /// The navigation element will overlay the content.
        /// </summary>
        Overlay,
        /// <summary>
        /// The navigation element will before the content.
        /// </summary>
        ButtonsBeforeContent,
        /// <summary>
        /// The content will before the navigation element.
        /// </summary>
        ContentBeforeButtons,
        /// <summary>
        /// The navigation element will above the content.
        /// </summary>
        ButtonsAboveContent,
        /// <summary>
        /// The content will above the navigation element.
        /// </summary>
        ContentAboveButtons
    }  
}
