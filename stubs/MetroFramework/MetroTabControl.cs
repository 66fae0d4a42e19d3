// Stand-in for the MetroFramework tab control (MetroTabControl, MetroTabPage, MetroTabControlSize): a WinForms TabControl with TabPages.
using System.Windows.Forms;

namespace MetroFramework
{
    /// <summary>
    /// The font size of the tab headers.
    /// </summary>
    public enum MetroTabControlSize
    {
        Small,
        Medium,
        Tall
    }
}

namespace MetroFramework.Controls
{
    /// <summary>
    /// A tab control; pages switch as in WinForms. The other properties only style the Metro
    /// tabs, so they are kept and not used.
    /// </summary>
    public class MetroTabControl : TabControl
    {
        public MetroTabControlSize FontSize { get; set; }

        public bool UseSelectable { get; set; }

        public bool UseCustomBackColor { get; set; }

        public bool UseCustomForeColor { get; set; }

        public bool DrawBottomBorder { get; set; }

        public int BottomBorderHeight { get; set; }
    }

    /// <summary>
    /// A page of a MetroTabControl. The scroll bar properties style Metro's own scroll bars, so
    /// they are kept and not used.
    /// </summary>
    public class MetroTabPage : TabPage
    {
        public bool VerticalScrollbarBarColor { get; set; }

        public bool VerticalScrollbarHighlightOnWheel { get; set; }

        public int VerticalScrollbarSize { get; set; }

        public bool HorizontalScrollbarBarColor { get; set; }

        public bool HorizontalScrollbarHighlightOnWheel { get; set; }

        public int HorizontalScrollbarSize { get; set; }
    }
}
