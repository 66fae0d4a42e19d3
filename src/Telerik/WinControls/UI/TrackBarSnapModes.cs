/*
 * Two snap modes: None is 0 and default, SnapToTicks 1.
 */
using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public enum TrackBarSnapModes
    {
        None,
        SnapToTicks
    }
}
