/*
 * Three thumb modes: SingleThumb 0 and default, StartFromTheBeginning 1, Range 2.
 */
using System;
using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public enum TrackBarRangeMode
    {
        SingleThumb,
        StartFromTheBeginning,
        Range
    }
}
