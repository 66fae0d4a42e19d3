/*
 * Five alignments: Default 0, then Left 1, Top 2, Right 3, Bottom 4.
 */
using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public enum TabStripAlignment
    {
        Default,
        Left,
        Top,
        Right,
        Bottom,
    }
}
