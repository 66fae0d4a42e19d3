/*
 * Four label styles: None 0, TopLeft 1, BottomRight 2, Both 3.
 */
using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public enum TrackBarLabelStyle
    {
        None,
        TopLeft,
        BottomRight,
        Both
    }
}
