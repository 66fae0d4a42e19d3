namespace telvarel.FlowLab.Gui.Options
{
    partial class OptionsGasTypeUserControl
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsGasTypeUserControl));
            GB_Gas = new Telerik.WinControls.UI.RadGroupBox();
            P_Gas_CustomGasParameters = new System.Windows.Forms.Panel();
            picCustomGasViscosityCoefficient = new System.Windows.Forms.PictureBox();
            picCustomGasViscosity = new System.Windows.Forms.PictureBox();
            picCustomGasDensity = new System.Windows.Forms.PictureBox();
            btnCustomGasCalculator = new Telerik.WinControls.UI.RadButton();
            LB_Gas_CustomGasViscosity = new Telerik.WinControls.UI.RadLabel();
            TB_Gas_CustomGasViscosity = new Telerik.WinControls.UI.RadTextBox();
            LB_Gas_CustomGasViscosityUnit = new Telerik.WinControls.UI.RadLabel();
            LB_Gas_CustomGasDensity = new Telerik.WinControls.UI.RadLabel();
            TB_Gas_CustomGasDensity = new Telerik.WinControls.UI.RadTextBox();
            LB_Gas_CustomGasDensityUnit = new Telerik.WinControls.UI.RadLabel();
            LB_Gas_CustomGasViscosityCoefficient = new Telerik.WinControls.UI.RadLabel();
            TB_Gas_CustomGasViscosityCoefficient = new Telerik.WinControls.UI.RadTextBox();
            LB_Gas_CustomGasViscosityCoefficientUnit = new Telerik.WinControls.UI.RadLabel();
            RB_Gas_CustomGas = new Telerik.WinControls.UI.RadRadioButton();
            picLine4 = new System.Windows.Forms.PictureBox();
            P_Gas_HeOxyConcentration = new System.Windows.Forms.Panel();
            TB_Gas_HeOxyConcentration = new Telerik.WinControls.UI.RadMaskedEditBox();
            LB_Gas_HeOxyConcentrationUnit = new Telerik.WinControls.UI.RadLabel();
            P_Gas_N2oOxyConcentration = new System.Windows.Forms.Panel();
            TB_Gas_N2oOxyConcentration = new Telerik.WinControls.UI.RadMaskedEditBox();
            LB_Gas_N2oOxyConcentrationUnit = new Telerik.WinControls.UI.RadLabel();
            picLine1 = new System.Windows.Forms.PictureBox();
            RB_Gas_Heliox = new Telerik.WinControls.UI.RadRadioButton();
            RB_Gas_HeOxygenAuto = new Telerik.WinControls.UI.RadRadioButton();
            RB_Gas_HeOxygenManual = new Telerik.WinControls.UI.RadRadioButton();
            P_Gas_AirOxyConcentration = new System.Windows.Forms.Panel();
            TB_Gas_AirOxyConcentration = new Telerik.WinControls.UI.RadMaskedEditBox();
            LB_Gas_AirOxyConcentrationUnit = new Telerik.WinControls.UI.RadLabel();
            RB_Gas_AirOxygenAuto = new Telerik.WinControls.UI.RadRadioButton();
            RB_Gas_N2oOxygenManual = new Telerik.WinControls.UI.RadRadioButton();
            RB_Gas_AirOxygenManual = new Telerik.WinControls.UI.RadRadioButton();
            RB_Gas_Air = new Telerik.WinControls.UI.RadRadioButton();
            RB_Gas_N2oOxygenAuto = new Telerik.WinControls.UI.RadRadioButton();
            RB_Gas_N2 = new Telerik.WinControls.UI.RadRadioButton();
            RB_Gas_CO2 = new Telerik.WinControls.UI.RadRadioButton();
            picLine2 = new System.Windows.Forms.PictureBox();
            picLine3 = new System.Windows.Forms.PictureBox();
            toolTip1 = new CustomToolTip();
            ((System.ComponentModel.ISupportInitialize)(GB_Gas)).BeginInit();
            GB_Gas.SuspendLayout();
            P_Gas_CustomGasParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(picCustomGasViscosityCoefficient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(picCustomGasViscosity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(picCustomGasDensity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(btnCustomGasCalculator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Gas_CustomGasViscosity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TB_Gas_CustomGasViscosity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Gas_CustomGasViscosityUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Gas_CustomGasDensity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TB_Gas_CustomGasDensity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Gas_CustomGasDensityUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Gas_CustomGasViscosityCoefficient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TB_Gas_CustomGasViscosityCoefficient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Gas_CustomGasViscosityCoefficientUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(RB_Gas_CustomGas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(picLine4)).BeginInit();
            P_Gas_HeOxyConcentration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(TB_Gas_HeOxyConcentration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Gas_HeOxyConcentrationUnit)).BeginInit();
            P_Gas_N2oOxyConcentration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(TB_Gas_N2oOxyConcentration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Gas_N2oOxyConcentrationUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(picLine1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(RB_Gas_Heliox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(RB_Gas_HeOxygenAuto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(RB_Gas_HeOxygenManual)).BeginInit();
            P_Gas_AirOxyConcentration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(TB_Gas_AirOxyConcentration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Gas_AirOxyConcentrationUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(RB_Gas_AirOxygenAuto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(RB_Gas_N2oOxygenManual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(RB_Gas_AirOxygenManual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(RB_Gas_Air)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(RB_Gas_N2oOxygenAuto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(RB_Gas_N2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(RB_Gas_CO2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(picLine2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(picLine3)).BeginInit();
            SuspendLayout();
            // 
            // GB_Gas
            // 
            GB_Gas.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            GB_Gas.Controls.Add(P_Gas_CustomGasParameters);
            GB_Gas.Controls.Add(RB_Gas_CustomGas);
            GB_Gas.Controls.Add(picLine4);
            GB_Gas.Controls.Add(P_Gas_HeOxyConcentration);
            GB_Gas.Controls.Add(P_Gas_N2oOxyConcentration);
            GB_Gas.Controls.Add(picLine1);
            GB_Gas.Controls.Add(RB_Gas_Heliox);
            GB_Gas.Controls.Add(RB_Gas_HeOxygenAuto);
            GB_Gas.Controls.Add(RB_Gas_HeOxygenManual);
            GB_Gas.Controls.Add(P_Gas_AirOxyConcentration);
            GB_Gas.Controls.Add(RB_Gas_AirOxygenAuto);
            GB_Gas.Controls.Add(RB_Gas_N2oOxygenManual);
            GB_Gas.Controls.Add(RB_Gas_AirOxygenManual);
            GB_Gas.Controls.Add(RB_Gas_Air);
            GB_Gas.Controls.Add(RB_Gas_N2oOxygenAuto);
            GB_Gas.Controls.Add(RB_Gas_N2);
            GB_Gas.Controls.Add(RB_Gas_CO2);
            GB_Gas.Controls.Add(picLine2);
            GB_Gas.Controls.Add(picLine3);
            GB_Gas.HeaderText = "GB_Gas";
            GB_Gas.Location = new System.Drawing.Point(3, 3);
            GB_Gas.Name = "GB_Gas";
            GB_Gas.RootElement.Padding = new System.Windows.Forms.Padding(2, 18, 2, 2);
            GB_Gas.Size = new System.Drawing.Size(752, 480);
            GB_Gas.TabIndex = 1;
            GB_Gas.TabStop = false;
            GB_Gas.Text = "GB_Gas";
            // 
            // P_Gas_CustomGasParameters
            // 
            P_Gas_CustomGasParameters.Controls.Add(picCustomGasViscosityCoefficient);
            P_Gas_CustomGasParameters.Controls.Add(picCustomGasViscosity);
            P_Gas_CustomGasParameters.Controls.Add(picCustomGasDensity);
            P_Gas_CustomGasParameters.Controls.Add(btnCustomGasCalculator);
            P_Gas_CustomGasParameters.Controls.Add(LB_Gas_CustomGasViscosity);
            P_Gas_CustomGasParameters.Controls.Add(TB_Gas_CustomGasViscosity);
            P_Gas_CustomGasParameters.Controls.Add(LB_Gas_CustomGasViscosityUnit);
            P_Gas_CustomGasParameters.Controls.Add(LB_Gas_CustomGasDensity);
            P_Gas_CustomGasParameters.Controls.Add(TB_Gas_CustomGasDensity);
            P_Gas_CustomGasParameters.Controls.Add(LB_Gas_CustomGasDensityUnit);
            P_Gas_CustomGasParameters.Controls.Add(LB_Gas_CustomGasViscosityCoefficient);
            P_Gas_CustomGasParameters.Controls.Add(TB_Gas_CustomGasViscosityCoefficient);
            P_Gas_CustomGasParameters.Controls.Add(LB_Gas_CustomGasViscosityCoefficientUnit);
            P_Gas_CustomGasParameters.Location = new System.Drawing.Point(176, 392);
            P_Gas_CustomGasParameters.Name = "P_Gas_CustomGasParameters";
            P_Gas_CustomGasParameters.Size = new System.Drawing.Size(568, 80);
            P_Gas_CustomGasParameters.TabIndex = 15;
            // 
            // picCustomGasViscosityCoefficient
            // 
            picCustomGasViscosityCoefficient.Image = ((System.Drawing.Image)(resources.GetObject("picCustomGasViscosityCoefficient.Image")));
            picCustomGasViscosityCoefficient.Location = new System.Drawing.Point(320, 60);
            picCustomGasViscosityCoefficient.Name = "picCustomGasViscosityCoefficient";
            picCustomGasViscosityCoefficient.Size = new System.Drawing.Size(16, 16);
            picCustomGasViscosityCoefficient.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            picCustomGasViscosityCoefficient.TabIndex = 9;
            picCustomGasViscosityCoefficient.TabStop = false;
            // 
            // picCustomGasViscosity
            // 
            picCustomGasViscosity.Image = ((System.Drawing.Image)(resources.GetObject("picCustomGasViscosity.Image")));
            picCustomGasViscosity.Location = new System.Drawing.Point(320, 32);
            picCustomGasViscosity.Name = "picCustomGasViscosity";
            picCustomGasViscosity.Size = new System.Drawing.Size(16, 16);
            picCustomGasViscosity.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            picCustomGasViscosity.TabIndex = 8;
            picCustomGasViscosity.TabStop = false;
            // 
            // picCustomGasDensity
            // 
            picCustomGasDensity.Image = ((System.Drawing.Image)(resources.GetObject("picCustomGasDensity.Image")));
            picCustomGasDensity.Location = new System.Drawing.Point(320, 4);
            picCustomGasDensity.Name = "picCustomGasDensity";
            picCustomGasDensity.Size = new System.Drawing.Size(16, 16);
            picCustomGasDensity.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            picCustomGasDensity.TabIndex = 7;
            picCustomGasDensity.TabStop = false;
            // 
            // btnCustomGasCalculator
            // 
            btnCustomGasCalculator.Location = new System.Drawing.Point(400, 28);
            btnCustomGasCalculator.Name = "btnCustomGasCalculator";
            btnCustomGasCalculator.Size = new System.Drawing.Size(160, 25);
            btnCustomGasCalculator.TabIndex = 6;
            btnCustomGasCalculator.Text = "btnCustomGasCalculator";
            btnCustomGasCalculator.Click += new System.EventHandler(btnCustomGasCalculator_Click);
            // 
            // LB_Gas_CustomGasViscosity
            // 
            LB_Gas_CustomGasViscosity.Location = new System.Drawing.Point(8, 32);
            LB_Gas_CustomGasViscosity.Name = "LB_Gas_CustomGasViscosity";
            LB_Gas_CustomGasViscosity.Size = new System.Drawing.Size(56, 18);
            LB_Gas_CustomGasViscosity.TabIndex = 5;
            LB_Gas_CustomGasViscosity.Text = "$Viscosity";
            LB_Gas_CustomGasViscosity.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // TB_Gas_CustomGasViscosity
            // 
            TB_Gas_CustomGasViscosity.Location = new System.Drawing.Point(144, 28);
            TB_Gas_CustomGasViscosity.Name = "TB_Gas_CustomGasViscosity";
            TB_Gas_CustomGasViscosity.Size = new System.Drawing.Size(64, 20);
            TB_Gas_CustomGasViscosity.TabIndex = 3;
            TB_Gas_CustomGasViscosity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            TB_Gas_CustomGasViscosity.Enabled = false;
            // 
            // LB_Gas_CustomGasViscosityUnit
            // 
            LB_Gas_CustomGasViscosityUnit.Location = new System.Drawing.Point(216, 32);
            LB_Gas_CustomGasViscosityUnit.Name = "LB_Gas_CustomGasViscosityUnit";
            LB_Gas_CustomGasViscosityUnit.Size = new System.Drawing.Size(60, 18);
            LB_Gas_CustomGasViscosityUnit.TabIndex = 4;
            LB_Gas_CustomGasViscosityUnit.Text = "10^-6 Pa s";
            // 
            // LB_Gas_CustomGasDensity
            // 
            LB_Gas_CustomGasDensity.Location = new System.Drawing.Point(8, 4);
            LB_Gas_CustomGasDensity.Name = "LB_Gas_CustomGasDensity";
            LB_Gas_CustomGasDensity.Size = new System.Drawing.Size(49, 18);
            LB_Gas_CustomGasDensity.TabIndex = 2;
            LB_Gas_CustomGasDensity.Text = "$Density";
            LB_Gas_CustomGasDensity.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // TB_Gas_CustomGasDensity
            // 
            TB_Gas_CustomGasDensity.Location = new System.Drawing.Point(144, 0);
            TB_Gas_CustomGasDensity.Name = "TB_Gas_CustomGasDensity";
            TB_Gas_CustomGasDensity.Size = new System.Drawing.Size(64, 20);
            TB_Gas_CustomGasDensity.TabIndex = 0;
            TB_Gas_CustomGasDensity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            TB_Gas_CustomGasDensity.Enabled = false;
            // 
            // LB_Gas_CustomGasDensityUnit
            // 
            LB_Gas_CustomGasDensityUnit.Location = new System.Drawing.Point(216, 4);
            LB_Gas_CustomGasDensityUnit.Name = "LB_Gas_CustomGasDensityUnit";
            LB_Gas_CustomGasDensityUnit.Size = new System.Drawing.Size(39, 18);
            LB_Gas_CustomGasDensityUnit.TabIndex = 1;
            LB_Gas_CustomGasDensityUnit.Text = "kg/m3";
            // 
            // LB_Gas_CustomGasViscosityCoefficient
            // 
            LB_Gas_CustomGasViscosityCoefficient.Location = new System.Drawing.Point(8, 60);
            LB_Gas_CustomGasViscosityCoefficient.Name = "LB_Gas_CustomGasViscosityCoefficient";
            LB_Gas_CustomGasViscosityCoefficient.Size = new System.Drawing.Size(112, 18);
            LB_Gas_CustomGasViscosityCoefficient.TabIndex = 5;
            LB_Gas_CustomGasViscosityCoefficient.Text = "$Viscosity Coefficient";
            LB_Gas_CustomGasViscosityCoefficient.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // TB_Gas_CustomGasViscosityCoefficient
            // 
            TB_Gas_CustomGasViscosityCoefficient.Location = new System.Drawing.Point(144, 56);
            TB_Gas_CustomGasViscosityCoefficient.Name = "TB_Gas_CustomGasViscosityCoefficient";
            TB_Gas_CustomGasViscosityCoefficient.Size = new System.Drawing.Size(64, 20);
            TB_Gas_CustomGasViscosityCoefficient.TabIndex = 3;
            TB_Gas_CustomGasViscosityCoefficient.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            TB_Gas_CustomGasViscosityCoefficient.Enabled = false;
            // 
            // LB_Gas_CustomGasViscosityCoefficientUnit
            // 
            LB_Gas_CustomGasViscosityCoefficientUnit.Location = new System.Drawing.Point(216, 60);
            LB_Gas_CustomGasViscosityCoefficientUnit.Name = "LB_Gas_CustomGasViscosityCoefficientUnit";
            LB_Gas_CustomGasViscosityCoefficientUnit.Size = new System.Drawing.Size(76, 18);
            LB_Gas_CustomGasViscosityCoefficientUnit.TabIndex = 4;
            LB_Gas_CustomGasViscosityCoefficientUnit.Text = "10^-6 Pa s/°C";
            // 
            // RB_Gas_CustomGas
            // 
            RB_Gas_CustomGas.Location = new System.Drawing.Point(16, 392);
            RB_Gas_CustomGas.Name = "RB_Gas_CustomGas";
            RB_Gas_CustomGas.Size = new System.Drawing.Size(118, 18);
            RB_Gas_CustomGas.TabIndex = 14;
            RB_Gas_CustomGas.Text = "RB_Gas_CustomGas";
            RB_Gas_CustomGas.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(RB_Gas_Click);
            // 
            // picLine4
            // 
            picLine4.Image = ((System.Drawing.Image)(resources.GetObject("picLine4.Image")));
            picLine4.Location = new System.Drawing.Point(8, 376);
            picLine4.Name = "picLine4";
            picLine4.Size = new System.Drawing.Size(736, 2);
            picLine4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            picLine4.TabIndex = 13;
            picLine4.TabStop = false;
            // 
            // P_Gas_HeOxyConcentration
            // 
            P_Gas_HeOxyConcentration.Controls.Add(TB_Gas_HeOxyConcentration);
            P_Gas_HeOxyConcentration.Controls.Add(LB_Gas_HeOxyConcentrationUnit);
            P_Gas_HeOxyConcentration.Location = new System.Drawing.Point(320, 240);
            P_Gas_HeOxyConcentration.Name = "P_Gas_HeOxyConcentration";
            P_Gas_HeOxyConcentration.Size = new System.Drawing.Size(176, 24);
            P_Gas_HeOxyConcentration.TabIndex = 9;
            // 
            // TB_Gas_HeOxyConcentration
            // 
            TB_Gas_HeOxyConcentration.Location = new System.Drawing.Point(0, 0);
            TB_Gas_HeOxyConcentration.Name = "TB_Gas_HeOxyConcentration";
            TB_Gas_HeOxyConcentration.Size = new System.Drawing.Size(64, 20);
            TB_Gas_HeOxyConcentration.TabIndex = 0;
            TB_Gas_HeOxyConcentration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            TB_Gas_HeOxyConcentration.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TB_Gas_OxyConcentration_KeyPress);
            TB_Gas_HeOxyConcentration.Leave += new System.EventHandler(TB_Gas_OxyConcentration_Leave);
            TB_Gas_HeOxyConcentration.MaskType = Telerik.WinControls.UI.MaskType.Numeric;
            TB_Gas_HeOxyConcentration.Mask = "d";
            // 
            // LB_Gas_HeOxyConcentrationUnit
            // 
            LB_Gas_HeOxyConcentrationUnit.Location = new System.Drawing.Point(72, 4);
            LB_Gas_HeOxyConcentrationUnit.Name = "LB_Gas_HeOxyConcentrationUnit";
            LB_Gas_HeOxyConcentrationUnit.Size = new System.Drawing.Size(33, 18);
            LB_Gas_HeOxyConcentrationUnit.TabIndex = 1;
            LB_Gas_HeOxyConcentrationUnit.Text = "% O2";
            // 
            // P_Gas_N2oOxyConcentration
            // 
            P_Gas_N2oOxyConcentration.Controls.Add(TB_Gas_N2oOxyConcentration);
            P_Gas_N2oOxyConcentration.Controls.Add(LB_Gas_N2oOxyConcentrationUnit);
            P_Gas_N2oOxyConcentration.Location = new System.Drawing.Point(320, 136);
            P_Gas_N2oOxyConcentration.Name = "P_Gas_N2oOxyConcentration";
            P_Gas_N2oOxyConcentration.Size = new System.Drawing.Size(176, 24);
            P_Gas_N2oOxyConcentration.TabIndex = 5;
            // 
            // TB_Gas_N2oOxyConcentration
            // 
            TB_Gas_N2oOxyConcentration.Location = new System.Drawing.Point(0, 0);
            TB_Gas_N2oOxyConcentration.Name = "TB_Gas_N2oOxyConcentration";
            TB_Gas_N2oOxyConcentration.Size = new System.Drawing.Size(64, 20);
            TB_Gas_N2oOxyConcentration.TabIndex = 0;
            TB_Gas_N2oOxyConcentration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            TB_Gas_N2oOxyConcentration.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TB_Gas_OxyConcentration_KeyPress);
            TB_Gas_N2oOxyConcentration.Leave += new System.EventHandler(TB_Gas_OxyConcentration_Leave);
            TB_Gas_N2oOxyConcentration.MaskType = Telerik.WinControls.UI.MaskType.Numeric;
            TB_Gas_N2oOxyConcentration.Mask = "d";
            // 
            // LB_Gas_N2oOxyConcentrationUnit
            // 
            LB_Gas_N2oOxyConcentrationUnit.Location = new System.Drawing.Point(72, 4);
            LB_Gas_N2oOxyConcentrationUnit.Name = "LB_Gas_N2oOxyConcentrationUnit";
            LB_Gas_N2oOxyConcentrationUnit.Size = new System.Drawing.Size(33, 18);
            LB_Gas_N2oOxyConcentrationUnit.TabIndex = 1;
            LB_Gas_N2oOxyConcentrationUnit.Text = "% O2";
            // 
            // picLine1
            // 
            picLine1.Image = ((System.Drawing.Image)(resources.GetObject("picLine1.Image")));
            picLine1.Location = new System.Drawing.Point(8, 120);
            picLine1.Name = "picLine1";
            picLine1.Size = new System.Drawing.Size(736, 2);
            picLine1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            picLine1.TabIndex = 12;
            picLine1.TabStop = false;
            // 
            // RB_Gas_Heliox
            // 
            RB_Gas_Heliox.Location = new System.Drawing.Point(16, 212);
            RB_Gas_Heliox.Name = "RB_Gas_Heliox";
            RB_Gas_Heliox.Size = new System.Drawing.Size(92, 18);
            RB_Gas_Heliox.TabIndex = 7;
            RB_Gas_Heliox.Text = "RB_Gas_Heliox";
            RB_Gas_Heliox.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(RB_Gas_Click);
            // 
            // RB_Gas_HeOxygenAuto
            // 
            RB_Gas_HeOxygenAuto.Location = new System.Drawing.Point(16, 268);
            RB_Gas_HeOxygenAuto.Name = "RB_Gas_HeOxygenAuto";
            RB_Gas_HeOxygenAuto.Size = new System.Drawing.Size(138, 18);
            RB_Gas_HeOxygenAuto.TabIndex = 10;
            RB_Gas_HeOxygenAuto.Text = "RB_Gas_HeOxygenAuto";
            RB_Gas_HeOxygenAuto.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(RB_Gas_Click);
            // 
            // RB_Gas_HeOxygenManual
            // 
            RB_Gas_HeOxygenManual.Location = new System.Drawing.Point(16, 240);
            RB_Gas_HeOxygenManual.Name = "RB_Gas_HeOxygenManual";
            RB_Gas_HeOxygenManual.Size = new System.Drawing.Size(151, 18);
            RB_Gas_HeOxygenManual.TabIndex = 8;
            RB_Gas_HeOxygenManual.Text = "RB_Gas_HeOxygenManual";
            RB_Gas_HeOxygenManual.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(RB_Gas_Click);
            // 
            // P_Gas_AirOxyConcentration
            // 
            P_Gas_AirOxyConcentration.Controls.Add(TB_Gas_AirOxyConcentration);
            P_Gas_AirOxyConcentration.Controls.Add(LB_Gas_AirOxyConcentrationUnit);
            P_Gas_AirOxyConcentration.Location = new System.Drawing.Point(320, 60);
            P_Gas_AirOxyConcentration.Name = "P_Gas_AirOxyConcentration";
            P_Gas_AirOxyConcentration.Size = new System.Drawing.Size(176, 24);
            P_Gas_AirOxyConcentration.TabIndex = 2;
            // 
            // TB_Gas_AirOxyConcentration
            // 
            TB_Gas_AirOxyConcentration.Location = new System.Drawing.Point(0, 0);
            TB_Gas_AirOxyConcentration.Name = "TB_Gas_AirOxyConcentration";
            TB_Gas_AirOxyConcentration.Size = new System.Drawing.Size(64, 20);
            TB_Gas_AirOxyConcentration.TabIndex = 0;
            TB_Gas_AirOxyConcentration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            TB_Gas_AirOxyConcentration.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TB_Gas_OxyConcentration_KeyPress);
            TB_Gas_AirOxyConcentration.Leave += new System.EventHandler(TB_Gas_OxyConcentration_Leave);
            TB_Gas_AirOxyConcentration.MaskType = Telerik.WinControls.UI.MaskType.Numeric;
            TB_Gas_AirOxyConcentration.Mask = "d";
            // 
            // LB_Gas_AirOxyConcentrationUnit
            // 
            LB_Gas_AirOxyConcentrationUnit.Location = new System.Drawing.Point(72, 4);
            LB_Gas_AirOxyConcentrationUnit.Name = "LB_Gas_AirOxyConcentrationUnit";
            LB_Gas_AirOxyConcentrationUnit.Size = new System.Drawing.Size(33, 18);
            LB_Gas_AirOxyConcentrationUnit.TabIndex = 1;
            LB_Gas_AirOxyConcentrationUnit.Text = "% O2";
            // 
            // RB_Gas_AirOxygenAuto
            // 
            RB_Gas_AirOxygenAuto.Location = new System.Drawing.Point(16, 88);
            RB_Gas_AirOxygenAuto.Name = "RB_Gas_AirOxygenAuto";
            RB_Gas_AirOxygenAuto.Size = new System.Drawing.Size(138, 18);
            RB_Gas_AirOxygenAuto.TabIndex = 3;
            RB_Gas_AirOxygenAuto.Text = "RB_Gas_AirOxygenAuto";
            RB_Gas_AirOxygenAuto.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(RB_Gas_Click);
            // 
            // RB_Gas_N2oOxygenManual
            // 
            RB_Gas_N2oOxygenManual.Location = new System.Drawing.Point(16, 136);
            RB_Gas_N2oOxygenManual.Name = "RB_Gas_N2oOxygenManual";
            RB_Gas_N2oOxygenManual.Size = new System.Drawing.Size(158, 18);
            RB_Gas_N2oOxygenManual.TabIndex = 4;
            RB_Gas_N2oOxygenManual.Text = "RB_Gas_N2oOxygenManual";
            RB_Gas_N2oOxygenManual.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(RB_Gas_Click);
            // 
            // RB_Gas_AirOxygenManual
            // 
            RB_Gas_AirOxygenManual.Location = new System.Drawing.Point(16, 60);
            RB_Gas_AirOxygenManual.Name = "RB_Gas_AirOxygenManual";
            RB_Gas_AirOxygenManual.Size = new System.Drawing.Size(151, 18);
            RB_Gas_AirOxygenManual.TabIndex = 1;
            RB_Gas_AirOxygenManual.Text = "RB_Gas_AirOxygenManual";
            RB_Gas_AirOxygenManual.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(RB_Gas_Click);
            // 
            // RB_Gas_Air
            // 
            RB_Gas_Air.Location = new System.Drawing.Point(16, 32);
            RB_Gas_Air.Name = "RB_Gas_Air";
            RB_Gas_Air.Size = new System.Drawing.Size(75, 18);
            RB_Gas_Air.TabIndex = 0;
            RB_Gas_Air.Text = "RB_Gas_Air";
            RB_Gas_Air.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(RB_Gas_Click);
            // 
            // RB_Gas_N2oOxygenAuto
            // 
            RB_Gas_N2oOxygenAuto.Location = new System.Drawing.Point(16, 164);
            RB_Gas_N2oOxygenAuto.Name = "RB_Gas_N2oOxygenAuto";
            RB_Gas_N2oOxygenAuto.Size = new System.Drawing.Size(145, 18);
            RB_Gas_N2oOxygenAuto.TabIndex = 6;
            RB_Gas_N2oOxygenAuto.Text = "RB_Gas_N2oOxygenAuto";
            RB_Gas_N2oOxygenAuto.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(RB_Gas_Click);
            // 
            // RB_Gas_N2
            // 
            RB_Gas_N2.Location = new System.Drawing.Point(16, 316);
            RB_Gas_N2.Name = "RB_Gas_N2";
            RB_Gas_N2.Size = new System.Drawing.Size(76, 18);
            RB_Gas_N2.TabIndex = 11;
            RB_Gas_N2.Text = "RB_Gas_N2";
            RB_Gas_N2.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(RB_Gas_Click);
            // 
            // RB_Gas_CO2
            // 
            RB_Gas_CO2.Location = new System.Drawing.Point(16, 344);
            RB_Gas_CO2.Name = "RB_Gas_CO2";
            RB_Gas_CO2.Size = new System.Drawing.Size(83, 18);
            RB_Gas_CO2.TabIndex = 12;
            RB_Gas_CO2.Text = "RB_Gas_CO2";
            RB_Gas_CO2.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(RB_Gas_Click);
            // 
            // picLine2
            // 
            picLine2.Image = ((System.Drawing.Image)(resources.GetObject("picLine2.Image")));
            picLine2.Location = new System.Drawing.Point(8, 196);
            picLine2.Name = "picLine2";
            picLine2.Size = new System.Drawing.Size(736, 2);
            picLine2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            picLine2.TabIndex = 12;
            picLine2.TabStop = false;
            // 
            // picLine3
            // 
            picLine3.Image = ((System.Drawing.Image)(resources.GetObject("picLine3.Image")));
            picLine3.Location = new System.Drawing.Point(8, 300);
            picLine3.Name = "picLine3";
            picLine3.Size = new System.Drawing.Size(736, 2);
            picLine3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            picLine3.TabIndex = 12;
            picLine3.TabStop = false;
            // 
            // toolTip1
            // 
            toolTip1.OwnerDraw = true;
            toolTip1.ShowAlways = true;
            // 
            // OptionsGasTypeUserControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.Transparent;
            Controls.Add(GB_Gas);
            Name = "OptionsGasTypeUserControl";
            Size = new System.Drawing.Size(790, 533);
            ((System.ComponentModel.ISupportInitialize)(GB_Gas)).EndInit();
            GB_Gas.ResumeLayout(false);
            GB_Gas.PerformLayout();
            P_Gas_CustomGasParameters.ResumeLayout(false);
            P_Gas_CustomGasParameters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(picCustomGasViscosityCoefficient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(picCustomGasViscosity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(picCustomGasDensity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(btnCustomGasCalculator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Gas_CustomGasViscosity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TB_Gas_CustomGasViscosity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Gas_CustomGasViscosityUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Gas_CustomGasDensity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TB_Gas_CustomGasDensity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Gas_CustomGasDensityUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Gas_CustomGasViscosityCoefficient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TB_Gas_CustomGasViscosityCoefficient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Gas_CustomGasViscosityCoefficientUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(RB_Gas_CustomGas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(picLine4)).EndInit();
            P_Gas_HeOxyConcentration.ResumeLayout(false);
            P_Gas_HeOxyConcentration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(TB_Gas_HeOxyConcentration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Gas_HeOxyConcentrationUnit)).EndInit();
            P_Gas_N2oOxyConcentration.ResumeLayout(false);
            P_Gas_N2oOxyConcentration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(TB_Gas_N2oOxyConcentration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Gas_N2oOxyConcentrationUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(picLine1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(RB_Gas_Heliox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(RB_Gas_HeOxygenAuto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(RB_Gas_HeOxygenManual)).EndInit();
            P_Gas_AirOxyConcentration.ResumeLayout(false);
            P_Gas_AirOxyConcentration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(TB_Gas_AirOxyConcentration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LB_Gas_AirOxyConcentrationUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(RB_Gas_AirOxygenAuto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(RB_Gas_N2oOxygenManual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(RB_Gas_AirOxygenManual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(RB_Gas_Air)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(RB_Gas_N2oOxygenAuto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(RB_Gas_N2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(RB_Gas_CO2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(picLine2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(picLine3)).EndInit();
            ResumeLayout(false);
        }

        private Telerik.WinControls.UI.RadGroupBox GB_Gas;
        private System.Windows.Forms.Panel P_Gas_CustomGasParameters;
        private System.Windows.Forms.PictureBox picCustomGasViscosityCoefficient;
        private System.Windows.Forms.PictureBox picCustomGasViscosity;
        private System.Windows.Forms.PictureBox picCustomGasDensity;
        private Telerik.WinControls.UI.RadButton btnCustomGasCalculator;
        private Telerik.WinControls.UI.RadLabel LB_Gas_CustomGasViscosity;
        private Telerik.WinControls.UI.RadTextBox TB_Gas_CustomGasViscosity;
        private Telerik.WinControls.UI.RadLabel LB_Gas_CustomGasViscosityUnit;
        private Telerik.WinControls.UI.RadLabel LB_Gas_CustomGasDensity;
        private Telerik.WinControls.UI.RadTextBox TB_Gas_CustomGasDensity;
        private Telerik.WinControls.UI.RadLabel LB_Gas_CustomGasDensityUnit;
        private Telerik.WinControls.UI.RadLabel LB_Gas_CustomGasViscosityCoefficient;
        private Telerik.WinControls.UI.RadTextBox TB_Gas_CustomGasViscosityCoefficient;
        private Telerik.WinControls.UI.RadLabel LB_Gas_CustomGasViscosityCoefficientUnit;
        private Telerik.WinControls.UI.RadRadioButton RB_Gas_CustomGas;
        private System.Windows.Forms.PictureBox picLine4;
        private System.Windows.Forms.Panel P_Gas_HeOxyConcentration;
        private Telerik.WinControls.UI.RadMaskedEditBox TB_Gas_HeOxyConcentration;
        private Telerik.WinControls.UI.RadLabel LB_Gas_HeOxyConcentrationUnit;
        private System.Windows.Forms.Panel P_Gas_N2oOxyConcentration;
        private Telerik.WinControls.UI.RadMaskedEditBox TB_Gas_N2oOxyConcentration;
        private Telerik.WinControls.UI.RadLabel LB_Gas_N2oOxyConcentrationUnit;
        private System.Windows.Forms.PictureBox picLine1;
        private Telerik.WinControls.UI.RadRadioButton RB_Gas_Heliox;
        private Telerik.WinControls.UI.RadRadioButton RB_Gas_HeOxygenAuto;
        private Telerik.WinControls.UI.RadRadioButton RB_Gas_HeOxygenManual;
        private System.Windows.Forms.Panel P_Gas_AirOxyConcentration;
        private Telerik.WinControls.UI.RadMaskedEditBox TB_Gas_AirOxyConcentration;
        private Telerik.WinControls.UI.RadLabel LB_Gas_AirOxyConcentrationUnit;
        private Telerik.WinControls.UI.RadRadioButton RB_Gas_AirOxygenAuto;
        private Telerik.WinControls.UI.RadRadioButton RB_Gas_N2oOxygenManual;
        private Telerik.WinControls.UI.RadRadioButton RB_Gas_AirOxygenManual;
        private Telerik.WinControls.UI.RadRadioButton RB_Gas_Air;
        private Telerik.WinControls.UI.RadRadioButton RB_Gas_N2oOxygenAuto;
        private Telerik.WinControls.UI.RadRadioButton RB_Gas_N2;
        private Telerik.WinControls.UI.RadRadioButton RB_Gas_CO2;
        private System.Windows.Forms.PictureBox picLine2;
        private System.Windows.Forms.PictureBox picLine3;
        private CustomToolTip toolTip1;
    }
}
