namespace telvarel.FlowLab.Gui.Options
{
    partial class OptionsGeneralUserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.GB_Language = new Telerik.WinControls.UI.RadGroupBox();
            this.LB_Language_ScreenLanguage = new Telerik.WinControls.UI.RadLabel();
            this.CB_SETT_Language = new System.Windows.Forms.ComboBox();
            this.m_GB_Performance_Panels = new Telerik.WinControls.UI.RadGroupBox();
            this.LB_Performance_Panels_Framerate = new Telerik.WinControls.UI.RadLabel();
            this.CB_Performance_Panels_Framerate = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.GB_Language)).BeginInit();
            this.GB_Language.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Language_ScreenLanguage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_GB_Performance_Panels)).BeginInit();
            this.m_GB_Performance_Panels.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Performance_Panels_Framerate)).BeginInit();
            this.SuspendLayout();
            // 
            // GB_Language
            // 
            this.GB_Language.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.GB_Language.BackColor = System.Drawing.Color.Transparent;
            this.GB_Language.Controls.Add(this.LB_Language_ScreenLanguage);
            this.GB_Language.Controls.Add(this.CB_SETT_Language);
            this.GB_Language.HeaderText = "GB_Language";
            this.GB_Language.Location = new System.Drawing.Point(3, 3);
            this.GB_Language.Name = "GB_Language";
            this.GB_Language.RootElement.Padding = new System.Windows.Forms.Padding(2, 18, 2, 2);
            this.GB_Language.Size = new System.Drawing.Size(752, 72);
            this.GB_Language.TabIndex = 4;
            this.GB_Language.TabStop = false;
            this.GB_Language.Text = "GB_Language";
            // 
            // LB_Language_ScreenLanguage
            // 
            this.LB_Language_ScreenLanguage.Location = new System.Drawing.Point(8, 32);
            this.LB_Language_ScreenLanguage.Name = "LB_Language_ScreenLanguage";
            this.LB_Language_ScreenLanguage.Size = new System.Drawing.Size(92, 18);
            this.LB_Language_ScreenLanguage.TabIndex = 6;
            this.LB_Language_ScreenLanguage.Text = "Screen Language";
            // 
            // CB_SETT_Language
            // 
            this.CB_SETT_Language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_SETT_Language.Location = new System.Drawing.Point(264, 28);
            this.CB_SETT_Language.MaxDropDownItems = 20;
            this.CB_SETT_Language.Name = "CB_SETT_Language";
            this.CB_SETT_Language.Size = new System.Drawing.Size(121, 21);
            this.CB_SETT_Language.TabIndex = 0;
            this.CB_SETT_Language.SelectedValueChanged += new System.EventHandler(this.OnLanguageSelectedValueChanged);
            // 
            // m_GB_Performance_Panels
            // 
            this.m_GB_Performance_Panels.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.m_GB_Performance_Panels.Controls.Add(this.LB_Performance_Panels_Framerate);
            this.m_GB_Performance_Panels.Controls.Add(this.CB_Performance_Panels_Framerate);
            this.m_GB_Performance_Panels.HeaderText = "Panels";
            this.m_GB_Performance_Panels.Location = new System.Drawing.Point(3, 81);
            this.m_GB_Performance_Panels.Name = "m_GB_Performance_Panels";
            this.m_GB_Performance_Panels.RootElement.Padding = new System.Windows.Forms.Padding(2, 18, 2, 2);
            this.m_GB_Performance_Panels.Size = new System.Drawing.Size(752, 72);
            this.m_GB_Performance_Panels.TabIndex = 5;
            this.m_GB_Performance_Panels.TabStop = false;
            this.m_GB_Performance_Panels.Text = "Panels";
            // 
            // LB_Performance_Panels_Framerate
            // 
            this.LB_Performance_Panels_Framerate.Location = new System.Drawing.Point(8, 32);
            this.LB_Performance_Panels_Framerate.Name = "LB_Performance_Panels_Framerate";
            this.LB_Performance_Panels_Framerate.Size = new System.Drawing.Size(57, 18);
            this.LB_Performance_Panels_Framerate.TabIndex = 5;
            this.LB_Performance_Panels_Framerate.Text = "Framerate";
            // 
            // CB_Performance_Panels_Framerate
            // 
            this.CB_Performance_Panels_Framerate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Performance_Panels_Framerate.Location = new System.Drawing.Point(264, 28);
            this.CB_Performance_Panels_Framerate.Name = "CB_Performance_Panels_Framerate";
            this.CB_Performance_Panels_Framerate.Size = new System.Drawing.Size(121, 21);
            this.CB_Performance_Panels_Framerate.TabIndex = 0;
            this.CB_Performance_Panels_Framerate.SelectedValueChanged += new System.EventHandler(this.OnFramerateSelectedValueChanged);
            // 
            // OptionsGeneralUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.m_GB_Performance_Panels);
            this.Controls.Add(this.GB_Language);
            this.Name = "OptionsGeneralUserControl";
            this.Size = new System.Drawing.Size(812, 360);
            ((System.ComponentModel.ISupportInitialize)(this.GB_Language)).EndInit();
            this.GB_Language.ResumeLayout(false);
            this.GB_Language.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Language_ScreenLanguage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_GB_Performance_Panels)).EndInit();
            this.m_GB_Performance_Panels.ResumeLayout(false);
            this.m_GB_Performance_Panels.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Performance_Panels_Framerate)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Telerik.WinControls.UI.RadGroupBox GB_Language;
        private Telerik.WinControls.UI.RadLabel LB_Language_ScreenLanguage;
        private System.Windows.Forms.ComboBox CB_SETT_Language;
        private Telerik.WinControls.UI.RadGroupBox m_GB_Performance_Panels;
        private Telerik.WinControls.UI.RadLabel LB_Performance_Panels_Framerate;
        private System.Windows.Forms.ComboBox CB_Performance_Panels_Framerate;
    }
}
