/*
 * Shows a dialog where the user picks component gases, their amounts and a balance gas, and sees
 * the density, viscosity and viscosity coefficient of the resulting mixture. Construction loads
 * the collection returned by CustomGasCalcColl.getInstance() from settings and checks its balance
 * gas and amounts. It then builds one row control per collection entry and computes the mixture.
 * Each row reports changes through a command event; the handler updates the collection, refreshes
 * every row and recomputes the mixture. OK writes the collection to settings before closing, and
 * Cancel closes without doing so.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using telvarel.FlowLab.Gui.Language;
using telvarel.FlowLab.Model;

namespace telvarel.FlowLab.Gui.Options.CustomGas
{
    /// <summary>
    /// This dialog implements the gas calculator form.
    /// </summary>
    public class CustomGasCalculatorForm : Telerik.WinControls.UI.RadForm
    {
        private System.Windows.Forms.PictureBox picLine1;
        private System.Windows.Forms.PictureBox pictureBox3;
        private LanguageResourceManager m_ResourceManager;
        private CustomToolTip ttpMain;
        private System.Windows.Forms.GroupBox grbMain;
        /// <summary>
        /// Every runtime row is built from an entry of this collection, and every edit made through
        /// the rows is applied back to it.
        /// </summary>
        private CustomGasCalcColl m_customGasCalcColl;
        private System.Windows.Forms.Button btnCancel;
        /// <summary>
        /// Designer-only row that is hidden and never added to m_CustomGasCalcControls; the real
        /// rows are created at runtime at the same position, 16/72.
        /// </summary>
        private CustomGasCalculatorUserControl customGasCalcCtrl1;
        private System.Windows.Forms.PictureBox picDeselectAll;

        /// <summary>
        /// Result of the last calculateMixtureGas call; it starts as a zero-valued placeholder
        /// until initControls replaces it.
        /// </summary>
        private Model.CustomGas m_mixtureGas;
        /// <summary>
        /// Runtime row controls in collection order; the refresh and the F2 toggle walk this list.
        /// </summary>
        private ArrayList m_CustomGasCalcControls;
        /// <summary>
        /// Flipped by F2 and pushed to every row, so all rows always share one setting.
        /// </summary>
        private bool m_showReadOnlyGasParameters;
        private System.Windows.Forms.TextBox txtMixtureViscosityCoefficient;
        private System.Windows.Forms.TextBox txtMixtureDensity;
        private System.Windows.Forms.TextBox txtMixtureViscosity;
        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Panel pnlMixture;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label lblGasMixture;
        private System.Windows.Forms.Label lblViscosityUnit;
        private System.Windows.Forms.Label lblGasType;
        private System.Windows.Forms.Label lblViscosityCoefficientUnit;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.Label lblViscosityCoefficient;
        private System.Windows.Forms.Label lblDensity;
        private System.Windows.Forms.Label lblAmountUnit;
        private System.Windows.Forms.Label lblDensityUnit;
        private System.Windows.Forms.Label lblViscosity;
        private System.Windows.Forms.Label lblBalanceGasLine2;
        private System.Windows.Forms.Label lblBalanceGasLine1;

        /// <summary>
        /// Constructor.
        /// </summary>
        public CustomGasCalculatorForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent because init uses grbMain, the mixture text boxes and
            // ttpMain, which InitializeComponent creates.
            init();
        }

        /// <summary>
        /// Init method.
        /// </summary>
        private void init()
        {
            // initMembers must come first because it creates the collection and the list that
            // initControls walks; initLanguage only sets texts.
            initMembers();
            initControls();
            initLanguage();
        }

        /// <summary>
        /// Init members.
        /// </summary>
        private void initMembers()
        {
            m_ResourceManager = LanguageResourceManager.GetInstance();
            m_customGasCalcColl = CustomGasCalcColl.getInstance();
            // Zero-valued placeholder so MixtureGas is not null before the first calculation.
            m_mixtureGas = Model.CustomGas.create("Mixture", "Mixture", 0f, 0f, 0f, false);
            // Stored settings are loaded before the balance-gas and amount checks, so those checks
            // act on the loaded entries, in the same order the SelectedChanged handler uses.
            m_customGasCalcColl.loadFromSettings();
            m_customGasCalcColl.checkBalanceGas();
            m_customGasCalcColl.checkAmount();

            m_CustomGasCalcControls = new ArrayList();
            m_showReadOnlyGasParameters = false;
        }

        /// <summary>
        /// Init controls.
        /// </summary>
        private void initControls()
        {
            int x = 16;
            // Rows start where the header panel ends (24 + 48) and step 24 px down; the 15th row
            // starts at 72 + 14 × 24 = 408, and a 16th would start at 432, where pnlMixture
            // begins.
            int y = 72; // you can play with the Y coordinate as you wish...
            // Keeps the list matching exactly the rows created in this pass.
            m_CustomGasCalcControls.Clear();
            foreach (CustomGasCalc customGasCalc in m_customGasCalcColl)
            {
                CustomGasCalculatorUserControl ctrCustomGasCalc = new CustomGasCalculatorUserControl(customGasCalc);
                ctrCustomGasCalc.Left = x;
                ctrCustomGasCalc.Top = y;
                // All rows share one handler, so any row's change updates the collection and
                // redraws the whole form.
                ctrCustomGasCalc.CommandEvent += new CustomGasCalculatorUserControl.CommandEventHandler(ctrCustomGasCalc_CommandEvent);
                this.grbMain.Controls.Add(ctrCustomGasCalc);
                m_CustomGasCalcControls.Add(ctrCustomGasCalc);
                y = y + 24; // moving vertically down to place next control...
            }
            // Computed only after all rows exist, so the first mixture values reflect the loaded
            // collection.
            refreshMixtureGas();
        }

        /// <summary>
        /// Init language.
        /// </summary>
        private void initLanguage()
        {
            this.Text = m_ResourceManager.GetString("CustomGasCalculator");
            grbMain.Text = m_ResourceManager.GetString("GasMixture");
            ttpMain.SetToolTip(picDeselectAll, m_ResourceManager.GetString("DeselectAll"));

            lblGasType.Text = m_ResourceManager.GetString("Gastype");
            lblBalanceGasLine1.Text = m_ResourceManager.GetString("BalanceGasLine1");
            lblBalanceGasLine2.Text = m_ResourceManager.GetString("BalanceGasLine2");
            lblAmount.Text = m_ResourceManager.GetString("GasAmount");
            lblDensity.Text = m_ResourceManager.GetString("Density");
            lblViscosity.Text = m_ResourceManager.GetString("Viscosity");
            lblViscosityCoefficient.Text = m_ResourceManager.GetString("ViscosityCoefficientShort");
            // The full name becomes a tooltip only when the short label text differs from it, that
            // is, when the header is abbreviated.
            string ViscosityCoefficient = m_ResourceManager.GetString("ViscosityCoefficient");
            if (lblViscosityCoefficient.Text != ViscosityCoefficient)
            {
                this.ttpMain.SetToolTip(this.lblViscosityCoefficient, m_ResourceManager.GetString("ViscosityCoefficient"));
            }
            lblGasMixture.Text = m_ResourceManager.GetString("GasMixture") + " " + m_ResourceManager.GetString("CustomGasConditions");

            btnOK.Text = m_ResourceManager.GetString("OK");
            btnCancel.Text = m_ResourceManager.GetString("Cancel");
        }

        /// <summary>
        /// Refresh the mixture gas display.
        /// </summary>
        private void refreshMixtureGas()
        {
            // Replaces the stored gas on each call, so MixtureGas always returns the latest
            // calculation.
            this.m_mixtureGas = m_customGasCalcColl.calculateMixtureGas();
            this.txtMixtureDensity.Text = this.m_mixtureGas.DensityString;
            this.txtMixtureViscosity.Text = this.m_mixtureGas.ViscosityString;
            this.txtMixtureViscosityCoefficient.Text = this.m_mixtureGas.ViscosityCoefficientString;
        }

        // Refresh all gas components.
        private void refreshGasCalcControls()
        {
            // A change made in one row can alter other entries, for example when the balance gas
            // moves, so every row is redrawn from the collection.
            foreach (CustomGasCalculatorUserControl customGasCalcCtrl in this.m_CustomGasCalcControls)
            {
                customGasCalcCtrl.refresh();
            }
        }

        /// <summary>
        /// Dispose method.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomGasCalculatorForm));
            this.grbMain = new System.Windows.Forms.GroupBox();
            this.pnlMixture = new System.Windows.Forms.Panel();
            this.txtMixtureViscosityCoefficient = new System.Windows.Forms.TextBox();
            this.lblGasMixture = new System.Windows.Forms.Label();
            this.txtMixtureDensity = new System.Windows.Forms.TextBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.txtMixtureViscosity = new System.Windows.Forms.TextBox();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.picLine1 = new System.Windows.Forms.PictureBox();
            this.lblViscosityUnit = new System.Windows.Forms.Label();
            this.lblGasType = new System.Windows.Forms.Label();
            this.lblViscosityCoefficientUnit = new System.Windows.Forms.Label();
            this.lblAmount = new System.Windows.Forms.Label();
            this.lblViscosityCoefficient = new System.Windows.Forms.Label();
            this.lblBalanceGasLine2 = new System.Windows.Forms.Label();
            this.lblDensity = new System.Windows.Forms.Label();
            this.lblBalanceGasLine1 = new System.Windows.Forms.Label();
            this.lblAmountUnit = new System.Windows.Forms.Label();
            this.lblDensityUnit = new System.Windows.Forms.Label();
            this.picDeselectAll = new System.Windows.Forms.PictureBox();
            this.lblViscosity = new System.Windows.Forms.Label();
            this.customGasCalcCtrl1 = new CustomGasCalculatorUserControl();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.ttpMain = new CustomToolTip();
            this.grbMain.SuspendLayout();
            this.pnlMixture.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLine1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDeselectAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // grbMain
            // 
            this.grbMain.Controls.Add(this.pnlMixture);
            this.grbMain.Controls.Add(this.pnlHeader);
            this.grbMain.Controls.Add(this.customGasCalcCtrl1);
            this.grbMain.Location = new System.Drawing.Point(8, 8);
            this.grbMain.Name = "grbMain";
            this.grbMain.Size = new System.Drawing.Size(712, 480);
            this.grbMain.TabIndex = 1;
            this.grbMain.TabStop = false;
            this.grbMain.Text = "Gas Mixture";
            // 
            // pnlMixture
            // 
            this.pnlMixture.Controls.Add(this.txtMixtureViscosityCoefficient);
            this.pnlMixture.Controls.Add(this.lblGasMixture);
            this.pnlMixture.Controls.Add(this.txtMixtureDensity);
            this.pnlMixture.Controls.Add(this.pictureBox3);
            this.pnlMixture.Controls.Add(this.txtMixtureViscosity);
            this.pnlMixture.Location = new System.Drawing.Point(8, 432);
            this.pnlMixture.Name = "pnlMixture";
            this.pnlMixture.Size = new System.Drawing.Size(696, 40);
            this.pnlMixture.TabIndex = 18;
            // 
            // txtMixtureViscosityCoefficient
            // 
            this.txtMixtureViscosityCoefficient.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMixtureViscosityCoefficient.Location = new System.Drawing.Point(608, 16);
            this.txtMixtureViscosityCoefficient.Name = "txtMixtureViscosityCoefficient";
            this.txtMixtureViscosityCoefficient.ReadOnly = true;
            this.txtMixtureViscosityCoefficient.Size = new System.Drawing.Size(56, 22);
            this.txtMixtureViscosityCoefficient.TabIndex = 6;
            this.txtMixtureViscosityCoefficient.TabStop = false;
            this.txtMixtureViscosityCoefficient.Text = "0";
            this.txtMixtureViscosityCoefficient.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblGasMixture
            // 
            this.lblGasMixture.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGasMixture.Location = new System.Drawing.Point(32, 16);
            this.lblGasMixture.Name = "lblGasMixture";
            this.lblGasMixture.Size = new System.Drawing.Size(232, 16);
            this.lblGasMixture.TabIndex = 1;
            this.lblGasMixture.Text = "Gas Mixture";
            this.lblGasMixture.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMixtureDensity
            // 
            this.txtMixtureDensity.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMixtureDensity.Location = new System.Drawing.Point(368, 16);
            this.txtMixtureDensity.Name = "txtMixtureDensity";
            this.txtMixtureDensity.ReadOnly = true;
            this.txtMixtureDensity.Size = new System.Drawing.Size(56, 22);
            this.txtMixtureDensity.TabIndex = 5;
            this.txtMixtureDensity.TabStop = false;
            this.txtMixtureDensity.Text = "0";
            this.txtMixtureDensity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(0, 8);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(696, 3);
            this.pictureBox3.TabIndex = 16;
            this.pictureBox3.TabStop = false;
            // 
            // txtMixtureViscosity
            // 
            this.txtMixtureViscosity.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMixtureViscosity.Location = new System.Drawing.Point(488, 16);
            this.txtMixtureViscosity.Name = "txtMixtureViscosity";
            this.txtMixtureViscosity.ReadOnly = true;
            this.txtMixtureViscosity.Size = new System.Drawing.Size(56, 22);
            this.txtMixtureViscosity.TabIndex = 4;
            this.txtMixtureViscosity.TabStop = false;
            this.txtMixtureViscosity.Text = "0";
            this.txtMixtureViscosity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.picLine1);
            this.pnlHeader.Controls.Add(this.lblViscosityUnit);
            this.pnlHeader.Controls.Add(this.lblGasType);
            this.pnlHeader.Controls.Add(this.lblViscosityCoefficientUnit);
            this.pnlHeader.Controls.Add(this.lblAmount);
            this.pnlHeader.Controls.Add(this.lblViscosityCoefficient);
            this.pnlHeader.Controls.Add(this.lblBalanceGasLine2);
            this.pnlHeader.Controls.Add(this.lblDensity);
            this.pnlHeader.Controls.Add(this.lblBalanceGasLine1);
            this.pnlHeader.Controls.Add(this.lblAmountUnit);
            this.pnlHeader.Controls.Add(this.lblDensityUnit);
            this.pnlHeader.Controls.Add(this.picDeselectAll);
            this.pnlHeader.Controls.Add(this.lblViscosity);
            this.pnlHeader.Location = new System.Drawing.Point(8, 24);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(696, 48);
            this.pnlHeader.TabIndex = 0;
            // 
            // picLine1
            // 
            this.picLine1.Image = ((System.Drawing.Image)(resources.GetObject("picLine1.Image")));
            this.picLine1.Location = new System.Drawing.Point(0, 40);
            this.picLine1.Name = "picLine1";
            this.picLine1.Size = new System.Drawing.Size(696, 3);
            this.picLine1.TabIndex = 13;
            this.picLine1.TabStop = false;
            // 
            // lblViscosityUnit
            // 
            this.lblViscosityUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblViscosityUnit.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblViscosityUnit.Location = new System.Drawing.Point(456, 16);
            this.lblViscosityUnit.Name = "lblViscosityUnit";
            this.lblViscosityUnit.Size = new System.Drawing.Size(120, 16);
            this.lblViscosityUnit.TabIndex = 9;
            this.lblViscosityUnit.Text = "[10^-6 Pa s]";
            this.lblViscosityUnit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblGasType
            // 
            this.lblGasType.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGasType.Location = new System.Drawing.Point(32, 16);
            this.lblGasType.Name = "lblGasType";
            this.lblGasType.Size = new System.Drawing.Size(96, 16);
            this.lblGasType.TabIndex = 1;
            this.lblGasType.Text = "lblGasType";
            this.lblGasType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblViscosityCoefficientUnit
            // 
            this.lblViscosityCoefficientUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblViscosityCoefficientUnit.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblViscosityCoefficientUnit.Location = new System.Drawing.Point(576, 16);
            this.lblViscosityCoefficientUnit.Name = "lblViscosityCoefficientUnit";
            this.lblViscosityCoefficientUnit.Size = new System.Drawing.Size(120, 16);
            this.lblViscosityCoefficientUnit.TabIndex = 11;
            this.lblViscosityCoefficientUnit.Text = "[10^-6 Pa s/°C]";
            this.lblViscosityCoefficientUnit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAmount
            // 
            this.lblAmount.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmount.Location = new System.Drawing.Point(240, 0);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(80, 16);
            this.lblAmount.TabIndex = 4;
            this.lblAmount.Text = "Amount";
            this.lblAmount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblViscosityCoefficient
            // 
            this.lblViscosityCoefficient.BackColor = System.Drawing.Color.Transparent;
            this.lblViscosityCoefficient.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblViscosityCoefficient.Location = new System.Drawing.Point(576, 0);
            this.lblViscosityCoefficient.Name = "lblViscosityCoefficient";
            this.lblViscosityCoefficient.Size = new System.Drawing.Size(120, 16);
            this.lblViscosityCoefficient.TabIndex = 10;
            this.lblViscosityCoefficient.Text = "Viscosity Coeff.";
            this.lblViscosityCoefficient.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBalanceGasLine2
            // 
            this.lblBalanceGasLine2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBalanceGasLine2.Location = new System.Drawing.Point(184, 16);
            this.lblBalanceGasLine2.Name = "lblBalanceGasLine2";
            this.lblBalanceGasLine2.Size = new System.Drawing.Size(56, 16);
            this.lblBalanceGasLine2.TabIndex = 3;
            this.lblBalanceGasLine2.Text = "Gas";
            this.lblBalanceGasLine2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDensity
            // 
            this.lblDensity.BackColor = System.Drawing.Color.Transparent;
            this.lblDensity.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDensity.Location = new System.Drawing.Point(336, 0);
            this.lblDensity.Name = "lblDensity";
            this.lblDensity.Size = new System.Drawing.Size(120, 16);
            this.lblDensity.TabIndex = 6;
            this.lblDensity.Text = "Density";
            this.lblDensity.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBalanceGasLine1
            // 
            this.lblBalanceGasLine1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBalanceGasLine1.Location = new System.Drawing.Point(184, 0);
            this.lblBalanceGasLine1.Name = "lblBalanceGasLine1";
            this.lblBalanceGasLine1.Size = new System.Drawing.Size(56, 16);
            this.lblBalanceGasLine1.TabIndex = 2;
            this.lblBalanceGasLine1.Text = "Balance";
            this.lblBalanceGasLine1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAmountUnit
            // 
            this.lblAmountUnit.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmountUnit.Location = new System.Drawing.Point(240, 16);
            this.lblAmountUnit.Name = "lblAmountUnit";
            this.lblAmountUnit.Size = new System.Drawing.Size(80, 16);
            this.lblAmountUnit.TabIndex = 5;
            this.lblAmountUnit.Text = "[%]";
            this.lblAmountUnit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDensityUnit
            // 
            this.lblDensityUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblDensityUnit.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDensityUnit.Location = new System.Drawing.Point(336, 16);
            this.lblDensityUnit.Name = "lblDensityUnit";
            this.lblDensityUnit.Size = new System.Drawing.Size(112, 16);
            this.lblDensityUnit.TabIndex = 7;
            this.lblDensityUnit.Text = "[kg/m3]";
            this.lblDensityUnit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picDeselectAll
            // 
            this.picDeselectAll.Image = ((System.Drawing.Image)(resources.GetObject("picDeselectAll.Image")));
            this.picDeselectAll.Location = new System.Drawing.Point(8, 16);
            this.picDeselectAll.Name = "picDeselectAll";
            this.picDeselectAll.Size = new System.Drawing.Size(16, 16);
            this.picDeselectAll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picDeselectAll.TabIndex = 18;
            this.picDeselectAll.TabStop = false;
            this.picDeselectAll.Click += new System.EventHandler(this.picDeselectAll_Click);
            // 
            // lblViscosity
            // 
            this.lblViscosity.BackColor = System.Drawing.Color.Transparent;
            this.lblViscosity.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblViscosity.Location = new System.Drawing.Point(456, 0);
            this.lblViscosity.Name = "lblViscosity";
            this.lblViscosity.Size = new System.Drawing.Size(120, 16);
            this.lblViscosity.TabIndex = 8;
            this.lblViscosity.Text = "Viscosity";
            this.lblViscosity.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // customGasCalcCtrl1
            // 
            this.customGasCalcCtrl1.BackColor = System.Drawing.Color.White;
            this.customGasCalcCtrl1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customGasCalcCtrl1.Location = new System.Drawing.Point(16, 72);
            this.customGasCalcCtrl1.Name = "customGasCalcCtrl1";
            this.customGasCalcCtrl1.ShowReadOnlyGasParameters = false;
            this.customGasCalcCtrl1.Size = new System.Drawing.Size(656, 22);
            this.customGasCalcCtrl1.TabIndex = 1;
            this.customGasCalcCtrl1.Visible = false;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(554, 494);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 25);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(640, 494);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ttpMain
            // 
            this.ttpMain.OwnerDraw = true;
            // 
            // CustomGasCalculatorForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 15);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(728, 526);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grbMain);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustomGasCalculatorForm";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CustomGasCalculatorForm";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CustomGasCalculator_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CustomGasCalculator_KeyPress);
            this.grbMain.ResumeLayout(false);
            this.pnlMixture.ResumeLayout(false);
            this.pnlMixture.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLine1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDeselectAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Event handlers.

        /// <summary>
        /// KeyDown method.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CustomGasCalculator_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 flips the shared flag, then applies it to each row and redraws that row.
            if (e.KeyCode == Keys.F2)
            {
                m_showReadOnlyGasParameters = !m_showReadOnlyGasParameters;
                foreach (CustomGasCalculatorUserControl customGasCalcCtrl in this.m_CustomGasCalcControls)
                {
                    customGasCalcCtrl.ShowReadOnlyGasParameters = m_showReadOnlyGasParameters;
                    customGasCalcCtrl.refresh();
                }
            }
        }

        /// <summary>
        /// KeyPress method.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CustomGasCalculator_KeyPress(object sender, KeyPressEventArgs e)
        {
       		// KeyPreview is set, so the form sees keys before the focused control; marking Return
       		// as handled stops it from reaching that control.
       		if (e.KeyChar == Convert.ToChar(Keys.Return) || e.KeyChar == Convert.ToChar(Keys.Return))
                e.Handled = true;
        }

        /// <summary>
        /// Deselect all method.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picDeselectAll_Click(object sender, EventArgs e)
        {
            // Clears the selection in the collection first, then redraws the rows and recomputes
            // the mixture from the changed data.
            this.m_customGasCalcColl.deselectAll();
            this.refreshGasCalcControls(); // Refresh all gas components.
            this.refreshMixtureGas();
        }

        /// <summary>
        /// Event handler for Custom gas calc control global events.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="commandType">Command type.</param>
        void ctrCustomGasCalc_CommandEvent(CustomGasCalculatorUserControl sender, CustomGasCalculatorUserControl.CommandType commandType)
        {
            // The collection is updated according to the command, and then the rows and the
            // mixture are refreshed for every command type.
            switch (commandType)
            {
                case CustomGasCalculatorUserControl.CommandType.SelectedChanged:
                    // After a selection change, the balance gas is re-checked before the amounts,
                    // matching the startup order in initMembers.
                    this.m_customGasCalcColl.checkBalanceGas();
                    this.m_customGasCalcColl.checkAmount();
                    break;
                case CustomGasCalculatorUserControl.CommandType.BalanceSelected:
                    // The sending row's gas id tells the collection which entry becomes the
                    // balance gas.
                    this.m_customGasCalcColl.setBalanceGas(sender.CustomGasCalc.CustomGas.Id);
                    break;
                case CustomGasCalculatorUserControl.CommandType.AmountChanged:
                    // The collection is told which entry's amount changed, by the sending row's
                    // gas id.
                    this.m_customGasCalcColl.setAmount(sender.CustomGasCalc.CustomGas.Id);
                    break;
                case CustomGasCalculatorUserControl.CommandType.CustomGasParameterChanged:
                    // No handling required.
                    break;
                default:
                    break;
            }

            // This also runs for CustomGasParameterChanged, so edited gas parameters show up in
            // the recomputed mixture.
            this.refreshGasCalcControls(); // Refresh all gas components.
            this.refreshMixtureGas();
        }

        /// <summary>
        /// Event handler for OK click.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event args.</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Saves before closing; btnOK also carries DialogResult.OK for the caller.
            this.m_customGasCalcColl.updateSettings();
            this.Close();
        }

        /// <summary>
        /// Event handler for Cancel click.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event args.</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without calling updateSettings, so the stored settings stay as they were
            // loaded.
            this.Close();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Property for accessing the mixture (i.e. current active) gas.
        /// </summary>
        public Model.CustomGas MixtureGas
        {
            get
            {
                // Returns the mixture from the most recent refreshMixtureGas call, or the
                // zero-valued placeholder if no calculation has run.
                return this.m_mixtureGas;
            }
        }

        #endregion
    }
}
