/*
 * Shows two numeric tables stacked vertically in a WinForms user control, each taking half of the
 * control's height and its full width. The constructor creates both tables, adds them as child
 * controls and hooks the Resize event, so every resize lays them out again through UpdateSize. The
 * two getters expose the tables to callers.
 */
using System.Windows.Forms;

namespace telvarel.FlowLab.Gui.Numerics
{
    public class NumericScreen : UserControl
    {
        #region Graphical Users Objects

        private NumericRowContainer m_tableMeasurement;

        private NumericMonitoringRowContainer m_tableRespiratory;

        #endregion

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public NumericScreen()
        {
            //
            // Required for Windows.Forms Class Composition Designer support
            //
            InitializeComponent();

            // Both tables start from the control's height at construction time. Their final bounds
            // are set later by UpdateSize.
            m_tableMeasurement = new NumericRowContainer(NumericType.BigNumbers, this.Height);
            m_tableRespiratory = new NumericMonitoringRowContainer(NumericType.BigNumbers, this.Height);
            this.Controls.Add(m_tableMeasurement);
			this.Controls.Add(m_tableRespiratory);
			
			// This is hooked only after both tables exist, because UpdateSize reads both fields.
			Resize += NumericScreen_Resize;
        }


        /// <summary>
        /// Integer halving: with Height 301 each table gets 150, the lower table starts at 151 and
        /// ends at 301.
        /// </summary>
        public void UpdateSize()
        {
            m_tableMeasurement.Left = 0;
            m_tableMeasurement.Top = 0;
            m_tableMeasurement.Width = this.Width;
            m_tableMeasurement.Height = this.Height / 2;
            // This runs after Width is set and passes the full control width.
            m_tableMeasurement.RecalcColumnPositions(this.Width);

            m_tableRespiratory.Left = 0;
            m_tableRespiratory.Top = m_tableMeasurement.Bottom + 1;
            m_tableRespiratory.Width = this.Width;
            m_tableRespiratory.Height = this.Height / 2;
            m_tableRespiratory.RecalcColumnPositions(this.Width);
        }


        #region Getter


        public NumericRowContainer TableMeasurement
        {
            get { return m_tableMeasurement; }
        }


        public NumericMonitoringRowContainer TableRespiratory
        {
            get { return m_tableRespiratory; }
        }


        #endregion Getter


        #region EventHandlers

        private void NumericScreen_Resize(object sender, System.EventArgs e)
        {
            UpdateSize();
        }
		
        #endregion
		

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Designer components are released only on an explicit dispose. The child tables are
            // disposed by the base class as members of Controls.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        #endregion

    }
}
