namespace telvarel.FlowLab.Gui.Curves
{
    partial class CurvesToolbarUserControl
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
            this.radSeparator1 = new Telerik.WinControls.UI.RadSeparator();
            this.radSeparator2 = new Telerik.WinControls.UI.RadSeparator();
            this.object_79c06b4a_76ef_403f_b6f2_76cce6b587af = new Telerik.WinControls.RootRadElement();
            this.buttonTriggerSingle = new System.Windows.Forms.PictureBox();
            this.buttonTriggerNorm = new System.Windows.Forms.PictureBox();
            this.buttonTriggerAuto = new System.Windows.Forms.PictureBox();
            this.buttonCursorPeakPeak = new System.Windows.Forms.PictureBox();
            this.buttonCursorFrequency = new System.Windows.Forms.PictureBox();
            this.buttonCursorTime = new System.Windows.Forms.PictureBox();
            this.buttonCursorValue = new System.Windows.Forms.PictureBox();
            this.buttonAutoscale = new System.Windows.Forms.PictureBox();
            this.buttonScaleUp = new System.Windows.Forms.PictureBox();
            this.buttonScaleDown = new System.Windows.Forms.PictureBox();
            this.buttonFreeze = new System.Windows.Forms.PictureBox();
            this.buttonRun = new System.Windows.Forms.PictureBox();
            this.labelGroupCurve = new Telerik.WinControls.UI.RadLabel();
            this.radSeparator3 = new Telerik.WinControls.UI.RadSeparator();
            this.labelGroupCursor = new Telerik.WinControls.UI.RadLabel();
            this.labelGroupTrigger = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonTriggerSingle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonTriggerNorm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonTriggerAuto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonCursorPeakPeak)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonCursorFrequency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonCursorTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonCursorValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonAutoscale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonScaleUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonScaleDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonFreeze)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonRun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelGroupCurve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelGroupCursor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelGroupTrigger)).BeginInit();
            this.SuspendLayout();
            // 
            // radSeparator1
            // 
            this.radSeparator1.Location = new System.Drawing.Point(3, 181);
            this.radSeparator1.Name = "radSeparator1";
            this.radSeparator1.ShowShadow = false;
            this.radSeparator1.Size = new System.Drawing.Size(102, 6);
            this.radSeparator1.TabIndex = 4;
            this.radSeparator1.Text = "radSeparator1";
            // 
            // radSeparator2
            // 
            this.radSeparator2.Location = new System.Drawing.Point(3, 339);
            this.radSeparator2.Name = "radSeparator2";
            this.radSeparator2.ShowShadow = false;
            this.radSeparator2.Size = new System.Drawing.Size(102, 6);
            this.radSeparator2.TabIndex = 9;
            this.radSeparator2.Text = "radSeparator2";
            // 
            // object_79c06b4a_76ef_403f_b6f2_76cce6b587af
            // 
            this.object_79c06b4a_76ef_403f_b6f2_76cce6b587af.Name = "object_79c06b4a_76ef_403f_b6f2_76cce6b587af";
            this.object_79c06b4a_76ef_403f_b6f2_76cce6b587af.Padding = new System.Windows.Forms.Padding(0, 3, 0, 4);
            this.object_79c06b4a_76ef_403f_b6f2_76cce6b587af.StretchHorizontally = true;
            this.object_79c06b4a_76ef_403f_b6f2_76cce6b587af.StretchVertically = true;
            this.object_79c06b4a_76ef_403f_b6f2_76cce6b587af.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // buttonTriggerSingle
            // 
            this.buttonTriggerSingle.Image = global::telvarel.FlowLab.Properties.Resources.Button_SingelShotTrigger_default;
            this.buttonTriggerSingle.Location = new System.Drawing.Point(5, 427);
            this.buttonTriggerSingle.Name = "buttonTriggerSingle";
            this.buttonTriggerSingle.Size = new System.Drawing.Size(32, 32);
            this.buttonTriggerSingle.TabIndex = 28;
            this.buttonTriggerSingle.TabStop = false;
            this.buttonTriggerSingle.Click += new System.EventHandler(this.OnTriggerSingleClicked);
            this.buttonTriggerSingle.MouseEnter += new System.EventHandler(this.OnTriggerSingleMouseEnter);
            this.buttonTriggerSingle.MouseLeave += new System.EventHandler(this.OnTriggerSingleMouseLeave);
            // 
            // buttonTriggerNorm
            // 
            this.buttonTriggerNorm.Image = global::telvarel.FlowLab.Properties.Resources.Button_NormTrigger_default;
            this.buttonTriggerNorm.Location = new System.Drawing.Point(5, 389);
            this.buttonTriggerNorm.Name = "buttonTriggerNorm";
            this.buttonTriggerNorm.Size = new System.Drawing.Size(32, 32);
            this.buttonTriggerNorm.TabIndex = 27;
            this.buttonTriggerNorm.TabStop = false;
            this.buttonTriggerNorm.Click += new System.EventHandler(this.OnTriggerNormClicked);
            this.buttonTriggerNorm.MouseEnter += new System.EventHandler(this.OnTriggerNormMouseEnter);
            this.buttonTriggerNorm.MouseLeave += new System.EventHandler(this.OnTriggerNormMouseLeave);
            // 
            // buttonTriggerAuto
            // 
            this.buttonTriggerAuto.Image = global::telvarel.FlowLab.Properties.Resources.Button_AutoTrigger_default;
            this.buttonTriggerAuto.Location = new System.Drawing.Point(5, 351);
            this.buttonTriggerAuto.Name = "buttonTriggerAuto";
            this.buttonTriggerAuto.Size = new System.Drawing.Size(32, 32);
            this.buttonTriggerAuto.TabIndex = 26;
            this.buttonTriggerAuto.TabStop = false;
            this.buttonTriggerAuto.Click += new System.EventHandler(this.OnTriggerAutoClicked);
            this.buttonTriggerAuto.MouseEnter += new System.EventHandler(this.OnTriggerAutoMouseEnter);
            this.buttonTriggerAuto.MouseLeave += new System.EventHandler(this.OnTriggerAutoMouseLeave);
            // 
            // buttonCursorPeakPeak
            // 
            this.buttonCursorPeakPeak.Image = global::telvarel.FlowLab.Properties.Resources.Button_Peak_Peak_default;
            this.buttonCursorPeakPeak.Location = new System.Drawing.Point(5, 269);
            this.buttonCursorPeakPeak.Name = "buttonCursorPeakPeak";
            this.buttonCursorPeakPeak.Size = new System.Drawing.Size(32, 32);
            this.buttonCursorPeakPeak.TabIndex = 25;
            this.buttonCursorPeakPeak.TabStop = false;
            this.buttonCursorPeakPeak.Click += new System.EventHandler(this.OnCursorPeakPeakClicked);
            this.buttonCursorPeakPeak.MouseEnter += new System.EventHandler(this.OnCursorPeakPeakMouseEnter);
            this.buttonCursorPeakPeak.MouseLeave += new System.EventHandler(this.OnCursorPeakPeakMouseLeave);
            // 
            // buttonCursorFrequency
            // 
            this.buttonCursorFrequency.Image = global::telvarel.FlowLab.Properties.Resources.Button_Frequency_default;
            this.buttonCursorFrequency.Location = new System.Drawing.Point(51, 231);
            this.buttonCursorFrequency.Name = "buttonCursorFrequency";
            this.buttonCursorFrequency.Size = new System.Drawing.Size(32, 32);
            this.buttonCursorFrequency.TabIndex = 24;
            this.buttonCursorFrequency.TabStop = false;
            this.buttonCursorFrequency.Click += new System.EventHandler(this.OnCursorFrequencyClicked);
            this.buttonCursorFrequency.MouseEnter += new System.EventHandler(this.OnCursorFrequencyMouseEnter);
            this.buttonCursorFrequency.MouseLeave += new System.EventHandler(this.OnCursorFrequencyMouseLeave);
            // 
            // buttonCursorTime
            // 
            this.buttonCursorTime.Image = global::telvarel.FlowLab.Properties.Resources.Button_Time_default;
            this.buttonCursorTime.Location = new System.Drawing.Point(5, 231);
            this.buttonCursorTime.Name = "buttonCursorTime";
            this.buttonCursorTime.Size = new System.Drawing.Size(32, 32);
            this.buttonCursorTime.TabIndex = 23;
            this.buttonCursorTime.TabStop = false;
            this.buttonCursorTime.Click += new System.EventHandler(this.OnCursorTimeClicked);
            this.buttonCursorTime.MouseEnter += new System.EventHandler(this.OnCursorTimeMouseEnter);
            this.buttonCursorTime.MouseLeave += new System.EventHandler(this.OnCursorTimeMouseLeave);
            // 
            // buttonCursorValue
            // 
            this.buttonCursorValue.Image = global::telvarel.FlowLab.Properties.Resources.Button_Value_default;
            this.buttonCursorValue.Location = new System.Drawing.Point(5, 193);
            this.buttonCursorValue.Name = "buttonCursorValue";
            this.buttonCursorValue.Size = new System.Drawing.Size(32, 32);
            this.buttonCursorValue.TabIndex = 22;
            this.buttonCursorValue.TabStop = false;
            this.buttonCursorValue.Click += new System.EventHandler(this.OnCursorValueClicked);
            this.buttonCursorValue.MouseEnter += new System.EventHandler(this.OnCursorValueMouseEnter);
            this.buttonCursorValue.MouseLeave += new System.EventHandler(this.OnCursorValueMouseLeave);
            // 
            // buttonAutoscale
            // 
            this.buttonAutoscale.Image = global::telvarel.FlowLab.Properties.Resources.Button_Autoscale_default;
            this.buttonAutoscale.Location = new System.Drawing.Point(5, 72);
            this.buttonAutoscale.Name = "buttonAutoscale";
            this.buttonAutoscale.Size = new System.Drawing.Size(32, 32);
            this.buttonAutoscale.TabIndex = 21;
            this.buttonAutoscale.TabStop = false;
            this.buttonAutoscale.Click += new System.EventHandler(this.OnAutoscaleClicked);
            this.buttonAutoscale.MouseEnter += new System.EventHandler(this.OnAutoscaleMouseEnter);
            this.buttonAutoscale.MouseLeave += new System.EventHandler(this.OnAutoscaleMouseLeave);
            // 
            // buttonScaleUp
            // 
            this.buttonScaleUp.Image = global::telvarel.FlowLab.Properties.Resources.Button_ZoomOut_default;
            this.buttonScaleUp.Location = new System.Drawing.Point(51, 110);
            this.buttonScaleUp.Name = "buttonScaleUp";
            this.buttonScaleUp.Size = new System.Drawing.Size(32, 32);
            this.buttonScaleUp.TabIndex = 20;
            this.buttonScaleUp.TabStop = false;
            this.buttonScaleUp.Click += new System.EventHandler(this.OnScaleUpClicked);
            this.buttonScaleUp.MouseEnter += new System.EventHandler(this.OnScaleUpMouseEnter);
            this.buttonScaleUp.MouseLeave += new System.EventHandler(this.OnScaleUpMouseLeave);
            // 
            // buttonScaleDown
            // 
            this.buttonScaleDown.Image = global::telvarel.FlowLab.Properties.Resources.Button_ZoomIn_default;
            this.buttonScaleDown.Location = new System.Drawing.Point(5, 110);
            this.buttonScaleDown.Name = "buttonScaleDown";
            this.buttonScaleDown.Size = new System.Drawing.Size(32, 32);
            this.buttonScaleDown.TabIndex = 19;
            this.buttonScaleDown.TabStop = false;
            this.buttonScaleDown.Click += new System.EventHandler(this.OnScaleDownClicked);
            this.buttonScaleDown.MouseEnter += new System.EventHandler(this.OnScaleDownMouseEnter);
            this.buttonScaleDown.MouseLeave += new System.EventHandler(this.OnScaleDownMouseLeave);
            // 
            // buttonFreeze
            // 
            this.buttonFreeze.Image = global::telvarel.FlowLab.Properties.Resources.Button_Pause_default;
            this.buttonFreeze.Location = new System.Drawing.Point(51, 34);
            this.buttonFreeze.Name = "buttonFreeze";
            this.buttonFreeze.Size = new System.Drawing.Size(32, 32);
            this.buttonFreeze.TabIndex = 18;
            this.buttonFreeze.TabStop = false;
            this.buttonFreeze.Click += new System.EventHandler(this.OnFreezeClicked);
            this.buttonFreeze.MouseEnter += new System.EventHandler(this.OnFreezeMouseEnter);
            this.buttonFreeze.MouseLeave += new System.EventHandler(this.OnFreezeMouseLeave);
            // 
            // buttonRun
            // 
            this.buttonRun.Image = global::telvarel.FlowLab.Properties.Resources.Button_Play_default;
            this.buttonRun.Location = new System.Drawing.Point(5, 34);
            this.buttonRun.Name = "buttonRun";
            this.buttonRun.Size = new System.Drawing.Size(32, 32);
            this.buttonRun.TabIndex = 17;
            this.buttonRun.TabStop = false;
            this.buttonRun.Click += new System.EventHandler(this.OnRunClicked);
            this.buttonRun.MouseEnter += new System.EventHandler(this.OnRunMouseEnter);
            this.buttonRun.MouseLeave += new System.EventHandler(this.OnRunMouseLeave);
            // 
            // labelGroupCurve
            // 
            this.labelGroupCurve.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.labelGroupCurve.Location = new System.Drawing.Point(5, 4);
            this.labelGroupCurve.Name = "labelGroupCurve";
            this.labelGroupCurve.Size = new System.Drawing.Size(51, 19);
            this.labelGroupCurve.TabIndex = 16;
            this.labelGroupCurve.Text = "lblCurve";
            // 
            // radSeparator3
            // 
            this.radSeparator3.Location = new System.Drawing.Point(3, 22);
            this.radSeparator3.Name = "radSeparator3";
            this.radSeparator3.ShowShadow = false;
            this.radSeparator3.Size = new System.Drawing.Size(102, 6);
            this.radSeparator3.TabIndex = 15;
            this.radSeparator3.Text = "radSeparator3";
            // 
            // labelGroupCursor
            // 
            this.labelGroupCursor.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.labelGroupCursor.Location = new System.Drawing.Point(5, 163);
            this.labelGroupCursor.Name = "labelGroupCursor";
            this.labelGroupCursor.Size = new System.Drawing.Size(55, 19);
            this.labelGroupCursor.TabIndex = 14;
            this.labelGroupCursor.Text = "lblCursor";
            // 
            // labelGroupTrigger
            // 
            this.labelGroupTrigger.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.labelGroupTrigger.Location = new System.Drawing.Point(5, 321);
            this.labelGroupTrigger.Name = "labelGroupTrigger";
            this.labelGroupTrigger.Size = new System.Drawing.Size(59, 19);
            this.labelGroupTrigger.TabIndex = 13;
            this.labelGroupTrigger.Text = "lblTrigger";
            // 
            // CurvesToolbarUserControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.buttonTriggerSingle);
            this.Controls.Add(this.buttonTriggerNorm);
            this.Controls.Add(this.buttonTriggerAuto);
            this.Controls.Add(this.buttonCursorPeakPeak);
            this.Controls.Add(this.buttonCursorFrequency);
            this.Controls.Add(this.buttonCursorTime);
            this.Controls.Add(this.buttonCursorValue);
            this.Controls.Add(this.buttonAutoscale);
            this.Controls.Add(this.buttonScaleUp);
            this.Controls.Add(this.buttonScaleDown);
            this.Controls.Add(this.buttonFreeze);
            this.Controls.Add(this.buttonRun);
            this.Controls.Add(this.labelGroupCurve);
            this.Controls.Add(this.radSeparator3);
            this.Controls.Add(this.labelGroupCursor);
            this.Controls.Add(this.labelGroupTrigger);
            this.Controls.Add(this.radSeparator2);
            this.Controls.Add(this.radSeparator1);
            this.Name = "CurvesToolbarUserControl";
            this.Size = new System.Drawing.Size(108, 470);
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonTriggerSingle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonTriggerNorm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonTriggerAuto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonCursorPeakPeak)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonCursorFrequency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonCursorTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonCursorValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonAutoscale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonScaleUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonScaleDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonFreeze)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonRun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelGroupCurve)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelGroupCursor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelGroupTrigger)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telerik.WinControls.UI.RadSeparator radSeparator1;
        private Telerik.WinControls.UI.RadSeparator radSeparator2;
        private Telerik.WinControls.RootRadElement object_79c06b4a_76ef_403f_b6f2_76cce6b587af;
        private Telerik.WinControls.UI.RadLabel labelGroupTrigger;
        private Telerik.WinControls.UI.RadLabel labelGroupCursor;
        private Telerik.WinControls.UI.RadLabel labelGroupCurve;
        private Telerik.WinControls.UI.RadSeparator radSeparator3;
        private System.Windows.Forms.PictureBox buttonRun;
        private System.Windows.Forms.PictureBox buttonFreeze;
        private System.Windows.Forms.PictureBox buttonScaleUp;
        private System.Windows.Forms.PictureBox buttonScaleDown;
        private System.Windows.Forms.PictureBox buttonAutoscale;
        private System.Windows.Forms.PictureBox buttonCursorPeakPeak;
        private System.Windows.Forms.PictureBox buttonCursorFrequency;
        private System.Windows.Forms.PictureBox buttonCursorTime;
        private System.Windows.Forms.PictureBox buttonCursorValue;
        private System.Windows.Forms.PictureBox buttonTriggerSingle;
        private System.Windows.Forms.PictureBox buttonTriggerNorm;
        private System.Windows.Forms.PictureBox buttonTriggerAuto;
    }
}
