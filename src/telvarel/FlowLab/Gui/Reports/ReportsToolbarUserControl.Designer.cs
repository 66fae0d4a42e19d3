namespace telvarel.FlowLab.Gui.Reports
{
    partial class ReportsToolbarUserControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.labelGroupOptions = new Telerik.WinControls.UI.RadLabel();
            this.separatorOptionsToolbar = new Telerik.WinControls.UI.RadSeparator();
            this.labelGroupActualData = new Telerik.WinControls.UI.RadLabel();
            this.radSeparator1 = new Telerik.WinControls.UI.RadSeparator();
            this.labelGroupTrending = new Telerik.WinControls.UI.RadLabel();
            this.radSeparator2 = new Telerik.WinControls.UI.RadSeparator();
            this.buttonPrintTrending = new System.Windows.Forms.PictureBox();
            this.buttonPreviewTrending = new System.Windows.Forms.PictureBox();
            this.buttonPrintActualData = new System.Windows.Forms.PictureBox();
            this.buttonApply = new System.Windows.Forms.PictureBox();
            this.buttonPreviewActualData = new System.Windows.Forms.PictureBox();

            ((System.ComponentModel.ISupportInitialize)(this.labelGroupOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorOptionsToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelGroupActualData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelGroupTrending)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonPrintTrending)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonPreviewTrending)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonPrintActualData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonApply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonPreviewActualData)).BeginInit();
            this.SuspendLayout();
            //
            // labelGroupOptions
            //
            this.labelGroupOptions.Location = new System.Drawing.Point(5, 4);
            this.labelGroupOptions.Name = "labelGroupOptions";
            this.labelGroupOptions.Size = new System.Drawing.Size(57, 16);
            this.labelGroupOptions.TabIndex = 32;
            this.labelGroupOptions.Text = "lblOptions";
            //
            // separatorOptionsToolbar
            //
            this.separatorOptionsToolbar.Location = new System.Drawing.Point(3, 22);
            this.separatorOptionsToolbar.Name = "separatorOptionsToolbar";
            this.separatorOptionsToolbar.ShowShadow = false;
            this.separatorOptionsToolbar.Size = new System.Drawing.Size(102, 6);
            this.separatorOptionsToolbar.TabIndex = 31;
            this.separatorOptionsToolbar.Text = "radSeparator3";
            //
            // labelGroupActualData
            //
            this.labelGroupActualData.Location = new System.Drawing.Point(5, 80);
            this.labelGroupActualData.Name = "labelGroupActualData";
            this.labelGroupActualData.Size = new System.Drawing.Size(73, 16);
            this.labelGroupActualData.TabIndex = 36;
            this.labelGroupActualData.Text = "lblActualData";
            //
            // radSeparator1
            //
            this.radSeparator1.Location = new System.Drawing.Point(3, 98);
            this.radSeparator1.Name = "radSeparator1";
            this.radSeparator1.ShowShadow = false;
            this.radSeparator1.Size = new System.Drawing.Size(102, 6);
            this.radSeparator1.TabIndex = 35;
            this.radSeparator1.Text = "radSeparator3";
            //
            // labelGroupTrending
            //
            this.labelGroupTrending.Location = new System.Drawing.Point(5, 161);
            this.labelGroupTrending.Name = "labelGroupTrending";
            this.labelGroupTrending.Size = new System.Drawing.Size(62, 16);
            this.labelGroupTrending.TabIndex = 40;
            this.labelGroupTrending.Text = "lblTrending";
            //
            // radSeparator2
            //
            this.radSeparator2.Location = new System.Drawing.Point(3, 179);
            this.radSeparator2.Name = "radSeparator2";
            this.radSeparator2.ShowShadow = false;
            this.radSeparator2.Size = new System.Drawing.Size(102, 6);
            this.radSeparator2.TabIndex = 39;
            this.radSeparator2.Text = "radSeparator3";
            //
            // buttonPrintTrending
            //
            this.buttonPrintTrending.Image = telvarel.FlowLab.Properties.Resources.Button_Print_default;
            this.buttonPrintTrending.Location = new System.Drawing.Point(57, 191);
            this.buttonPrintTrending.Name = "buttonPrintTrending";
            this.buttonPrintTrending.Size = new System.Drawing.Size(32, 32);
            this.buttonPrintTrending.TabIndex = 42;
            this.buttonPrintTrending.TabStop = false;
            this.buttonPrintTrending.Click += new System.EventHandler(this.OnPrintTrendClicked);
            this.buttonPrintTrending.MouseEnter += new System.EventHandler(this.OnPrintTrendMouseEnter);
            this.buttonPrintTrending.MouseLeave += new System.EventHandler(this.OnPrintTrendMouseLeave);
            //
            // buttonPreviewTrending
            //
            this.buttonPreviewTrending.Image = telvarel.FlowLab.Properties.Resources.Button_Preview_default;
            this.buttonPreviewTrending.Location = new System.Drawing.Point(5, 191);
            this.buttonPreviewTrending.Name = "buttonPreviewTrending";
            this.buttonPreviewTrending.Size = new System.Drawing.Size(32, 32);
            this.buttonPreviewTrending.TabIndex = 41;
            this.buttonPreviewTrending.TabStop = false;
            this.buttonPreviewTrending.Click += new System.EventHandler(this.OnPreviewTrendClicked);
            this.buttonPreviewTrending.MouseEnter += new System.EventHandler(this.OnPreviewTrendMouseEnter);
            this.buttonPreviewTrending.MouseLeave += new System.EventHandler(this.OnPreviewTrendMouseLeave);
            //
            // buttonPrintActualData
            //
            this.buttonPrintActualData.Image = telvarel.FlowLab.Properties.Resources.Button_Print_default;
            this.buttonPrintActualData.Location = new System.Drawing.Point(57, 110);
            this.buttonPrintActualData.Name = "buttonPrintActualData";
            this.buttonPrintActualData.Size = new System.Drawing.Size(32, 32);
            this.buttonPrintActualData.TabIndex = 38;
            this.buttonPrintActualData.TabStop = false;
            this.buttonPrintActualData.Click += new System.EventHandler(this.OnPrintActualDataClicked);
            this.buttonPrintActualData.MouseEnter += new System.EventHandler(this.OnPrintActualDataMouseEnter);
            this.buttonPrintActualData.MouseLeave += new System.EventHandler(this.OnPrintActualDataMouseLeave);
            //
            // buttonApply
            //
            this.buttonApply.Image = telvarel.FlowLab.Properties.Resources.Button_Apply_default;
            this.buttonApply.Location = new System.Drawing.Point(5, 34);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(32, 32);
            this.buttonApply.TabIndex = 33;
            this.buttonApply.TabStop = false;
            this.buttonApply.Click += new System.EventHandler(this.OnApplyClicked);
            this.buttonApply.MouseEnter += new System.EventHandler(this.OnApplyMouseEnter);
            this.buttonApply.MouseLeave += new System.EventHandler(this.OnApplyMouseLeave);
            //
            // buttonPreviewActualData
            //
            this.buttonPreviewActualData.Image = telvarel.FlowLab.Properties.Resources.Button_Preview_default;
            this.buttonPreviewActualData.Location = new System.Drawing.Point(5, 110);
            this.buttonPreviewActualData.Name = "buttonPreviewActualData";
            this.buttonPreviewActualData.Size = new System.Drawing.Size(32, 32);
            this.buttonPreviewActualData.TabIndex = 37;
            this.buttonPreviewActualData.TabStop = false;
            this.buttonPreviewActualData.Click += new System.EventHandler(this.OnPreviewActualDataClicked);
            this.buttonPreviewActualData.MouseEnter += new System.EventHandler(this.OnPreviewActualDataMouseEnter);
            this.buttonPreviewActualData.MouseLeave += new System.EventHandler(this.OnPreviewActualDataMouseLeave);
            //
            // ReportsToolbarUserControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;

            this.Controls.Add(this.buttonPrintTrending);
            this.Controls.Add(this.buttonPreviewTrending);
            this.Controls.Add(this.labelGroupTrending);
            this.Controls.Add(this.radSeparator2);
            this.Controls.Add(this.buttonPrintActualData);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.buttonPreviewActualData);
            this.Controls.Add(this.labelGroupOptions);
            this.Controls.Add(this.labelGroupActualData);
            this.Controls.Add(this.separatorOptionsToolbar);
            this.Controls.Add(this.radSeparator1);
            this.Name = "ReportsToolbarUserControl";
            this.Size = new System.Drawing.Size(108, 470);
            ((System.ComponentModel.ISupportInitialize)(this.labelGroupOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorOptionsToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelGroupActualData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelGroupTrending)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonPrintTrending)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonPreviewTrending)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonPrintActualData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonApply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonPreviewActualData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox buttonApply;
        private Telerik.WinControls.UI.RadLabel labelGroupOptions;
        private Telerik.WinControls.UI.RadSeparator separatorOptionsToolbar;
        private System.Windows.Forms.PictureBox buttonPrintActualData;
        private System.Windows.Forms.PictureBox buttonPreviewActualData;
        private Telerik.WinControls.UI.RadLabel labelGroupActualData;
        private Telerik.WinControls.UI.RadSeparator radSeparator1;
        private System.Windows.Forms.PictureBox buttonPrintTrending;
        private System.Windows.Forms.PictureBox buttonPreviewTrending;
        private Telerik.WinControls.UI.RadLabel labelGroupTrending;
        private Telerik.WinControls.UI.RadSeparator radSeparator2;


    }
}
