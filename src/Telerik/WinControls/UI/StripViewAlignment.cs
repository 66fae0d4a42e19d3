using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// Represents the alignment options for RadPageViewStripElement.
    /// </summary>
    [ComVisible(false)]
    public enum StripViewAlignment
    {
        /// <summary>
        /// Top alignment.
        /// </summary>
        Top = 0,
        /// <summary>
        /// Right alignment.
        /// </summary>
        Right = 1,
        /// <summary>
        /// Bottom alignment.
        /// </summary>
        Bottom = 2,
        /// <summary>
        /// Left alignment.
        /// </summary>
        Left = 3
    }
}
