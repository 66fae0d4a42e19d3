namespace telvarel.FlowLab.Gui.Test
{
    partial class TestConfigurationUserControl
    {
        System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            GB_Reports_TE = new Telerik.WinControls.UI.RadGroupBox();
            TB_Reports_TestEquipmentSerialNumber = new Telerik.WinControls.UI.RadTextBox();
            LB_Reports_TestEquipmentSerialNumber = new Telerik.WinControls.UI.RadLabel();
            label2 = new Telerik.WinControls.UI.RadLabel();
            LB_Reports_TestEquipment = new Telerik.WinControls.UI.RadLabel();
            LB_Reports_TestEquipmentCalibrationDate = new Telerik.WinControls.UI.RadLabel();
            TB_Reports_TestEquipmentCalibrationDate = new Telerik.WinControls.UI.RadTextBox();
            LB_Reports_SerialNumberFromDevice = new Telerik.WinControls.UI.RadLabel();
            LB_Reports_CalibDateFromDevice = new Telerik.WinControls.UI.RadLabel();
            GB_Reports_UI = new Telerik.WinControls.UI.RadGroupBox();
            CB_Reports_ImageAutoScale = new Telerik.WinControls.UI.RadCheckBox();
            PNL_Reports_UI_Logo = new System.Windows.Forms.Panel();
            PB_Reports_UI_Logo = new System.Windows.Forms.PictureBox();
            TB_Reports_Company = new Telerik.WinControls.UI.RadTextBox();
            LB_Reports_Logo = new Telerik.WinControls.UI.RadLabel();
            LB_Reports_Company = new Telerik.WinControls.UI.RadLabel();
            TB_Reports_Operator = new Telerik.WinControls.UI.RadTextBox();
            B_Reports_Load = new Telerik.WinControls.UI.RadButton();
            LB_Reports_Operator = new Telerik.WinControls.UI.RadLabel();
            GB_Reports_MI = new Telerik.WinControls.UI.RadGroupBox();
            TB_Reports_CommentEmptyLines = new Telerik.WinControls.UI.RadTextBox();
            LB_Reports_CommentEmptyLines = new Telerik.WinControls.UI.RadLabel();
            TB_Reports_Comment = new Telerik.WinControls.UI.RadTextBox();
            LB_Reports_Comment = new Telerik.WinControls.UI.RadLabel();
            CB_Reports_PrintUniqueId = new Telerik.WinControls.UI.RadCheckBox();
            TB_Reports_Title = new Telerik.WinControls.UI.RadTextBox();
            TB_Reports_UutType = new Telerik.WinControls.UI.RadTextBox();
            TB_Reports_Customer = new Telerik.WinControls.UI.RadTextBox();
            TB_Reports_UutSerialNumber = new Telerik.WinControls.UI.RadTextBox();
            TB_Reports_Department = new Telerik.WinControls.UI.RadTextBox();
            LB_Reports_Department = new Telerik.WinControls.UI.RadLabel();
            TB_Reports_UutBrand = new Telerik.WinControls.UI.RadTextBox();
            LB_Reports_UutBrand = new Telerik.WinControls.UI.RadLabel();
            TB_Reports_UutOperatingHours = new Telerik.WinControls.UI.RadTextBox();
            LB_Reports_UutOperatinHours = new Telerik.WinControls.UI.RadLabel();
            LB_Reports_UutSerialNumber = new Telerik.WinControls.UI.RadLabel();
            LB_Reports_UutType = new Telerik.WinControls.UI.RadLabel();
            LB_Reports_Customer = new Telerik.WinControls.UI.RadLabel();
            LB_Reports_TestName = new Telerik.WinControls.UI.RadLabel();
            LB_Reports_ActualDataReport = new Telerik.WinControls.UI.RadLabel();
            CB_Reports_OutputCurves = new Telerik.WinControls.UI.RadCheckBox();
            LB_Reports_ReportOutput = new Telerik.WinControls.UI.RadLabel();
            CB_Reports_OutputNumerics = new Telerik.WinControls.UI.RadCheckBox();
            PNL_Reports_MI_Signature = new System.Windows.Forms.Panel();
            PB_Reports_MI_Signature = new System.Windows.Forms.PictureBox();
            LB_Reports_MI_Signature = new Telerik.WinControls.UI.RadLabel();
            B_Reports_MI_Load = new Telerik.WinControls.UI.RadButton();
            CB_Reports_UseSignature = new Telerik.WinControls.UI.RadCheckBox();
            ((System.ComponentModel.ISupportInitialize)(GB_Reports_TE)).BeginInit();
            GB_Reports_TE.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(TB_Reports_TestEquipmentSerialNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Reports_TestEquipmentSerialNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Reports_TestEquipment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Reports_TestEquipmentCalibrationDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TB_Reports_TestEquipmentCalibrationDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Reports_SerialNumberFromDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Reports_CalibDateFromDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(GB_Reports_UI)).BeginInit();
            GB_Reports_UI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(CB_Reports_ImageAutoScale)).BeginInit();
            PNL_Reports_UI_Logo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(PB_Reports_UI_Logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TB_Reports_Company)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Reports_Logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Reports_Company)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TB_Reports_Operator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(B_Reports_Load)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Reports_Operator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(GB_Reports_MI)).BeginInit();
            GB_Reports_MI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(TB_Reports_CommentEmptyLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Reports_CommentEmptyLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TB_Reports_Comment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Reports_Comment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CB_Reports_PrintUniqueId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TB_Reports_Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TB_Reports_UutType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TB_Reports_Customer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TB_Reports_UutSerialNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TB_Reports_Department)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Reports_Department)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TB_Reports_UutBrand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Reports_UutBrand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TB_Reports_UutOperatingHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Reports_UutOperatinHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Reports_UutSerialNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Reports_UutType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Reports_Customer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Reports_TestName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Reports_ActualDataReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CB_Reports_OutputCurves)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Reports_ReportOutput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CB_Reports_OutputNumerics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PB_Reports_MI_Signature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Reports_MI_Signature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(B_Reports_MI_Load)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CB_Reports_UseSignature)).BeginInit();
            SuspendLayout();
            // 
            // GB_Reports_TE
            // 
            GB_Reports_TE.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            GB_Reports_TE.Controls.Add(TB_Reports_TestEquipmentSerialNumber);
            GB_Reports_TE.Controls.Add(LB_Reports_TestEquipmentSerialNumber);
            GB_Reports_TE.Controls.Add(label2);
            GB_Reports_TE.Controls.Add(LB_Reports_TestEquipment);
            GB_Reports_TE.Controls.Add(LB_Reports_TestEquipmentCalibrationDate);
            GB_Reports_TE.Controls.Add(TB_Reports_TestEquipmentCalibrationDate);
            GB_Reports_TE.Controls.Add(LB_Reports_SerialNumberFromDevice);
            GB_Reports_TE.Controls.Add(LB_Reports_CalibDateFromDevice);
            GB_Reports_TE.HeaderText = "Test Equipment";
            GB_Reports_TE.Location = new System.Drawing.Point(3, 3);
            GB_Reports_TE.Name = "GB_Reports_TE";
            GB_Reports_TE.RootElement.Padding = new System.Windows.Forms.Padding(2, 18, 2, 2);
            GB_Reports_TE.Size = new System.Drawing.Size(368, 104);
            GB_Reports_TE.TabIndex = 22;
            GB_Reports_TE.TabStop = false;
            GB_Reports_TE.Text = "Test Equipment";
            // 
            // TB_Reports_TestEquipmentSerialNumber
            // 
            TB_Reports_TestEquipmentSerialNumber.Location = new System.Drawing.Point(120, 48);
            TB_Reports_TestEquipmentSerialNumber.Name = "TB_Reports_TestEquipmentSerialNumber";
            TB_Reports_TestEquipmentSerialNumber.Size = new System.Drawing.Size(80, 20);
            TB_Reports_TestEquipmentSerialNumber.TabIndex = 5;
            // 
            // LB_Reports_TestEquipmentSerialNumber
            // 
            LB_Reports_TestEquipmentSerialNumber.Location = new System.Drawing.Point(8, 52);
            LB_Reports_TestEquipmentSerialNumber.Name = "LB_Reports_TestEquipmentSerialNumber";
            LB_Reports_TestEquipmentSerialNumber.Size = new System.Drawing.Size(78, 18);
            LB_Reports_TestEquipmentSerialNumber.TabIndex = 4;
            LB_Reports_TestEquipmentSerialNumber.Text = "Serial Number";
            // 
            // label2
            // 
            label2.Location = new System.Drawing.Point(120, 28);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(2, 2);
            label2.TabIndex = 3;
            // 
            // LB_Reports_TestEquipment
            // 
            LB_Reports_TestEquipment.Location = new System.Drawing.Point(8, 28);
            LB_Reports_TestEquipment.Name = "LB_Reports_TestEquipment";
            LB_Reports_TestEquipment.Size = new System.Drawing.Size(84, 18);
            LB_Reports_TestEquipment.TabIndex = 2;
            LB_Reports_TestEquipment.Text = "Test Equipment";
            // 
            // LB_Reports_TestEquipmentCalibrationDate
            // 
            LB_Reports_TestEquipmentCalibrationDate.Location = new System.Drawing.Point(8, 76);
            LB_Reports_TestEquipmentCalibrationDate.Name = "LB_Reports_TestEquipmentCalibrationDate";
            LB_Reports_TestEquipmentCalibrationDate.Size = new System.Drawing.Size(87, 18);
            LB_Reports_TestEquipmentCalibrationDate.TabIndex = 6;
            LB_Reports_TestEquipmentCalibrationDate.Text = "Calibration Date";
            // 
            // TB_Reports_TestEquipmentCalibrationDate
            // 
            TB_Reports_TestEquipmentCalibrationDate.Location = new System.Drawing.Point(120, 72);
            TB_Reports_TestEquipmentCalibrationDate.Name = "TB_Reports_TestEquipmentCalibrationDate";
            TB_Reports_TestEquipmentCalibrationDate.Size = new System.Drawing.Size(80, 20);
            TB_Reports_TestEquipmentCalibrationDate.TabIndex = 7;
            // 
            // LB_Reports_SerialNumberFromDevice
            // 
            LB_Reports_SerialNumberFromDevice.Location = new System.Drawing.Point(120, 52);
            LB_Reports_SerialNumberFromDevice.Name = "LB_Reports_SerialNumberFromDevice";
            LB_Reports_SerialNumberFromDevice.Size = new System.Drawing.Size(193, 18);
            LB_Reports_SerialNumberFromDevice.TabIndex = 8;
            LB_Reports_SerialNumberFromDevice.Text = "LB_Reports_SerialNumberFromDevice";
            // 
            // LB_Reports_CalibDateFromDevice
            // 
            LB_Reports_CalibDateFromDevice.Location = new System.Drawing.Point(120, 76);
            LB_Reports_CalibDateFromDevice.Name = "LB_Reports_CalibDateFromDevice";
            LB_Reports_CalibDateFromDevice.Size = new System.Drawing.Size(173, 18);
            LB_Reports_CalibDateFromDevice.TabIndex = 9;
            LB_Reports_CalibDateFromDevice.Text = "LB_Reports_CalibDateFromDevice";
            // 
            // GB_Reports_UI
            // 
            GB_Reports_UI.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            GB_Reports_UI.Controls.Add(CB_Reports_ImageAutoScale);
            GB_Reports_UI.Controls.Add(PNL_Reports_UI_Logo);
            GB_Reports_UI.Controls.Add(TB_Reports_Company);
            GB_Reports_UI.Controls.Add(LB_Reports_Logo);
            GB_Reports_UI.Controls.Add(LB_Reports_Company);
            GB_Reports_UI.Controls.Add(TB_Reports_Operator);
            GB_Reports_UI.Controls.Add(B_Reports_Load);
            GB_Reports_UI.Controls.Add(LB_Reports_Operator);
            GB_Reports_UI.HeaderText = "User Information";
            GB_Reports_UI.Location = new System.Drawing.Point(3, 115);
            GB_Reports_UI.Name = "GB_Reports_UI";
            GB_Reports_UI.RootElement.Padding = new System.Windows.Forms.Padding(2, 18, 2, 2);
            GB_Reports_UI.Size = new System.Drawing.Size(752, 136);
            GB_Reports_UI.TabIndex = 24;
            GB_Reports_UI.TabStop = false;
            GB_Reports_UI.Text = "User Information";
            // 
            // CB_Reports_ImageAutoScale
            // 
            CB_Reports_ImageAutoScale.Location = new System.Drawing.Point(384, 80);
            CB_Reports_ImageAutoScale.Name = "CB_Reports_ImageAutoScale";
            CB_Reports_ImageAutoScale.Size = new System.Drawing.Size(70, 18);
            CB_Reports_ImageAutoScale.TabIndex = 18;
            CB_Reports_ImageAutoScale.Text = "AutoScale";
            // 
            // PNL_Reports_UI_Logo
            // 
            PNL_Reports_UI_Logo.AutoScroll = true;
            PNL_Reports_UI_Logo.Controls.Add(PB_Reports_UI_Logo);
            PNL_Reports_UI_Logo.Location = new System.Drawing.Point(496, 24);
            PNL_Reports_UI_Logo.Name = "PNL_Reports_UI_Logo";
            PNL_Reports_UI_Logo.Size = new System.Drawing.Size(248, 104);
            PNL_Reports_UI_Logo.TabIndex = 20;
            // 
            // PB_Reports_UI_Logo
            // 
            PB_Reports_UI_Logo.BackColor = System.Drawing.Color.Transparent;
            PB_Reports_UI_Logo.Location = new System.Drawing.Point(0, 0);
            PB_Reports_UI_Logo.Name = "PB_Reports_UI_Logo";
            PB_Reports_UI_Logo.Size = new System.Drawing.Size(152, 56);
            PB_Reports_UI_Logo.TabIndex = 8;
            PB_Reports_UI_Logo.TabStop = false;
            // 
            // TB_Reports_Company
            // 
            TB_Reports_Company.AcceptsReturn = true;
            TB_Reports_Company.AutoSize = false;
            TB_Reports_Company.Location = new System.Drawing.Point(120, 24);
            TB_Reports_Company.Multiline = true;
            TB_Reports_Company.Name = "TB_Reports_Company";
            TB_Reports_Company.Size = new System.Drawing.Size(248, 76);
            TB_Reports_Company.TabIndex = 14;
            // 
            // LB_Reports_Logo
            // 
            LB_Reports_Logo.Location = new System.Drawing.Point(384, 28);
            LB_Reports_Logo.Name = "LB_Reports_Logo";
            LB_Reports_Logo.Size = new System.Drawing.Size(31, 18);
            LB_Reports_Logo.TabIndex = 17;
            LB_Reports_Logo.Text = "Logo";
            // 
            // LB_Reports_Company
            // 
            LB_Reports_Company.Location = new System.Drawing.Point(8, 28);
            LB_Reports_Company.Name = "LB_Reports_Company";
            LB_Reports_Company.Size = new System.Drawing.Size(54, 18);
            LB_Reports_Company.TabIndex = 13;
            LB_Reports_Company.Text = "Company";
            // 
            // TB_Reports_Operator
            // 
            TB_Reports_Operator.Location = new System.Drawing.Point(120, 104);
            TB_Reports_Operator.Name = "TB_Reports_Operator";
            TB_Reports_Operator.Size = new System.Drawing.Size(248, 20);
            TB_Reports_Operator.TabIndex = 16;
            // 
            // B_Reports_Load
            // 
            B_Reports_Load.Location = new System.Drawing.Point(384, 102);
            B_Reports_Load.Name = "B_Reports_Load";
            B_Reports_Load.Size = new System.Drawing.Size(104, 25);
            B_Reports_Load.TabIndex = 19;
            B_Reports_Load.Text = "Load...";
            B_Reports_Load.Click += B_Load_Click;
            // 
            // LB_Reports_Operator
            // 
            LB_Reports_Operator.Location = new System.Drawing.Point(8, 108);
            LB_Reports_Operator.Name = "LB_Reports_Operator";
            LB_Reports_Operator.Size = new System.Drawing.Size(86, 18);
            LB_Reports_Operator.TabIndex = 15;
            LB_Reports_Operator.Text = "Operator/Tester";
            // 
            // GB_Reports_MI
            // 
            GB_Reports_MI.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            GB_Reports_MI.Controls.Add(TB_Reports_CommentEmptyLines);
            GB_Reports_MI.Controls.Add(LB_Reports_CommentEmptyLines);
            GB_Reports_MI.Controls.Add(TB_Reports_Comment);
            GB_Reports_MI.Controls.Add(LB_Reports_Comment);
            GB_Reports_MI.Controls.Add(CB_Reports_PrintUniqueId);
            GB_Reports_MI.Controls.Add(TB_Reports_Title);
            GB_Reports_MI.Controls.Add(TB_Reports_UutType);
            GB_Reports_MI.Controls.Add(TB_Reports_Customer);
            GB_Reports_MI.Controls.Add(TB_Reports_UutSerialNumber);
            GB_Reports_MI.Controls.Add(TB_Reports_Department);
            GB_Reports_MI.Controls.Add(LB_Reports_Department);
            GB_Reports_MI.Controls.Add(TB_Reports_UutBrand);
            GB_Reports_MI.Controls.Add(LB_Reports_UutBrand);
            GB_Reports_MI.Controls.Add(TB_Reports_UutOperatingHours);
            GB_Reports_MI.Controls.Add(LB_Reports_UutOperatinHours);
            GB_Reports_MI.Controls.Add(LB_Reports_UutSerialNumber);
            GB_Reports_MI.Controls.Add(LB_Reports_UutType);
            GB_Reports_MI.Controls.Add(LB_Reports_Customer);
            GB_Reports_MI.Controls.Add(LB_Reports_TestName);
            GB_Reports_MI.Controls.Add(PNL_Reports_MI_Signature);
            GB_Reports_MI.Controls.Add(LB_Reports_MI_Signature);
            GB_Reports_MI.Controls.Add(B_Reports_MI_Load);
            GB_Reports_MI.Controls.Add(CB_Reports_UseSignature);
            GB_Reports_MI.HeaderText = "Measurement Information";
            GB_Reports_MI.Location = new System.Drawing.Point(3, 259);
            GB_Reports_MI.Name = "GB_Reports_MI";
            GB_Reports_MI.RootElement.Padding = new System.Windows.Forms.Padding(2, 18, 2, 2);
            GB_Reports_MI.Size = new System.Drawing.Size(752, 328);
            GB_Reports_MI.TabIndex = 25;
            GB_Reports_MI.TabStop = false;
            GB_Reports_MI.Text = "Measurement Information";
            // 
            // TB_Reports_CommentEmptyLines
            // 
            TB_Reports_CommentEmptyLines.Location = new System.Drawing.Point(600, 136);
            TB_Reports_CommentEmptyLines.Name = "TB_Reports_CommentEmptyLines";
            TB_Reports_CommentEmptyLines.Size = new System.Drawing.Size(48, 20);
            TB_Reports_CommentEmptyLines.TabIndex = 39;
            TB_Reports_CommentEmptyLines.TextChanged += TB_Comment_TextChanged;
            // 
            // LB_Reports_CommentEmptyLines
            // 
            LB_Reports_CommentEmptyLines.Location = new System.Drawing.Point(496, 140);
            LB_Reports_CommentEmptyLines.Name = "LB_Reports_CommentEmptyLines";
            LB_Reports_CommentEmptyLines.Size = new System.Drawing.Size(63, 18);
            LB_Reports_CommentEmptyLines.TabIndex = 38;
            LB_Reports_CommentEmptyLines.Text = "Empty lines";
            // 
            // TB_Reports_Comment
            // 
            TB_Reports_Comment.AcceptsReturn = true;
            TB_Reports_Comment.AutoSize = false;
            TB_Reports_Comment.Location = new System.Drawing.Point(496, 24);
            TB_Reports_Comment.Multiline = true;
            TB_Reports_Comment.Name = "TB_Reports_Comment";
            TB_Reports_Comment.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            TB_Reports_Comment.Size = new System.Drawing.Size(248, 104);
            TB_Reports_Comment.TabIndex = 37;
            // 
            // LB_Reports_Comment
            // 
            LB_Reports_Comment.Location = new System.Drawing.Point(384, 28);
            LB_Reports_Comment.Name = "LB_Reports_Comment";
            LB_Reports_Comment.Size = new System.Drawing.Size(56, 18);
            LB_Reports_Comment.TabIndex = 36;
            LB_Reports_Comment.Text = "Comment";
            // 
            // CB_Reports_PrintUniqueId
            // 
            CB_Reports_PrintUniqueId.Location = new System.Drawing.Point(496, 188);
            CB_Reports_PrintUniqueId.Name = "CB_Reports_PrintUniqueId";
            CB_Reports_PrintUniqueId.Size = new System.Drawing.Size(94, 18);
            CB_Reports_PrintUniqueId.TabIndex = 40;
            CB_Reports_PrintUniqueId.Text = "Print unique Id";
            // 
            // TB_Reports_Title
            // 
            TB_Reports_Title.Location = new System.Drawing.Point(120, 24);
            TB_Reports_Title.Name = "TB_Reports_Title";
            TB_Reports_Title.Size = new System.Drawing.Size(248, 20);
            TB_Reports_Title.TabIndex = 23;
            // 
            // TB_Reports_UutType
            // 
            TB_Reports_UutType.Location = new System.Drawing.Point(120, 136);
            TB_Reports_UutType.Name = "TB_Reports_UutType";
            TB_Reports_UutType.Size = new System.Drawing.Size(248, 20);
            TB_Reports_UutType.TabIndex = 31;
            // 
            // TB_Reports_Customer
            // 
            TB_Reports_Customer.Location = new System.Drawing.Point(120, 48);
            TB_Reports_Customer.Name = "TB_Reports_Customer";
            TB_Reports_Customer.Size = new System.Drawing.Size(248, 20);
            TB_Reports_Customer.TabIndex = 25;
            // 
            // TB_Reports_UutSerialNumber
            // 
            TB_Reports_UutSerialNumber.Location = new System.Drawing.Point(120, 160);
            TB_Reports_UutSerialNumber.Name = "TB_Reports_UutSerialNumber";
            TB_Reports_UutSerialNumber.Size = new System.Drawing.Size(248, 20);
            TB_Reports_UutSerialNumber.TabIndex = 33;
            // 
            // TB_Reports_Department
            // 
            TB_Reports_Department.Location = new System.Drawing.Point(120, 72);
            TB_Reports_Department.Name = "TB_Reports_Department";
            TB_Reports_Department.Size = new System.Drawing.Size(248, 20);
            TB_Reports_Department.TabIndex = 27;
            // 
            // LB_Reports_Department
            // 
            LB_Reports_Department.Location = new System.Drawing.Point(8, 76);
            LB_Reports_Department.Name = "LB_Reports_Department";
            LB_Reports_Department.Size = new System.Drawing.Size(66, 18);
            LB_Reports_Department.TabIndex = 26;
            LB_Reports_Department.Text = "Department";
            // 
            // TB_Reports_UutBrand
            // 
            TB_Reports_UutBrand.Location = new System.Drawing.Point(120, 112);
            TB_Reports_UutBrand.Name = "TB_Reports_UutBrand";
            TB_Reports_UutBrand.Size = new System.Drawing.Size(248, 20);
            TB_Reports_UutBrand.TabIndex = 29;
            // 
            // LB_Reports_UutBrand
            // 
            LB_Reports_UutBrand.Location = new System.Drawing.Point(8, 116);
            LB_Reports_UutBrand.Name = "LB_Reports_UutBrand";
            LB_Reports_UutBrand.Size = new System.Drawing.Size(68, 18);
            LB_Reports_UutBrand.TabIndex = 28;
            LB_Reports_UutBrand.Text = "Brand Name";
            // 
            // TB_Reports_UutOperatingHours
            // 
            TB_Reports_UutOperatingHours.Location = new System.Drawing.Point(120, 184);
            TB_Reports_UutOperatingHours.Name = "TB_Reports_UutOperatingHours";
            TB_Reports_UutOperatingHours.Size = new System.Drawing.Size(248, 20);
            TB_Reports_UutOperatingHours.TabIndex = 35;
            // 
            // LB_Reports_UutOperatinHours
            // 
            LB_Reports_UutOperatinHours.Location = new System.Drawing.Point(8, 188);
            LB_Reports_UutOperatinHours.Name = "LB_Reports_UutOperatinHours";
            LB_Reports_UutOperatinHours.Size = new System.Drawing.Size(90, 18);
            LB_Reports_UutOperatinHours.TabIndex = 34;
            LB_Reports_UutOperatinHours.Text = "Operating Hours";
            // 
            // LB_Reports_UutSerialNumber
            // 
            LB_Reports_UutSerialNumber.Location = new System.Drawing.Point(8, 164);
            LB_Reports_UutSerialNumber.Name = "LB_Reports_UutSerialNumber";
            LB_Reports_UutSerialNumber.Size = new System.Drawing.Size(78, 18);
            LB_Reports_UutSerialNumber.TabIndex = 32;
            LB_Reports_UutSerialNumber.Text = "Serial Number";
            // 
            // LB_Reports_UutType
            // 
            LB_Reports_UutType.Location = new System.Drawing.Point(8, 140);
            LB_Reports_UutType.Name = "LB_Reports_UutType";
            LB_Reports_UutType.Size = new System.Drawing.Size(30, 18);
            LB_Reports_UutType.TabIndex = 30;
            LB_Reports_UutType.Text = "Type";
            // 
            // LB_Reports_Customer
            // 
            LB_Reports_Customer.Location = new System.Drawing.Point(8, 52);
            LB_Reports_Customer.Name = "LB_Reports_Customer";
            LB_Reports_Customer.Size = new System.Drawing.Size(55, 18);
            LB_Reports_Customer.TabIndex = 24;
            LB_Reports_Customer.Text = "Customer";
            // 
            // LB_Reports_TestName
            // 
            LB_Reports_TestName.Location = new System.Drawing.Point(8, 28);
            LB_Reports_TestName.Name = "LB_Reports_TestName";
            LB_Reports_TestName.Size = new System.Drawing.Size(73, 18);
            LB_Reports_TestName.TabIndex = 22;
            LB_Reports_TestName.Text = "Name of Test";
            // 
            // LB_Reports_ActualDataReport
            // 
            LB_Reports_ActualDataReport.Location = new System.Drawing.Point(8, 28);
            LB_Reports_ActualDataReport.Name = "LB_Reports_ActualDataReport";
            LB_Reports_ActualDataReport.Size = new System.Drawing.Size(101, 18);
            LB_Reports_ActualDataReport.TabIndex = 12;
            LB_Reports_ActualDataReport.Text = "Actual Data Report";
            // 
            // CB_Reports_OutputCurves
            // 
            CB_Reports_OutputCurves.Location = new System.Drawing.Point(112, 52);
            CB_Reports_OutputCurves.Name = "CB_Reports_OutputCurves";
            CB_Reports_OutputCurves.Size = new System.Drawing.Size(54, 18);
            CB_Reports_OutputCurves.TabIndex = 10;
            CB_Reports_OutputCurves.Text = "Curves";
            // 
            // LB_Reports_ReportOutput
            // 
            LB_Reports_ReportOutput.Location = new System.Drawing.Point(8, 52);
            LB_Reports_ReportOutput.Name = "LB_Reports_ReportOutput";
            LB_Reports_ReportOutput.Size = new System.Drawing.Size(79, 18);
            LB_Reports_ReportOutput.TabIndex = 9;
            LB_Reports_ReportOutput.Text = "Report Output";
            // 
            // CB_Reports_OutputNumerics
            // 
            CB_Reports_OutputNumerics.Location = new System.Drawing.Point(112, 76);
            CB_Reports_OutputNumerics.Name = "CB_Reports_OutputNumerics";
            CB_Reports_OutputNumerics.Size = new System.Drawing.Size(67, 18);
            CB_Reports_OutputNumerics.TabIndex = 11;
            CB_Reports_OutputNumerics.Text = "Numerics";
            // 
            // PNL_Reports_MI_Signature
            // 
            PNL_Reports_MI_Signature.AutoScroll = true;
            PNL_Reports_MI_Signature.Controls.Add(PB_Reports_MI_Signature);
            PNL_Reports_MI_Signature.Location = new System.Drawing.Point(120, 212);
            PNL_Reports_MI_Signature.Name = "PNL_Reports_MI_Signature";
            PNL_Reports_MI_Signature.Size = new System.Drawing.Size(248, 104);
            PNL_Reports_MI_Signature.TabIndex = 40;
            // 
            // PB_Reports_MI_Signature
            // 
            PB_Reports_MI_Signature.BackColor = System.Drawing.Color.Transparent;
            PB_Reports_MI_Signature.Location = new System.Drawing.Point(0, 0);
            PB_Reports_MI_Signature.Name = "PB_Reports_MI_Signature";
            PB_Reports_MI_Signature.Size = new System.Drawing.Size(152, 56);
            PB_Reports_MI_Signature.TabIndex = 41;
            PB_Reports_MI_Signature.TabStop = false;
            // 
            // LB_Reports_MI_Signature
            // 
            LB_Reports_MI_Signature.Location = new System.Drawing.Point(8, 216);
            LB_Reports_MI_Signature.Name = "LB_Reports_MI_Signature";
            LB_Reports_MI_Signature.Size = new System.Drawing.Size(31, 18);
            LB_Reports_MI_Signature.TabIndex = 42;
            LB_Reports_MI_Signature.Text = "Signature";
            // 
            // B_Reports_MI_Load
            // 
            B_Reports_MI_Load.Location = new System.Drawing.Point(8, 290);
            B_Reports_MI_Load.Name = "B_Reports_MI_Load";
            B_Reports_MI_Load.Size = new System.Drawing.Size(104, 25);
            B_Reports_MI_Load.TabIndex = 43;
            B_Reports_MI_Load.Text = "Load...";
            B_Reports_MI_Load.Click += B_Load_Click_1;
            // 
            // CB_Reports_UseSignature
            // 
            CB_Reports_UseSignature.Location = new System.Drawing.Point(8, 268);
            CB_Reports_UseSignature.Name = "CB_Reports_UseSignature";
            CB_Reports_UseSignature.Size = new System.Drawing.Size(70, 18);
            CB_Reports_UseSignature.TabIndex = 44;
            CB_Reports_UseSignature.Text = "Use Signature";
            // 
            // TestConfigurationUserControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.Transparent;
            Controls.Add(GB_Reports_TE);
            Controls.Add(GB_Reports_UI);
            Controls.Add(GB_Reports_MI);
            Name = "TestConfigurationUserControl";
            Size = new System.Drawing.Size(779, 620);
            Load += OnLoaded;
            VisibleChanged += OnVisibilityChanged;
            ((System.ComponentModel.ISupportInitialize)(GB_Reports_TE)).EndInit();
            GB_Reports_TE.ResumeLayout(false);
            GB_Reports_TE.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(TB_Reports_TestEquipmentSerialNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Reports_TestEquipmentSerialNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Reports_TestEquipment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Reports_TestEquipmentCalibrationDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TB_Reports_TestEquipmentCalibrationDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Reports_SerialNumberFromDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Reports_CalibDateFromDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(GB_Reports_UI)).EndInit();
            GB_Reports_UI.ResumeLayout(false);
            GB_Reports_UI.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(CB_Reports_ImageAutoScale)).EndInit();
            PNL_Reports_UI_Logo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(PB_Reports_UI_Logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TB_Reports_Company)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Reports_Logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Reports_Company)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TB_Reports_Operator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(B_Reports_Load)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Reports_Operator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(GB_Reports_MI)).EndInit();
            GB_Reports_MI.ResumeLayout(false);
            GB_Reports_MI.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(TB_Reports_CommentEmptyLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Reports_CommentEmptyLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TB_Reports_Comment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Reports_Comment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CB_Reports_PrintUniqueId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TB_Reports_Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TB_Reports_UutType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TB_Reports_Customer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TB_Reports_UutSerialNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TB_Reports_Department)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Reports_Department)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TB_Reports_UutBrand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Reports_UutBrand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TB_Reports_UutOperatingHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Reports_UutOperatinHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Reports_UutSerialNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Reports_UutType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Reports_Customer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Reports_TestName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Reports_ActualDataReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CB_Reports_OutputCurves)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Reports_ReportOutput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CB_Reports_OutputNumerics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PB_Reports_MI_Signature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Reports_MI_Signature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(B_Reports_MI_Load)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CB_Reports_UseSignature)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private Telerik.WinControls.UI.RadGroupBox GB_Reports_TE;
        private Telerik.WinControls.UI.RadTextBox TB_Reports_TestEquipmentSerialNumber;
        private Telerik.WinControls.UI.RadLabel LB_Reports_TestEquipmentSerialNumber;
        private Telerik.WinControls.UI.RadLabel label2;
        private Telerik.WinControls.UI.RadLabel LB_Reports_TestEquipment;
        private Telerik.WinControls.UI.RadLabel LB_Reports_TestEquipmentCalibrationDate;
        private Telerik.WinControls.UI.RadTextBox TB_Reports_TestEquipmentCalibrationDate;
        private Telerik.WinControls.UI.RadLabel LB_Reports_SerialNumberFromDevice;
        private Telerik.WinControls.UI.RadLabel LB_Reports_CalibDateFromDevice;
        private Telerik.WinControls.UI.RadGroupBox GB_Reports_UI;
        private Telerik.WinControls.UI.RadCheckBox CB_Reports_ImageAutoScale;
        private System.Windows.Forms.Panel PNL_Reports_UI_Logo;
        private System.Windows.Forms.PictureBox PB_Reports_UI_Logo;
        private Telerik.WinControls.UI.RadTextBox TB_Reports_Company;
        private Telerik.WinControls.UI.RadLabel LB_Reports_Logo;
        private Telerik.WinControls.UI.RadLabel LB_Reports_Company;
        private Telerik.WinControls.UI.RadTextBox TB_Reports_Operator;
        private Telerik.WinControls.UI.RadButton B_Reports_Load;
        private Telerik.WinControls.UI.RadLabel LB_Reports_Operator;
        private Telerik.WinControls.UI.RadGroupBox GB_Reports_MI;
        private Telerik.WinControls.UI.RadTextBox TB_Reports_CommentEmptyLines;
        private Telerik.WinControls.UI.RadLabel LB_Reports_CommentEmptyLines;
        private Telerik.WinControls.UI.RadTextBox TB_Reports_Comment;
        private Telerik.WinControls.UI.RadLabel LB_Reports_Comment;
        private Telerik.WinControls.UI.RadCheckBox CB_Reports_PrintUniqueId;
        private Telerik.WinControls.UI.RadTextBox TB_Reports_Title;
        private Telerik.WinControls.UI.RadTextBox TB_Reports_UutType;
        private Telerik.WinControls.UI.RadTextBox TB_Reports_Customer;
        private Telerik.WinControls.UI.RadTextBox TB_Reports_UutSerialNumber;
        private Telerik.WinControls.UI.RadTextBox TB_Reports_Department;
        private Telerik.WinControls.UI.RadLabel LB_Reports_Department;
        private Telerik.WinControls.UI.RadTextBox TB_Reports_UutBrand;
        private Telerik.WinControls.UI.RadLabel LB_Reports_UutBrand;
        private Telerik.WinControls.UI.RadTextBox TB_Reports_UutOperatingHours;
        private Telerik.WinControls.UI.RadLabel LB_Reports_UutOperatinHours;
        private Telerik.WinControls.UI.RadLabel LB_Reports_UutSerialNumber;
        private Telerik.WinControls.UI.RadLabel LB_Reports_UutType;
        private Telerik.WinControls.UI.RadLabel LB_Reports_Customer;
        private Telerik.WinControls.UI.RadLabel LB_Reports_TestName;
        private Telerik.WinControls.UI.RadLabel LB_Reports_ActualDataReport;
        private Telerik.WinControls.UI.RadCheckBox CB_Reports_OutputCurves;
        private Telerik.WinControls.UI.RadLabel LB_Reports_ReportOutput;
        private Telerik.WinControls.UI.RadCheckBox CB_Reports_OutputNumerics;
        private System.Windows.Forms.Panel PNL_Reports_MI_Signature;
        private System.Windows.Forms.PictureBox PB_Reports_MI_Signature;
        private Telerik.WinControls.UI.RadLabel LB_Reports_MI_Signature;
        private Telerik.WinControls.UI.RadButton B_Reports_MI_Load;
        private Telerik.WinControls.UI.RadCheckBox CB_Reports_UseSignature;
    }
}
