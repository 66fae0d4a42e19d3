/*
 * Two change actions stored as short: TextEdit 0, TextPropertyChange 1.
 */
using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public enum TextBoxChangeAction : short
    {
        TextEdit,
        TextPropertyChange
    }
}
