/*
 * Two layouts: HoursAndMinutesInOneTable 0, HoursAndMinutesInTwoTables 1.
 */
using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public enum TimeTables
    {
        HoursAndMinutesInOneTable,
        HoursAndMinutesInTwoTables
    }
}
