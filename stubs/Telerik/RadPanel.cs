// Stand-in for the Telerik panel (RadPanel): a WinForms Panel that shows its Text.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// A panel that draws its Text, left-aligned and centred vertically, in its Font and ForeColor.
    /// </summary>
    public class RadPanel : Panel, ISupportInitialize
    {
        private readonly RootRadElement m_RootElement = new RootRadElement(new RadPanelElement());

        public RootRadElement RootElement
        {
            get { return m_RootElement; }
        }

        public RadElement GetChildAt(int index)
        {
            return m_RootElement.GetChildAt(index);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
