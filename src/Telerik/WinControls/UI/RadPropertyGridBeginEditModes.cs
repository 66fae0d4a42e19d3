/*
 * Edit start modes with explicit values 0, 1 and 4; BeginEditOnClick, being 0, is the default.
 */
using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public enum RadPropertyGridBeginEditModes
    {
        BeginEditOnClick = 0,
        BeginEditOnSecondClick = 1,
        BeginEditProgrammatically = 4,
    }
}
