// Stand-in for the Telerik separator (RadSeparator): a WinForms Control that draws a line.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// A line across the middle of the control, horizontal unless the control is taller than
    /// wide; with ShowShadow a light line runs beside it.
    /// </summary>
    public class RadSeparator : Control, ISupportInitialize
    {
        public RadSeparator()
        {
            ShowShadow = true;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        }

        public bool ShowShadow { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            bool vertical = Height > Width;
            int middle = (vertical ? Width : Height) / 2;
            DrawLine(e.Graphics, SystemPens.ControlDark, vertical, middle);
            if (ShowShadow)
            {
                DrawLine(e.Graphics, SystemPens.ControlLightLight, vertical, middle + 1);
            }
        }

        private void DrawLine(Graphics graphics, Pen pen, bool vertical, int offset)
        {
            if (vertical)
            {
                graphics.DrawLine(pen, offset, 0, offset, Height - 1);
            }
            else
            {
                graphics.DrawLine(pen, 0, offset, Width - 1, offset);
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
