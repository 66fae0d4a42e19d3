/*
 * Four sign styles: PlusMinus 0, Arrow 1, Image 2, Triangle 3.
 */
using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public enum SignStyles
    {
        PlusMinus,
        Arrow,
        Image,
        Triangle,
    }
}
