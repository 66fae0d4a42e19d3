namespace telvarel.FlowLab.Gui
{
	partial class SensorHighlighterUserControl
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private Telerik.WinControls.UI.RadButton m_BT_ResetStatistics;
		private System.Windows.Forms.Panel m_PicturePanel;
		private System.Windows.Forms.PictureBox m_PictureBox_DeviceConnecters;
		private System.Windows.Forms.ImageList m_imageListConnectors;
		private Telerik.WinControls.UI.RadGroupBox m_GB_Range;
		private Telerik.WinControls.UI.RadLabel m_LB_Title_Min;
		private Telerik.WinControls.UI.RadLabel m_LB_Title_Max;
		private Telerik.WinControls.UI.RadLabel m_LB_ValMinRange;
		private Telerik.WinControls.UI.RadLabel m_LB_ValMaxRange;
		private Telerik.WinControls.UI.RadLabel m_LB_RangeUnit;
		private Telerik.WinControls.UI.RadLabel m_LB_Range_Unit1;
		private Telerik.WinControls.UI.RadLabel m_LB_MeasureValue;
		private Telerik.WinControls.UI.RadGroupBox m_GB_Statistics;

		/// <summary>
		/// Disposes resources used by the control.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.m_PicturePanel = new System.Windows.Forms.Panel();
			this.m_GB_Statistics = new Telerik.WinControls.UI.RadGroupBox();
			this.m_BT_ResetStatistics = new Telerik.WinControls.UI.RadButton();
			this.m_PictureBox_DeviceConnecters = new System.Windows.Forms.PictureBox();
			this.m_GB_Range = new Telerik.WinControls.UI.RadGroupBox();
			this.m_LB_MeasureValue = new Telerik.WinControls.UI.RadLabel();
			this.m_LB_Range_Unit1 = new Telerik.WinControls.UI.RadLabel();
			this.m_LB_RangeUnit = new Telerik.WinControls.UI.RadLabel();
			this.m_LB_ValMaxRange = new Telerik.WinControls.UI.RadLabel();
			this.m_LB_ValMinRange = new Telerik.WinControls.UI.RadLabel();
			this.m_LB_Title_Max = new Telerik.WinControls.UI.RadLabel();
			this.m_LB_Title_Min = new Telerik.WinControls.UI.RadLabel();
			this.m_imageListConnectors = new System.Windows.Forms.ImageList(this.components);
			this.m_PicturePanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_GB_Statistics)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_BT_ResetStatistics)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_PictureBox_DeviceConnecters)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_GB_Range)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LB_MeasureValue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LB_Range_Unit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LB_RangeUnit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LB_ValMaxRange)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LB_ValMinRange)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LB_Title_Max)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LB_Title_Min)).BeginInit();
			this.SuspendLayout();
			// 
			// m_PicturePanel
			// 
			this.m_PicturePanel.AutoScroll = true;
			this.m_PicturePanel.Controls.Add(this.m_GB_Statistics);
			this.m_PicturePanel.Controls.Add(this.m_PictureBox_DeviceConnecters);
			this.m_PicturePanel.Controls.Add(this.m_GB_Range);
			this.m_PicturePanel.Location = new System.Drawing.Point(48, 56);
			this.m_PicturePanel.Name = "m_PicturePanel";
			this.m_PicturePanel.Padding = new System.Windows.Forms.Padding(5);
			this.m_PicturePanel.Size = new System.Drawing.Size(288, 448);
			this.m_PicturePanel.TabIndex = 0;
			// 
			// m_GB_Statistics
			// 
			this.m_GB_Statistics.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.m_GB_Statistics.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.m_GB_Statistics.Controls.Add(this.m_BT_ResetStatistics);
			this.m_GB_Statistics.HeaderText = "m_GB_Statistics";
			this.m_GB_Statistics.Location = new System.Drawing.Point(8, 254);
			this.m_GB_Statistics.Name = "m_GB_Statistics";
			this.m_GB_Statistics.RootElement.AccessibleDescription = null;
			this.m_GB_Statistics.RootElement.AccessibleName = null;
			this.m_GB_Statistics.RootElement.ControlBounds = new System.Drawing.Rectangle(0, 0, 200, 100);
			this.m_GB_Statistics.RootElement.Padding = new System.Windows.Forms.Padding(2, 18, 2, 2);
			this.m_GB_Statistics.Size = new System.Drawing.Size(251, 72);
			this.m_GB_Statistics.TabIndex = 2;
			this.m_GB_Statistics.TabStop = false;
			this.m_GB_Statistics.Text = "m_GB_Statistics";
			// 
			// m_BT_ResetStatistics
			// 
			this.m_BT_ResetStatistics.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.m_BT_ResetStatistics.Location = new System.Drawing.Point(9, 32);
			this.m_BT_ResetStatistics.Name = "m_BT_ResetStatistics";
			this.m_BT_ResetStatistics.RootElement.AccessibleDescription = null;
			this.m_BT_ResetStatistics.RootElement.AccessibleName = null;
			this.m_BT_ResetStatistics.RootElement.ControlBounds = new System.Drawing.Rectangle(0, 0, 110, 24);
			this.m_BT_ResetStatistics.Size = new System.Drawing.Size(233, 23);
			this.m_BT_ResetStatistics.TabIndex = 3;
			this.m_BT_ResetStatistics.Text = "m_BT_ResetStatistics_Click";
			this.m_BT_ResetStatistics.Click += new System.EventHandler(this.m_BT_ResetStatistics_Click);
			// 
			// m_PictureBox_DeviceConnecters
			// 
			this.m_PictureBox_DeviceConnecters.Location = new System.Drawing.Point(40, 8);
			this.m_PictureBox_DeviceConnecters.Name = "m_PictureBox_DeviceConnecters";
			this.m_PictureBox_DeviceConnecters.Size = new System.Drawing.Size(176, 88);
			this.m_PictureBox_DeviceConnecters.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.m_PictureBox_DeviceConnecters.TabIndex = 0;
			this.m_PictureBox_DeviceConnecters.TabStop = false;
			// 
			// m_GB_Range
			// 
			this.m_GB_Range.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.m_GB_Range.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.m_GB_Range.Controls.Add(this.m_LB_MeasureValue);
			this.m_GB_Range.Controls.Add(this.m_LB_Range_Unit1);
			this.m_GB_Range.Controls.Add(this.m_LB_RangeUnit);
			this.m_GB_Range.Controls.Add(this.m_LB_ValMaxRange);
			this.m_GB_Range.Controls.Add(this.m_LB_ValMinRange);
			this.m_GB_Range.Controls.Add(this.m_LB_Title_Max);
			this.m_GB_Range.Controls.Add(this.m_LB_Title_Min);
			this.m_GB_Range.HeaderText = "m_GB_Range";
			this.m_GB_Range.Location = new System.Drawing.Point(8, 144);
			this.m_GB_Range.Name = "m_GB_Range";
			this.m_GB_Range.RootElement.AccessibleDescription = null;
			this.m_GB_Range.RootElement.AccessibleName = null;
			this.m_GB_Range.RootElement.ControlBounds = new System.Drawing.Rectangle(0, 0, 200, 100);
			this.m_GB_Range.RootElement.Padding = new System.Windows.Forms.Padding(2, 18, 2, 2);
			this.m_GB_Range.Size = new System.Drawing.Size(251, 104);
			this.m_GB_Range.TabIndex = 1;
			this.m_GB_Range.TabStop = false;
			this.m_GB_Range.Text = "m_GB_Range";
			// 
			// m_LB_MeasureValue
			// 
			this.m_LB_MeasureValue.AutoSize = false;
			this.m_LB_MeasureValue.BackColor = System.Drawing.Color.FromArgb(134, 191, 188);
			this.m_LB_MeasureValue.Location = new System.Drawing.Point(9, 24);
			this.m_LB_MeasureValue.Name = "m_LB_MeasureValue";
			this.m_LB_MeasureValue.RootElement.AccessibleDescription = null;
			this.m_LB_MeasureValue.RootElement.AccessibleName = null;
			this.m_LB_MeasureValue.RootElement.ControlBounds = new System.Drawing.Rectangle(0, 0, 100, 18);
			this.m_LB_MeasureValue.Size = new System.Drawing.Size(233, 18);
			this.m_LB_MeasureValue.TabIndex = 6;
			this.m_LB_MeasureValue.Text = "m_LB_MeasureValue";
			this.m_LB_MeasureValue.TextAlignment = System.Drawing.ContentAlignment.TopCenter;
			// 
			// m_LB_Range_Unit1
			// 
			this.m_LB_Range_Unit1.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.m_LB_Range_Unit1.Location = new System.Drawing.Point(170, 80);
			this.m_LB_Range_Unit1.Name = "m_LB_Range_Unit1";
			this.m_LB_Range_Unit1.RootElement.AccessibleDescription = null;
			this.m_LB_Range_Unit1.RootElement.AccessibleName = null;
			this.m_LB_Range_Unit1.RootElement.ControlBounds = new System.Drawing.Rectangle(0, 0, 100, 18);
			this.m_LB_Range_Unit1.TabIndex = 5;
			this.m_LB_Range_Unit1.Text = "m_LB_Range_Unit1";
			// 
			// m_LB_RangeUnit
			// 
			this.m_LB_RangeUnit.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.m_LB_RangeUnit.Location = new System.Drawing.Point(170, 56);
			this.m_LB_RangeUnit.Name = "m_LB_RangeUnit";
			this.m_LB_RangeUnit.RootElement.AccessibleDescription = null;
			this.m_LB_RangeUnit.RootElement.AccessibleName = null;
			this.m_LB_RangeUnit.RootElement.ControlBounds = new System.Drawing.Rectangle(0, 0, 100, 18);
			this.m_LB_RangeUnit.Size = new System.Drawing.Size(89, 18);
			this.m_LB_RangeUnit.TabIndex = 4;
			this.m_LB_RangeUnit.Text = "m_LB_RangeUnit";
			// 
			// m_LB_ValMaxRange
			// 
			this.m_LB_ValMaxRange.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.m_LB_ValMaxRange.Location = new System.Drawing.Point(92, 80);
			this.m_LB_ValMaxRange.Name = "m_LB_ValMaxRange";
			this.m_LB_ValMaxRange.RootElement.AccessibleDescription = null;
			this.m_LB_ValMaxRange.RootElement.AccessibleName = null;
			this.m_LB_ValMaxRange.RootElement.ControlBounds = new System.Drawing.Rectangle(0, 0, 100, 18);
			this.m_LB_ValMaxRange.Size = new System.Drawing.Size(105, 18);
			this.m_LB_ValMaxRange.TabIndex = 3;
			this.m_LB_ValMaxRange.Text = "m_LB_ValMaxRange";
			this.m_LB_ValMaxRange.TextAlignment = System.Drawing.ContentAlignment.TopRight;
			// 
			// m_LB_ValMinRange
			// 
			this.m_LB_ValMinRange.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.m_LB_ValMinRange.Location = new System.Drawing.Point(92, 56);
			this.m_LB_ValMinRange.Name = "m_LB_ValMinRange";
			this.m_LB_ValMinRange.RootElement.AccessibleDescription = null;
			this.m_LB_ValMinRange.RootElement.AccessibleName = null;
			this.m_LB_ValMinRange.RootElement.ControlBounds = new System.Drawing.Rectangle(0, 0, 100, 18);
			this.m_LB_ValMinRange.Size = new System.Drawing.Size(104, 18);
			this.m_LB_ValMinRange.TabIndex = 2;
			this.m_LB_ValMinRange.Text = "m_LB_ValMinRange";
			this.m_LB_ValMinRange.TextAlignment = System.Drawing.ContentAlignment.TopRight;
			// 
			// m_LB_Title_Max
			// 
			this.m_LB_Title_Max.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.m_LB_Title_Max.Location = new System.Drawing.Point(6, 80);
			this.m_LB_Title_Max.Name = "m_LB_Title_Max";
			this.m_LB_Title_Max.RootElement.AccessibleDescription = null;
			this.m_LB_Title_Max.RootElement.AccessibleName = null;
			this.m_LB_Title_Max.RootElement.ControlBounds = new System.Drawing.Rectangle(0, 0, 100, 18);
			this.m_LB_Title_Max.Size = new System.Drawing.Size(84, 18);
			this.m_LB_Title_Max.TabIndex = 1;
			this.m_LB_Title_Max.Text = "m_LB_Title_Max";
			// 
			// m_LB_Title_Min
			// 
			this.m_LB_Title_Min.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.m_LB_Title_Min.Location = new System.Drawing.Point(6, 56);
			this.m_LB_Title_Min.Name = "m_LB_Title_Min";
			this.m_LB_Title_Min.RootElement.AccessibleDescription = null;
			this.m_LB_Title_Min.RootElement.AccessibleName = null;
			this.m_LB_Title_Min.RootElement.ControlBounds = new System.Drawing.Rectangle(0, 0, 100, 18);
			this.m_LB_Title_Min.Size = new System.Drawing.Size(82, 18);
			this.m_LB_Title_Min.TabIndex = 0;
			this.m_LB_Title_Min.Text = "m_LB_Title_Min";
			// 
			// m_imageListConnectors
			// 
			this.m_imageListConnectors.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.m_imageListConnectors.ImageSize = new System.Drawing.Size(256, 205);
			this.m_imageListConnectors.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// SensorHighlighterUserControl
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.m_PicturePanel);
			this.Name = "SensorHighlighterUserControl";
			this.Size = new System.Drawing.Size(432, 528);
			this.Load += new System.EventHandler(this.clsTaskPainContainer_Load);
			this.m_PicturePanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.m_GB_Statistics)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_BT_ResetStatistics)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_PictureBox_DeviceConnecters)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_GB_Range)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LB_MeasureValue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LB_Range_Unit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LB_RangeUnit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LB_ValMaxRange)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LB_ValMinRange)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LB_Title_Max)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LB_Title_Min)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
