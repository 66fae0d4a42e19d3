/*
 * Eleven part kinds numbered 0 to 10 in order: ReadOnly 0, h12 3, h24 4, Character 10.
 */
using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public enum PartTypes
    {
        ReadOnly,
        Day,
        MiliSeconds,
        h12,
        h24,
        Minutes,
        Month,
        Seconds,
        AmPm,
        Year,
        Character
    }
}
