/*
 * Flow layout panel that keeps its current scroll position when a child control gets focus.
 */
using System.Drawing;
using System.Windows.Forms;

namespace telvarel.FlowLab.Gui.Test {
    internal class CustomFlowControlPanel : FlowLayoutPanel {
        protected override Point ScrollToControl(Control PobjActiveControl) {
            return AutoScrollPosition;
        }
    }
}
