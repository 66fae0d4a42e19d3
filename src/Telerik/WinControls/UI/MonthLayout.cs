/*
 * Six grids of 42 cells each (7 by 6, 14 by 3, 21 by 2, either way round), valued as distinct
 * powers of two from 1 to 32.
 */
using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public enum MonthLayout
    {
        Layout_7columns_x_6rows = 1,
        Layout_14columns_x_3rows = 2,
        Layout_21columns_x_2rows = 4,
        Layout_7rows_x_6columns = 8,
        Layout_14rows_x_3columns = 16,
        Layout_21rows_x_2columns = 32,
    }
}
