/*
 * Two suggest modes: StartWiths is 0, Contains is 1.
 */
using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public enum SuggestMode
    {
        StartWiths,
        Contains,
    }
}
