using System.Drawing;
using System.Windows.Forms;

namespace telvarel.FlowLab.Gui
{
    /// <summary>
    /// Tool tip drawn in the program's colours: light blue background, a blue border and the
    /// default font. The drawing applies only while OwnerDraw is set, which the constructor does
    /// and the designers set again.
    /// </summary>
    public class CustomToolTip : ToolTip
    {
        #region members

        private const int TEXT_PADDING = 4;

        private readonly Font m_font = new Font(TelvaRelStyle.DEFAULT_FONT, 9F);

        #endregion

        #region constructor

        public CustomToolTip()
        {
            OwnerDraw = true;
            Popup += OnPopup;
            Draw += OnDraw;
        }

        #endregion

        #region event handling

        /// <summary>
        /// Sizes the tip for its text in the tool tip font, with padding on every side.
        /// </summary>
        private void OnPopup(object sender, PopupEventArgs e)
        {
            Size textSize = TextRenderer.MeasureText(GetToolTip(e.AssociatedControl), m_font);
            e.ToolTipSize = new Size(textSize.Width + 2 * TEXT_PADDING, textSize.Height + 2 * TEXT_PADDING);
        }

        private void OnDraw(object sender, DrawToolTipEventArgs e)
        {
            using (var background = new SolidBrush(TelvaRelStyle.LightBlueColor))
            using (var border = new Pen(TelvaRelStyle.TelvaRelBlueColor))
            {
                e.Graphics.FillRectangle(background, e.Bounds);
                e.Graphics.DrawRectangle(border, e.Bounds.X, e.Bounds.Y, e.Bounds.Width - 1, e.Bounds.Height - 1);
            }
            TextRenderer.DrawText(e.Graphics, e.ToolTipText, m_font, e.Bounds, Color.Black,
                                  TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                m_font.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
