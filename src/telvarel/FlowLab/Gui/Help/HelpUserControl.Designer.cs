namespace telvarel.FlowLab.Gui.Help
{
    partial class HelpUserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_helpFlowAnalyserUserControl = new telvarel.FlowLab.Gui.Help.HelpFlowAnalyserUserControl();
            this.helpCitrexUserControl1 = new telvarel.FlowLab.Gui.Help.HelpCitrexUserControl();
            this.helpFlowAnalyserProUserControl = new telvarel.FlowLab.Gui.Help.HelpFlowAnalyserProUserControl();
            this.m_LabelNoDevice = new MetroFramework.Controls.MetroLabel();
            this.SuspendLayout();
            // 
            // m_helpFlowAnalyserUserControl
            // 
            this.m_helpFlowAnalyserUserControl.BackColor = System.Drawing.Color.Transparent;
            this.m_helpFlowAnalyserUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_helpFlowAnalyserUserControl.Location = new System.Drawing.Point(0, 0);
            this.m_helpFlowAnalyserUserControl.Name = "m_helpFlowAnalyserUserControl";
            this.m_helpFlowAnalyserUserControl.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.m_helpFlowAnalyserUserControl.Size = new System.Drawing.Size(803, 530);
            this.m_helpFlowAnalyserUserControl.TabIndex = 0;
            this.m_helpFlowAnalyserUserControl.Visible = false;
            // 
            // helpCitrexUserControl1
            // 
            this.helpCitrexUserControl1.BackColor = System.Drawing.Color.White;
            this.helpCitrexUserControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpCitrexUserControl1.Location = new System.Drawing.Point(0, 0);
            this.helpCitrexUserControl1.Name = "helpCitrexUserControl1";
            this.helpCitrexUserControl1.Size = new System.Drawing.Size(803, 530);
            this.helpCitrexUserControl1.TabIndex = 1;
            this.helpCitrexUserControl1.Visible = false;
            // 
            // helpFlowAnalyserProUserControl
            // 
            this.helpFlowAnalyserProUserControl.BackColor = System.Drawing.Color.White;
            this.helpFlowAnalyserProUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpFlowAnalyserProUserControl.Location = new System.Drawing.Point(0, 0);
            this.helpFlowAnalyserProUserControl.Name = "helpFlowAnalyserProUserControl";
            this.helpFlowAnalyserProUserControl.Size = new System.Drawing.Size(803, 530);
            this.helpFlowAnalyserProUserControl.TabIndex = 2;
            this.helpFlowAnalyserProUserControl.Visible = false;
            // 
            // m_LabelNoDevice
            // 
            this.m_LabelNoDevice.AutoSize = true;
            this.m_LabelNoDevice.Location = new System.Drawing.Point(344, 222);
            this.m_LabelNoDevice.Name = "m_LabelNoDevice";
            this.m_LabelNoDevice.Size = new System.Drawing.Size(83, 19);
            this.m_LabelNoDevice.TabIndex = 2;
            this.m_LabelNoDevice.Text = "metroLabel1";
            this.m_LabelNoDevice.Visible = false;
            // 
            // HelpUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.m_LabelNoDevice);
            this.Controls.Add(this.helpCitrexUserControl1);
            this.Controls.Add(this.m_helpFlowAnalyserUserControl);
            this.Controls.Add(this.helpFlowAnalyserProUserControl);
            this.Name = "HelpUserControl";
            this.Size = new System.Drawing.Size(803, 530);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private HelpFlowAnalyserUserControl m_helpFlowAnalyserUserControl;
        private HelpCitrexUserControl helpCitrexUserControl1;
        private HelpFlowAnalyserProUserControl helpFlowAnalyserProUserControl;
        private MetroFramework.Controls.MetroLabel m_LabelNoDevice;

    }
}
