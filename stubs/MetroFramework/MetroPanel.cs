// Stand-in for the MetroFramework panel (MetroPanel): a WinForms Panel.
using System.Windows.Forms;

namespace MetroFramework.Controls
{
    /// <summary>
    /// A panel; it scrolls with the WinForms scroll bars as AutoScroll says. The scroll bar
    /// properties style Metro's own scroll bars, so they are kept and not used.
    /// </summary>
    public class MetroPanel : Panel
    {
        public bool UseCustomBackColor { get; set; }

        public bool VerticalScrollbar { get; set; }

        public bool VerticalScrollbarBarColor { get; set; }

        public bool VerticalScrollbarHighlightOnWheel { get; set; }

        public int VerticalScrollbarSize { get; set; }

        public bool HorizontalScrollbarBarColor { get; set; }

        public bool HorizontalScrollbarHighlightOnWheel { get; set; }

        public int HorizontalScrollbarSize { get; set; }
    }
}
