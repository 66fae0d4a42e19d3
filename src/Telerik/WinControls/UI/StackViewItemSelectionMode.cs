using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// Determines the way the StackView items is rendered when in selected mode.
    /// </summary>
    [ComVisible(false)]
    public enum StackViewItemSelectionMode
    {
        /// <summary>
        /// Uses just the Text property of the StackViewItem.
        /// </summary>
        Standard,
        /// <summary>
        /// Renders the whole content element but move it above all other items.
        /// </summary>
        ContentWithSelected,
        /// <summary>
        /// Renders the whole content element after all other selected item.
        /// </summary>
        ContentAfterSelected
    }
}
