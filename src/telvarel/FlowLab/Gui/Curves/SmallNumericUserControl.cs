/*
 * Stacks two small-number tables vertically in a WinForms control: a measurement table on top and
 * a monitoring table below, with a fixed gap between them. The constructor creates both from the
 * control's current height and adds them, and every resize re-runs UpdateSize to lay them out
 * again.
 */
using telvarel.FlowLab.Gui.Numerics;

namespace telvarel.FlowLab.Gui.Curves
{
    public class SmallNumericUserControl : System.Windows.Forms.UserControl
    {
        private const int MIDDLELINE_OFFSET = 10;
        private const int MIDDLELINE_HEIGHT = 10;

        private readonly NumericRowContainer m_tableMeasurement;
        private readonly NumericMonitoringRowContainer m_tableRespiratory;

        private System.ComponentModel.IContainer components;

        public SmallNumericUserControl()
        {
            InitializeComponent();
            
            // Height is already 354 here because InitializeComponent has set the size.
            m_tableMeasurement = new NumericRowContainer(NumericType.SmallNumbers, Height);
            m_tableRespiratory = new NumericMonitoringRowContainer(NumericType.SmallNumbers, Height);

            Controls.Add(m_tableMeasurement);
            Controls.Add(m_tableRespiratory);
            
            // The handler is attached only after both tables exist, so UpdateSize never runs with
            // unassigned fields.
            Resize += NumericPane_Resize;
        }

        public void UpdateSize()
        {
            m_tableMeasurement.Width = Width;
            // The top table takes half the height minus the gap and half the middle line, so 354
            // gives 177 - 10 - 5 = 162.
            m_tableMeasurement.Height = Height/2 - MIDDLELINE_OFFSET - (MIDDLELINE_HEIGHT/2);
            m_tableMeasurement.RecalcColumnPositions(Width);
            
            // The lower table is placed from the top table's Bottom, so the top table must be
            // sized first.
            m_tableRespiratory.Top = m_tableMeasurement.Bottom + MIDDLELINE_OFFSET;
            m_tableRespiratory.Width = Width;
            // At height 354 this gives 354 - 172 = 182, starting at Top 172 when the
            // measurement table sits at 0.
            m_tableRespiratory.Height = Height - m_tableRespiratory.Top;
            m_tableRespiratory.RecalcColumnPositions(Width);
        }
        
        private void NumericPane_Resize(object sender, System.EventArgs e)
        {
            UpdateSize();
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // SmallNumericUserControl
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Name = "SmallNumericUserControl";
            this.Size = new System.Drawing.Size(258, 354);
            this.ResumeLayout(false);
        }
    }
}
