// Stand-in for the MetroFramework scroll bar (MetroScrollBar): a WinForms ScrollBar.
using System.Windows.Forms;

namespace MetroFramework.Controls
{
    /// <summary>
    /// The scroll bar that a Metro panel shows among its child controls. The stand-in panel
    /// scrolls with the WinForms scroll bars, so none is ever among its children.
    /// </summary>
    public class MetroScrollBar : ScrollBar
    {
    }
}
