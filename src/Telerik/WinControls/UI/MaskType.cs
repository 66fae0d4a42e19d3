/*
 * Seven mask kinds numbered 0 to 6 in declaration order; None is 0, so it is the default value.
 */
using System;
using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public enum MaskType
    {
        None,
        DateTime,
        Numeric,
        Standard,
        Regex,
        IP,
        EMail
    }
}
