/*
 * Two screen areas: WholeScreen is 0, WorkingArea is 1.
 */
using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public enum ScreenSpaceMode
    {
        WholeScreen,
        WorkingArea,
    }
}
