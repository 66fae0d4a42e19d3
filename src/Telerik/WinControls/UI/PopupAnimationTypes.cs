/*
 * Four popup animation kinds: None 0, Fade 1, Easing 2, Both 3.
 */
using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public enum PopupAnimationTypes
    {
        None,
        Fade,
        Easing,
        Both
    }
}
