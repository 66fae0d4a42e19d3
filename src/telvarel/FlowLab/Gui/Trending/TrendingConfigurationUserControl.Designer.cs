namespace telvarel.FlowLab.Gui.Trending
{
  partial class TrendingConfigurationUserControl
  {
    #region Component Designer generated code

    private void InitializeComponent()
    {
      this.m_BT_StartTrending = new Telerik.WinControls.UI.RadButton();
      this.m_BT_Trending_Stop = new Telerik.WinControls.UI.RadButton();
      this.m_Panel = new Telerik.WinControls.UI.RadScrollablePanel();
      this.m_GB_Ressources = new Telerik.WinControls.UI.RadGroupBox();
      this.m_LB_CalcSampelsize = new Telerik.WinControls.UI.RadLabel();
      this.m_LB_Sampels = new Telerik.WinControls.UI.RadLabel();
      this.m_LB_CalcMemorysize = new Telerik.WinControls.UI.RadLabel();
      this.m_LB_CalcFilesize = new Telerik.WinControls.UI.RadLabel();
      this.m_LB_Memorysize = new Telerik.WinControls.UI.RadLabel();
      this.m_LB_Filesize = new Telerik.WinControls.UI.RadLabel();
      this.m_GB_Time_XAxe = new Telerik.WinControls.UI.RadGroupBox();
      this.m_RB_XTime_Seconds = new System.Windows.Forms.RadioButton();
      this.m_RB_XTime_Minute = new System.Windows.Forms.RadioButton();
      this.m_RB_XTime_Hour = new System.Windows.Forms.RadioButton();
      this.m_GB_Fileheader = new Telerik.WinControls.UI.RadGroupBox();
      this.m_BT_Backcolor_DisplColor = new Telerik.WinControls.UI.RadButton();
      this.m_BT_Backcolor_SelColor = new Telerik.WinControls.UI.RadButton();
      this.m_LB_Note = new Telerik.WinControls.UI.RadLabel();
      this.m_LB_Title = new Telerik.WinControls.UI.RadLabel();
      this.m_TB_Note = new Telerik.WinControls.UI.RadTextBox();
      this.m_TB_Title = new Telerik.WinControls.UI.RadTextBox();
      this.m_GB_Filename = new Telerik.WinControls.UI.RadGroupBox();
      this.m_BT_Filename = new Telerik.WinControls.UI.RadButton();
      this.m_TB_Filename = new Telerik.WinControls.UI.RadTextBox();
      this.m_GB_RecIntervall = new Telerik.WinControls.UI.RadGroupBox();
      this.m_LB_RecIntervall_Minutes = new Telerik.WinControls.UI.RadLabel();
      this.m_UD_RecordIntervall_Minutes = new System.Windows.Forms.NumericUpDown();
      this.m_UD_RecordIntervall_sec = new System.Windows.Forms.NumericUpDown();
      this.m_LB_RecIntervall_Seconds = new Telerik.WinControls.UI.RadLabel();
      this.m_GB_RecDuration = new Telerik.WinControls.UI.RadGroupBox();
      this.m_UD_RecordDuration_Min = new System.Windows.Forms.NumericUpDown();
      this.m_LB_RecDuration_Minutes = new Telerik.WinControls.UI.RadLabel();
      this.m_LB_RecDuration_Hours = new Telerik.WinControls.UI.RadLabel();
      this.m_UD_RecordDuration_Hour = new System.Windows.Forms.NumericUpDown();
      this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
      this.toolTip1 = new CustomToolTip();
      ((System.ComponentModel.ISupportInitialize)(this.m_BT_StartTrending)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_BT_Trending_Stop)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Panel)).BeginInit();
      this.m_Panel.PanelContainer.SuspendLayout();
      this.m_Panel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.m_GB_Ressources)).BeginInit();
      this.m_GB_Ressources.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.m_LB_CalcSampelsize)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LB_Sampels)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LB_CalcMemorysize)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LB_CalcFilesize)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LB_Memorysize)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LB_Filesize)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_GB_Time_XAxe)).BeginInit();
      this.m_GB_Time_XAxe.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.m_GB_Fileheader)).BeginInit();
      this.m_GB_Fileheader.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.m_BT_Backcolor_DisplColor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_BT_Backcolor_SelColor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LB_Note)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LB_Title)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_TB_Note)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_TB_Title)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_GB_Filename)).BeginInit();
      this.m_GB_Filename.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.m_BT_Filename)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_TB_Filename)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_GB_RecIntervall)).BeginInit();
      this.m_GB_RecIntervall.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.m_LB_RecIntervall_Minutes)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_UD_RecordIntervall_Minutes)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_UD_RecordIntervall_sec)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LB_RecIntervall_Seconds)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_GB_RecDuration)).BeginInit();
      this.m_GB_RecDuration.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.m_UD_RecordDuration_Min)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LB_RecDuration_Minutes)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LB_RecDuration_Hours)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_UD_RecordDuration_Hour)).BeginInit();
      this.SuspendLayout();
      // 
      // m_BT_StartTrending
      // 
      this.m_BT_StartTrending.Location = new System.Drawing.Point(606, 248);
      this.m_BT_StartTrending.Name = "m_BT_StartTrending";
      this.m_BT_StartTrending.Size = new System.Drawing.Size(80, 24);
      this.m_BT_StartTrending.TabIndex = 6;
      this.m_BT_StartTrending.Text = "Start";
      this.m_BT_StartTrending.Click += new System.EventHandler(this.m_BT_StartTrending_Click);
      // 
      // m_BT_Trending_Stop
      // 
      this.m_BT_Trending_Stop.Location = new System.Drawing.Point(606, 276);
      this.m_BT_Trending_Stop.Name = "m_BT_Trending_Stop";
      this.m_BT_Trending_Stop.Size = new System.Drawing.Size(80, 24);
      this.m_BT_Trending_Stop.TabIndex = 7;
      this.m_BT_Trending_Stop.Text = "Stop";
      this.m_BT_Trending_Stop.Click += new System.EventHandler(this.m_BT_Trending_Stop_Click);
      // 
      // m_Panel
      // 
      this.m_Panel.AutoScrollMargin = new System.Drawing.Size(8, 8);
      this.m_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.m_Panel.Location = new System.Drawing.Point(0, 0);
      this.m_Panel.Name = "m_Panel";
      this.m_Panel.PanelContainer.AutoScrollMargin = new System.Drawing.Size(8, 8);
      this.m_Panel.PanelContainer.Controls.Add(this.m_GB_Ressources);
      this.m_Panel.PanelContainer.Controls.Add(this.m_GB_Time_XAxe);
      this.m_Panel.PanelContainer.Controls.Add(this.m_GB_Fileheader);
      this.m_Panel.PanelContainer.Controls.Add(this.m_GB_Filename);
      this.m_Panel.PanelContainer.Controls.Add(this.m_GB_RecIntervall);
      this.m_Panel.PanelContainer.Controls.Add(this.m_GB_RecDuration);
      this.m_Panel.PanelContainer.Controls.Add(this.m_BT_Trending_Stop);
      this.m_Panel.PanelContainer.Controls.Add(this.m_BT_StartTrending);
      this.m_Panel.PanelContainer.Size = new System.Drawing.Size(698, 312);
      this.m_Panel.RootElement.Padding = new System.Windows.Forms.Padding(1);
      this.m_Panel.Size = new System.Drawing.Size(700, 314);
      this.m_Panel.TabIndex = 2;
      // 
      // m_GB_Ressources
      // 
      this.m_GB_Ressources.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this.m_GB_Ressources.Controls.Add(this.m_LB_CalcSampelsize);
      this.m_GB_Ressources.Controls.Add(this.m_LB_Sampels);
      this.m_GB_Ressources.Controls.Add(this.m_LB_CalcMemorysize);
      this.m_GB_Ressources.Controls.Add(this.m_LB_CalcFilesize);
      this.m_GB_Ressources.Controls.Add(this.m_LB_Memorysize);
      this.m_GB_Ressources.Controls.Add(this.m_LB_Filesize);
      this.m_GB_Ressources.HeaderText = "Ressources";
      this.m_GB_Ressources.Location = new System.Drawing.Point(214, 126);
      this.m_GB_Ressources.Name = "m_GB_Ressources";
      this.m_GB_Ressources.RootElement.Padding = new System.Windows.Forms.Padding(2, 18, 2, 2);
      this.m_GB_Ressources.Size = new System.Drawing.Size(200, 112);
      this.m_GB_Ressources.TabIndex = 3;
      this.m_GB_Ressources.TabStop = false;
      this.m_GB_Ressources.Text = "Ressources";
      // 
      // m_LB_CalcSampelsize
      // 
      this.m_LB_CalcSampelsize.Location = new System.Drawing.Point(100, 77);
      this.m_LB_CalcSampelsize.Name = "m_LB_CalcSampelsize";
      this.m_LB_CalcSampelsize.Size = new System.Drawing.Size(36, 18);
      this.m_LB_CalcSampelsize.TabIndex = 5;
      this.m_LB_CalcSampelsize.Text = "label3";
      this.m_LB_CalcSampelsize.TextAlignment = System.Drawing.ContentAlignment.TopRight;
      // 
      // m_LB_Sampels
      // 
      this.m_LB_Sampels.Location = new System.Drawing.Point(6, 77);
      this.m_LB_Sampels.Name = "m_LB_Sampels";
      this.m_LB_Sampels.Size = new System.Drawing.Size(64, 18);
      this.m_LB_Sampels.TabIndex = 4;
      this.m_LB_Sampels.Text = "LB_Sampels";
      // 
      // m_LB_CalcMemorysize
      // 
      this.m_LB_CalcMemorysize.Location = new System.Drawing.Point(100, 55);
      this.m_LB_CalcMemorysize.Name = "m_LB_CalcMemorysize";
      this.m_LB_CalcMemorysize.Size = new System.Drawing.Size(36, 18);
      this.m_LB_CalcMemorysize.TabIndex = 3;
      this.m_LB_CalcMemorysize.Text = "label2";
      this.m_LB_CalcMemorysize.TextAlignment = System.Drawing.ContentAlignment.TopRight;
      // 
      // m_LB_CalcFilesize
      // 
      this.m_LB_CalcFilesize.Location = new System.Drawing.Point(100, 33);
      this.m_LB_CalcFilesize.Name = "m_LB_CalcFilesize";
      this.m_LB_CalcFilesize.Size = new System.Drawing.Size(36, 18);
      this.m_LB_CalcFilesize.TabIndex = 1;
      this.m_LB_CalcFilesize.Text = "label1";
      this.m_LB_CalcFilesize.TextAlignment = System.Drawing.ContentAlignment.TopRight;
      // 
      // m_LB_Memorysize
      // 
      this.m_LB_Memorysize.Location = new System.Drawing.Point(6, 55);
      this.m_LB_Memorysize.Name = "m_LB_Memorysize";
      this.m_LB_Memorysize.Size = new System.Drawing.Size(83, 18);
      this.m_LB_Memorysize.TabIndex = 2;
      this.m_LB_Memorysize.Text = "LB_Memorysize";
      this.toolTip1.SetToolTip(this.m_LB_Memorysize, "test");
      // 
      // m_LB_Filesize
      // 
      this.m_LB_Filesize.Location = new System.Drawing.Point(6, 33);
      this.m_LB_Filesize.Name = "m_LB_Filesize";
      this.m_LB_Filesize.Size = new System.Drawing.Size(58, 18);
      this.m_LB_Filesize.TabIndex = 0;
      this.m_LB_Filesize.Text = "LB_Filesize";
      // 
      // m_GB_Time_XAxe
      // 
      this.m_GB_Time_XAxe.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this.m_GB_Time_XAxe.Controls.Add(this.m_RB_XTime_Seconds);
      this.m_GB_Time_XAxe.Controls.Add(this.m_RB_XTime_Minute);
      this.m_GB_Time_XAxe.Controls.Add(this.m_RB_XTime_Hour);
      this.m_GB_Time_XAxe.HeaderText = "Time axes";
      this.m_GB_Time_XAxe.Location = new System.Drawing.Point(8, 126);
      this.m_GB_Time_XAxe.Name = "m_GB_Time_XAxe";
      this.m_GB_Time_XAxe.RootElement.Padding = new System.Windows.Forms.Padding(2, 18, 2, 2);
      this.m_GB_Time_XAxe.Size = new System.Drawing.Size(200, 112);
      this.m_GB_Time_XAxe.TabIndex = 2;
      this.m_GB_Time_XAxe.TabStop = false;
      this.m_GB_Time_XAxe.Text = "Time axes";
      // 
      // m_RB_XTime_Seconds
      // 
      this.m_RB_XTime_Seconds.Checked = true;
      this.m_RB_XTime_Seconds.Location = new System.Drawing.Point(8, 75);
      this.m_RB_XTime_Seconds.Name = "m_RB_XTime_Seconds";
      this.m_RB_XTime_Seconds.Size = new System.Drawing.Size(128, 16);
      this.m_RB_XTime_Seconds.TabIndex = 2;
      this.m_RB_XTime_Seconds.TabStop = true;
      this.m_RB_XTime_Seconds.Text = "Seconds";
      this.m_RB_XTime_Seconds.CheckedChanged += new System.EventHandler(this.m_RB_XTime_Seconds_CheckedChanged);
      // 
      // m_RB_XTime_Minute
      // 
      this.m_RB_XTime_Minute.Location = new System.Drawing.Point(8, 53);
      this.m_RB_XTime_Minute.Name = "m_RB_XTime_Minute";
      this.m_RB_XTime_Minute.Size = new System.Drawing.Size(128, 16);
      this.m_RB_XTime_Minute.TabIndex = 1;
      this.m_RB_XTime_Minute.Text = "Minutes";
      this.m_RB_XTime_Minute.CheckedChanged += new System.EventHandler(this.m_RB_XTime_Minute_CheckedChanged);
      // 
      // m_RB_XTime_Hour
      // 
      this.m_RB_XTime_Hour.Location = new System.Drawing.Point(8, 31);
      this.m_RB_XTime_Hour.Name = "m_RB_XTime_Hour";
      this.m_RB_XTime_Hour.Size = new System.Drawing.Size(128, 16);
      this.m_RB_XTime_Hour.TabIndex = 0;
      this.m_RB_XTime_Hour.Text = "Hour";
      this.m_RB_XTime_Hour.CheckedChanged += new System.EventHandler(this.m_RB_XTime_Hour_CheckedChanged);
      // 
      // m_GB_Fileheader
      // 
      this.m_GB_Fileheader.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this.m_GB_Fileheader.Controls.Add(this.m_BT_Backcolor_DisplColor);
      this.m_GB_Fileheader.Controls.Add(this.m_BT_Backcolor_SelColor);
      this.m_GB_Fileheader.Controls.Add(this.m_LB_Note);
      this.m_GB_Fileheader.Controls.Add(this.m_LB_Title);
      this.m_GB_Fileheader.Controls.Add(this.m_TB_Note);
      this.m_GB_Fileheader.Controls.Add(this.m_TB_Title);
      this.m_GB_Fileheader.HeaderText = "File";
      this.m_GB_Fileheader.Location = new System.Drawing.Point(420, 8);
      this.m_GB_Fileheader.Name = "m_GB_Fileheader";
      this.m_GB_Fileheader.RootElement.Padding = new System.Windows.Forms.Padding(2, 18, 2, 2);
      this.m_GB_Fileheader.Size = new System.Drawing.Size(266, 232);
      this.m_GB_Fileheader.TabIndex = 4;
      this.m_GB_Fileheader.TabStop = false;
      this.m_GB_Fileheader.Text = "File";
      // 
      // m_BT_Backcolor_DisplColor
      // 
      this.m_BT_Backcolor_DisplColor.Enabled = false;
      this.m_BT_Backcolor_DisplColor.Location = new System.Drawing.Point(237, 43);
      this.m_BT_Backcolor_DisplColor.Name = "m_BT_Backcolor_DisplColor";
      this.m_BT_Backcolor_DisplColor.Size = new System.Drawing.Size(11, 11);
      this.m_BT_Backcolor_DisplColor.TabIndex = 24;
      // 
      // m_BT_Backcolor_SelColor
      // 
      this.m_BT_Backcolor_SelColor.Location = new System.Drawing.Point(232, 38);
      this.m_BT_Backcolor_SelColor.Name = "m_BT_Backcolor_SelColor";
      this.m_BT_Backcolor_SelColor.Size = new System.Drawing.Size(21, 21);
      this.m_BT_Backcolor_SelColor.TabIndex = 2;
      this.m_BT_Backcolor_SelColor.Click += new System.EventHandler(this.m_BT_Backcolor_SelColor_Click);
      // 
      // m_LB_Note
      // 
      this.m_LB_Note.Location = new System.Drawing.Point(8, 62);
      this.m_LB_Note.Name = "m_LB_Note";
      this.m_LB_Note.Size = new System.Drawing.Size(33, 18);
      this.m_LB_Note.TabIndex = 3;
      this.m_LB_Note.Text = "Notiz";
      // 
      // m_LB_Title
      // 
      this.m_LB_Title.Location = new System.Drawing.Point(8, 20);
      this.m_LB_Title.Name = "m_LB_Title";
      this.m_LB_Title.Size = new System.Drawing.Size(27, 18);
      this.m_LB_Title.TabIndex = 0;
      this.m_LB_Title.Text = "Titel";
      // 
      // m_TB_Note
      // 
      this.m_TB_Note.AcceptsReturn = true;
      this.m_TB_Note.AutoSize = false;
      this.m_TB_Note.Location = new System.Drawing.Point(8, 80);
      this.m_TB_Note.Multiline = true;
      this.m_TB_Note.Name = "m_TB_Note";
      this.m_TB_Note.Size = new System.Drawing.Size(246, 144);
      this.m_TB_Note.TabIndex = 4;
      // 
      // m_TB_Title
      // 
      this.m_TB_Title.Location = new System.Drawing.Point(8, 38);
      this.m_TB_Title.Name = "m_TB_Title";
      this.m_TB_Title.Size = new System.Drawing.Size(218, 20);
      this.m_TB_Title.TabIndex = 1;
      this.m_TB_Title.KeyDown += new System.Windows.Forms.KeyEventHandler(this.m_TB_Title_KeyDown);
      this.m_TB_Title.Validating += new System.ComponentModel.CancelEventHandler(this.m_TB_Title_Validating);
      // 
      // m_GB_Filename
      // 
      this.m_GB_Filename.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this.m_GB_Filename.Controls.Add(this.m_BT_Filename);
      this.m_GB_Filename.Controls.Add(this.m_TB_Filename);
      this.m_GB_Filename.HeaderText = "Filename";
      this.m_GB_Filename.Location = new System.Drawing.Point(8, 244);
      this.m_GB_Filename.Name = "m_GB_Filename";
      this.m_GB_Filename.RootElement.Padding = new System.Windows.Forms.Padding(2, 18, 2, 2);
      this.m_GB_Filename.Size = new System.Drawing.Size(592, 56);
      this.m_GB_Filename.TabIndex = 5;
      this.m_GB_Filename.TabStop = false;
      this.m_GB_Filename.Text = "Filename";
      // 
      // m_BT_Filename
      // 
      this.m_BT_Filename.Location = new System.Drawing.Point(556, 20);
      this.m_BT_Filename.Name = "m_BT_Filename";
      this.m_BT_Filename.Size = new System.Drawing.Size(24, 24);
      this.m_BT_Filename.TabIndex = 1;
      this.m_BT_Filename.Text = "...";
      this.m_BT_Filename.Click += new System.EventHandler(this.m_BT_Filename_Click);
      // 
      // m_TB_Filename
      // 
      this.m_TB_Filename.Location = new System.Drawing.Point(6, 22);
      this.m_TB_Filename.Name = "m_TB_Filename";
      this.m_TB_Filename.ReadOnly = true;
      this.m_TB_Filename.Size = new System.Drawing.Size(544, 20);
      this.m_TB_Filename.TabIndex = 0;
      // 
      // m_GB_RecIntervall
      // 
      this.m_GB_RecIntervall.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this.m_GB_RecIntervall.Controls.Add(this.m_LB_RecIntervall_Minutes);
      this.m_GB_RecIntervall.Controls.Add(this.m_UD_RecordIntervall_Minutes);
      this.m_GB_RecIntervall.Controls.Add(this.m_UD_RecordIntervall_sec);
      this.m_GB_RecIntervall.Controls.Add(this.m_LB_RecIntervall_Seconds);
      this.m_GB_RecIntervall.HeaderText = "Recording Intervall";
      this.m_GB_RecIntervall.Location = new System.Drawing.Point(214, 8);
      this.m_GB_RecIntervall.Name = "m_GB_RecIntervall";
      this.m_GB_RecIntervall.RootElement.Padding = new System.Windows.Forms.Padding(2, 18, 2, 2);
      this.m_GB_RecIntervall.Size = new System.Drawing.Size(200, 112);
      this.m_GB_RecIntervall.TabIndex = 1;
      this.m_GB_RecIntervall.TabStop = false;
      this.m_GB_RecIntervall.Text = "Recording Intervall";
      // 
      // m_LB_RecIntervall_Minutes
      // 
      this.m_LB_RecIntervall_Minutes.Location = new System.Drawing.Point(80, 41);
      this.m_LB_RecIntervall_Minutes.Name = "m_LB_RecIntervall_Minutes";
      this.m_LB_RecIntervall_Minutes.Size = new System.Drawing.Size(46, 18);
      this.m_LB_RecIntervall_Minutes.TabIndex = 1;
      this.m_LB_RecIntervall_Minutes.Text = "Minutes";
      // 
      // m_UD_RecordIntervall_Minutes
      // 
      this.m_UD_RecordIntervall_Minutes.BackColor = System.Drawing.SystemColors.Window;
      this.m_UD_RecordIntervall_Minutes.Location = new System.Drawing.Point(8, 39);
      this.m_UD_RecordIntervall_Minutes.Maximum = new decimal(60);
      this.m_UD_RecordIntervall_Minutes.Name = "m_UD_RecordIntervall_Minutes";
      this.m_UD_RecordIntervall_Minutes.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.m_UD_RecordIntervall_Minutes.Size = new System.Drawing.Size(66, 20);
      this.m_UD_RecordIntervall_Minutes.TabIndex = 0;
      this.m_UD_RecordIntervall_Minutes.ValueChanged += new System.EventHandler(this.m_UD_RecordIntervall_Minutes_ValueChanged);
      this.m_UD_RecordIntervall_Minutes.Leave += new System.EventHandler(this.m_UD_RecordIntervall_Minutes_Leave);
      // 
      // m_UD_RecordIntervall_sec
      // 
      this.m_UD_RecordIntervall_sec.BackColor = System.Drawing.SystemColors.Window;
      this.m_UD_RecordIntervall_sec.DecimalPlaces = 3;
      this.m_UD_RecordIntervall_sec.Increment = new decimal(5, 0, 0, false, 3);
      this.m_UD_RecordIntervall_sec.Location = new System.Drawing.Point(8, 70);
      this.m_UD_RecordIntervall_sec.Maximum = new decimal(599, 0, 0, false, 1);
      this.m_UD_RecordIntervall_sec.Name = "m_UD_RecordIntervall_sec";
      this.m_UD_RecordIntervall_sec.Size = new System.Drawing.Size(66, 20);
      this.m_UD_RecordIntervall_sec.TabIndex = 2;
      this.m_UD_RecordIntervall_sec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.m_UD_RecordIntervall_sec.Value = new decimal(5);
      this.m_UD_RecordIntervall_sec.ValueChanged += new System.EventHandler(this.m_UD_RecordIntervall_sec_ValueChanged);
      this.m_UD_RecordIntervall_sec.Leave += new System.EventHandler(this.m_UD_RecordIntervall_sec_Leave);
      this.m_UD_RecordIntervall_sec.Validating += new System.ComponentModel.CancelEventHandler(this.m_UD_RecordIntervall_sec_Validating);
      this.m_UD_RecordIntervall_sec.Validated += new System.EventHandler(this.m_UD_RecordIntervall_sec_Validated);
      // 
      // m_LB_RecIntervall_Seconds
      // 
      this.m_LB_RecIntervall_Seconds.Location = new System.Drawing.Point(80, 72);
      this.m_LB_RecIntervall_Seconds.Name = "m_LB_RecIntervall_Seconds";
      this.m_LB_RecIntervall_Seconds.Size = new System.Drawing.Size(48, 18);
      this.m_LB_RecIntervall_Seconds.TabIndex = 3;
      this.m_LB_RecIntervall_Seconds.Text = "Seconds";
      // 
      // m_GB_RecDuration
      // 
      this.m_GB_RecDuration.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this.m_GB_RecDuration.Controls.Add(this.m_UD_RecordDuration_Min);
      this.m_GB_RecDuration.Controls.Add(this.m_LB_RecDuration_Minutes);
      this.m_GB_RecDuration.Controls.Add(this.m_LB_RecDuration_Hours);
      this.m_GB_RecDuration.Controls.Add(this.m_UD_RecordDuration_Hour);
      this.m_GB_RecDuration.HeaderText = "Recording duration";
      this.m_GB_RecDuration.Location = new System.Drawing.Point(8, 8);
      this.m_GB_RecDuration.Name = "m_GB_RecDuration";
      this.m_GB_RecDuration.RootElement.Padding = new System.Windows.Forms.Padding(2, 18, 2, 2);
      this.m_GB_RecDuration.Size = new System.Drawing.Size(200, 112);
      this.m_GB_RecDuration.TabIndex = 0;
      this.m_GB_RecDuration.TabStop = false;
      this.m_GB_RecDuration.Text = "Recording duration";
      // 
      // m_UD_RecordDuration_Min
      // 
      this.m_UD_RecordDuration_Min.BackColor = System.Drawing.SystemColors.Window;
      this.m_UD_RecordDuration_Min.Location = new System.Drawing.Point(8, 70);
      this.m_UD_RecordDuration_Min.Maximum = new decimal(59);
      this.m_UD_RecordDuration_Min.Name = "m_UD_RecordDuration_Min";
      this.m_UD_RecordDuration_Min.Size = new System.Drawing.Size(66, 20);
      this.m_UD_RecordDuration_Min.TabIndex = 2;
      this.m_UD_RecordDuration_Min.ValueChanged += new System.EventHandler(this.m_UD_RecordDuration_Min_ValueChanged);
      this.m_UD_RecordDuration_Min.Leave += new System.EventHandler(this.m_UD_RecordDuration_Min_Leave);
      // 
      // m_LB_RecDuration_Minutes
      // 
      this.m_LB_RecDuration_Minutes.Location = new System.Drawing.Point(80, 72);
      this.m_LB_RecDuration_Minutes.Name = "m_LB_RecDuration_Minutes";
      this.m_LB_RecDuration_Minutes.Size = new System.Drawing.Size(46, 18);
      this.m_LB_RecDuration_Minutes.TabIndex = 3;
      this.m_LB_RecDuration_Minutes.Text = "Minutes";
      // 
      // m_LB_RecDuration_Hours
      // 
      this.m_LB_RecDuration_Hours.Location = new System.Drawing.Point(80, 41);
      this.m_LB_RecDuration_Hours.Name = "m_LB_RecDuration_Hours";
      this.m_LB_RecDuration_Hours.Size = new System.Drawing.Size(36, 18);
      this.m_LB_RecDuration_Hours.TabIndex = 1;
      this.m_LB_RecDuration_Hours.Text = "Hours";
      // 
      // m_UD_RecordDuration_Hour
      // 
      this.m_UD_RecordDuration_Hour.BackColor = System.Drawing.SystemColors.Window;
      this.m_UD_RecordDuration_Hour.Cursor = System.Windows.Forms.Cursors.Default;
      this.m_UD_RecordDuration_Hour.Location = new System.Drawing.Point(8, 39);
      this.m_UD_RecordDuration_Hour.Name = "m_UD_RecordDuration_Hour";
      this.m_UD_RecordDuration_Hour.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.m_UD_RecordDuration_Hour.Size = new System.Drawing.Size(66, 20);
      this.m_UD_RecordDuration_Hour.TabIndex = 0;
      this.m_UD_RecordDuration_Hour.ValueChanged += new System.EventHandler(this.m_UD_RecordDuration_Hour_ValueChanged);
      this.m_UD_RecordDuration_Hour.Leave += new System.EventHandler(this.m_UD_RecordDuration_Hour_Leave);
      // 
      // saveFileDialog1
      // 
      this.saveFileDialog1.FileName = "doc1";
      // 
      // toolTip1
      // 
      this.toolTip1.OwnerDraw = true;
      // 
      // TrendingConfigurationUserControl
      // 
      this.BackColor = System.Drawing.Color.Transparent;
      this.Controls.Add(this.m_Panel);
      this.Name = "TrendingConfigurationUserControl";
      this.Size = new System.Drawing.Size(700, 314);
      ((System.ComponentModel.ISupportInitialize)(this.m_BT_StartTrending)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_BT_Trending_Stop)).EndInit();
      this.m_Panel.PanelContainer.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.m_Panel)).EndInit();
      this.m_Panel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.m_GB_Ressources)).EndInit();
      this.m_GB_Ressources.ResumeLayout(false);
      this.m_GB_Ressources.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.m_LB_CalcSampelsize)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LB_Sampels)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LB_CalcMemorysize)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LB_CalcFilesize)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LB_Memorysize)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LB_Filesize)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_GB_Time_XAxe)).EndInit();
      this.m_GB_Time_XAxe.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.m_GB_Fileheader)).EndInit();
      this.m_GB_Fileheader.ResumeLayout(false);
      this.m_GB_Fileheader.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.m_BT_Backcolor_DisplColor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_BT_Backcolor_SelColor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LB_Note)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LB_Title)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_TB_Note)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_TB_Title)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_GB_Filename)).EndInit();
      this.m_GB_Filename.ResumeLayout(false);
      this.m_GB_Filename.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.m_BT_Filename)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_TB_Filename)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_GB_RecIntervall)).EndInit();
      this.m_GB_RecIntervall.ResumeLayout(false);
      this.m_GB_RecIntervall.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.m_LB_RecIntervall_Minutes)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_UD_RecordIntervall_Minutes)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_UD_RecordIntervall_sec)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LB_RecIntervall_Seconds)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_GB_RecDuration)).EndInit();
      this.m_GB_RecDuration.ResumeLayout(false);
      this.m_GB_RecDuration.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.m_UD_RecordDuration_Min)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LB_RecDuration_Minutes)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LB_RecDuration_Hours)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_UD_RecordDuration_Hour)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    private Telerik.WinControls.UI.RadScrollablePanel m_Panel;
    private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    private System.Windows.Forms.NumericUpDown m_UD_RecordDuration_Min;
    private System.Windows.Forms.NumericUpDown m_UD_RecordDuration_Hour;
    private Telerik.WinControls.UI.RadTextBox m_TB_Filename;
    private Telerik.WinControls.UI.RadButton m_BT_Filename;
    private Telerik.WinControls.UI.RadButton m_BT_StartTrending;
    private Telerik.WinControls.UI.RadButton m_BT_Trending_Stop;
    private Telerik.WinControls.UI.RadGroupBox m_GB_Fileheader;
    private Telerik.WinControls.UI.RadTextBox m_TB_Title;
    private Telerik.WinControls.UI.RadTextBox m_TB_Note;
    private Telerik.WinControls.UI.RadLabel m_LB_Title;
    private Telerik.WinControls.UI.RadLabel m_LB_Note;
    private Telerik.WinControls.UI.RadGroupBox m_GB_RecIntervall;
    private Telerik.WinControls.UI.RadGroupBox m_GB_RecDuration;
    private Telerik.WinControls.UI.RadLabel m_LB_RecIntervall_Seconds;
    private Telerik.WinControls.UI.RadLabel m_LB_RecDuration_Minutes;
    private Telerik.WinControls.UI.RadLabel m_LB_RecDuration_Hours;
    private Telerik.WinControls.UI.RadGroupBox m_GB_Filename;
    private Telerik.WinControls.UI.RadGroupBox m_GB_Time_XAxe;
    private System.Windows.Forms.RadioButton m_RB_XTime_Hour;
    private System.Windows.Forms.RadioButton m_RB_XTime_Minute;
    private System.Windows.Forms.RadioButton m_RB_XTime_Seconds;
    private Telerik.WinControls.UI.RadLabel m_LB_Filesize;
    private Telerik.WinControls.UI.RadLabel m_LB_Memorysize;
    private Telerik.WinControls.UI.RadLabel m_LB_CalcFilesize;
    private Telerik.WinControls.UI.RadLabel m_LB_CalcMemorysize;
    private Telerik.WinControls.UI.RadGroupBox m_GB_Ressources;
    private System.Windows.Forms.NumericUpDown m_UD_RecordIntervall_sec;
    private System.Windows.Forms.NumericUpDown m_UD_RecordIntervall_Minutes;
    private Telerik.WinControls.UI.RadLabel m_LB_RecIntervall_Minutes;
    private CustomToolTip toolTip1;
    private Telerik.WinControls.UI.RadLabel m_LB_Sampels;
    private Telerik.WinControls.UI.RadLabel m_LB_CalcSampelsize;
    private Telerik.WinControls.UI.RadButton m_BT_Backcolor_SelColor;
    private Telerik.WinControls.UI.RadButton m_BT_Backcolor_DisplColor;
  }
}
