/*
 * Flag set where EqualSize is EqualWidth | EqualHeight, 1 | 2 = 3; Individual is 0, no flags set.
 */
using System;
using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    [Flags]
    public enum PageViewItemSizeMode
    {
        Individual = 0,
        EqualWidth = 1,
        EqualHeight = 2,
        EqualSize = EqualWidth | EqualHeight
    }
}
