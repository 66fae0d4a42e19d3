/*
 * Two text comparison modes: DataText is 0 and UserText is 1.
 */
using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public enum ItemTextComparisonMode
    {
        DataText,
        UserText
    }
}
