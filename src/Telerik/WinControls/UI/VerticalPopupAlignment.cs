/*
 * Four alignments with explicit values 0 to 3, from TopToTop 0 through BottomToBottom 3.
 */
using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public enum VerticalPopupAlignment
    {
        TopToTop = 0,
        TopToBottom = 1,
        BottomToTop = 2,
        BottomToBottom = 3
    }
}
