/*
 * Power-of-two values from 1 to 32, so each member has its own bit; None is 32, not 0.
 */
using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public enum RecurringEvents
    {
        DayInMonth = 1,
        DayAndMonth = 2,
        Week = 4,
        WeekAndMonth = 8,
        Today = 16,
        None = 32,
    }
}
