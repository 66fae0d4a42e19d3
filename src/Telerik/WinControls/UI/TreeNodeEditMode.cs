/*
 * Three edit modes: Value 0, Text 1, TextAndValue 2.
 */
using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public enum TreeNodeEditMode
    {
        Value, 
        Text,
        TextAndValue
    }
}
