/*
 * Three time ranges: Week 0, Month 1, Year 2.
 */
using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public enum TimeRange
    {
        Week,
        Month,
        Year
    }
}
