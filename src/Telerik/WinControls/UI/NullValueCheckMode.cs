/*
 * Three null value check modes: Date 0, Time 1, DateTime 2.
 */
using System;
using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public enum NullValueCheckMode
    {
        Date,
        Time,
        DateTime
    }
}
