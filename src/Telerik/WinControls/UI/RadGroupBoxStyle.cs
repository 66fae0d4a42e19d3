/*
 * Two group box styles: Standard is 0, Office is 1.
 */
using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public enum RadGroupBoxStyle
    {
        Standard,
        Office
    }
}
