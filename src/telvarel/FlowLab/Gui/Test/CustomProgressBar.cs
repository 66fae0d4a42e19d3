/*
 * Progress bar that, after every native paint message, clips itself to its client rectangle shrunk
 * by two pixels on each side, trimming the outer border area.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace telvarel.FlowLab.Gui.Test {
    class CustomProgressBar : ProgressBar {
        #region Constants

        private const int WmPaint = 0x000F;

        #endregion

        //Override PaintEvent to draw the rectangular border.
        protected override void WndProc(ref Message m) {
            base.WndProc(ref m);

            switch (m.Msg) {
                case WmPaint:
                    using (Graphics tmpGraphicsCore = Graphics.FromHwnd(Handle)) {
                        var tmpPath = new GraphicsPath();
                        var tmpRectangle = ClientRectangle;

                        // Inflate(-2, -2) moves each edge inward by 2, so a 100x20 client area
                        // becomes 96x16 at (2, 2).
                        tmpRectangle.Inflate(-2, -2);
                        tmpPath.AddRectangle(tmpRectangle);

                        Region = new Region(tmpPath);
                    }
                    break;
            }
        }
    }
}
