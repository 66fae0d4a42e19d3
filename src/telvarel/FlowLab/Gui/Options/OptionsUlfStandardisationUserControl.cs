/*
 * A WinForms view for picking one volume standard from eleven radio buttons, each shown beside a
 * label that describes it, which relays the choice to its presenter. InitializeComponent builds a
 * two-column table with the buttons in column 0 and the labels in column 1, and sets placeholder
 * texts that LoadStrings later replaces with resource strings. The presenter pushes a value in
 * through ChangeStandardisation. Each button's toggle event goes to OnToggleStateChanged, which
 * rereads the whole group through GetStandardisation and passes the result to
 * Presenter.StandardisationChanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using telvarel.FlowLab.Model;
using Telerik.WinControls.Data;
using Telerik.WinControls.Elements;
using Telerik.WinControls.UI;

namespace telvarel.FlowLab.Gui.Options
{
    /// <summary>
    /// View half of a presenter pair: the generic base class is typed on the presenter, gets it
    /// from InitializePresenter, and supplies the Presenter and m_resourceManager members used
    /// below.
    /// </summary>
    public class OptionsUlfStandardisationUserControl :
        BaseUserControlView<OptionsUlfStandardisationPresenter>,
        OptionsUlfStandardisationViewIfc
    {
        /// <summary>
        /// Dispose releases this container only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadGroupBox GB_Standardisation;
        private TableLayoutPanel tableLayoutPanel1;
        private Telerik.WinControls.UI.RadLabel LB_Standardisation_20_1013;
        private Telerik.WinControls.UI.RadLabel LB_Standardisation_15_1013;
        private Telerik.WinControls.UI.RadLabel LB_Standardisation_20_981;
        private Telerik.WinControls.UI.RadLabel LB_Standardisation_0_1013;
        private Telerik.WinControls.UI.RadLabel LB_Standardisation_STP;
        private Telerik.WinControls.UI.RadRadioButton RB_Standardisation_STP;
        private Telerik.WinControls.UI.RadRadioButton RB_Standardisation_25_991;
        private Telerik.WinControls.UI.RadRadioButton RB_Standardisation_0_1013;
        private Telerik.WinControls.UI.RadRadioButton RB_Standardisation_20_1013;
        private Telerik.WinControls.UI.RadRadioButton RB_Standardisation_15_1013;
        private Telerik.WinControls.UI.RadRadioButton RB_Standardisation_20_981;
        private Telerik.WinControls.UI.RadRadioButton RB_Standardisation_STPD0;
        private Telerik.WinControls.UI.RadRadioButton RB_Standardisation_23_1013;
        private Telerik.WinControls.UI.RadRadioButton RB_Standardisation_STPD21;
        private CustomToolTip toolTip1;
        private Telerik.WinControls.UI.RadLabel LB_Standardisation_25_991;
        private Telerik.WinControls.UI.RadRadioButton RB_Standardisation_NTPD;
        private Telerik.WinControls.UI.RadLabel LB_Standardisation_NTPD;
        private Telerik.WinControls.UI.RadRadioButton RB_Standardisation_NTPS;
        private Telerik.WinControls.UI.RadLabel LB_Standardisation_NTPS;
        private Telerik.WinControls.UI.RadLabel LB_Standardisation_STPD0;
        private Telerik.WinControls.UI.RadLabel LB_Standardisation_23_1013;
        private Telerik.WinControls.UI.RadLabel LB_Standardisation_STPD21;

        /// <summary>
        /// Designer layout code. BeginInit and SuspendLayout batch the property changes until the
        /// matching EndInit and ResumeLayout calls at the end. Column 0 is fixed at 120 px and
        /// column 1 takes the rest. Only rows 0 to 10 hold controls; at 27 px each they fill 11 ×
        /// 27 = 297 px of the 300 px table. Every radio button is wired to the same
        /// OnToggleStateChanged handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.GB_Standardisation = new Telerik.WinControls.UI.RadGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.LB_Standardisation_20_1013 = new Telerik.WinControls.UI.RadLabel();
            this.LB_Standardisation_15_1013 = new Telerik.WinControls.UI.RadLabel();
            this.LB_Standardisation_20_981 = new Telerik.WinControls.UI.RadLabel();
            this.LB_Standardisation_0_1013 = new Telerik.WinControls.UI.RadLabel();
            this.LB_Standardisation_STP = new Telerik.WinControls.UI.RadLabel();
            this.RB_Standardisation_STP = new Telerik.WinControls.UI.RadRadioButton();
            this.RB_Standardisation_0_1013 = new Telerik.WinControls.UI.RadRadioButton();
            this.RB_Standardisation_20_1013 = new Telerik.WinControls.UI.RadRadioButton();
            this.RB_Standardisation_15_1013 = new Telerik.WinControls.UI.RadRadioButton();
            this.RB_Standardisation_20_981 = new Telerik.WinControls.UI.RadRadioButton();
            this.LB_Standardisation_25_991 = new Telerik.WinControls.UI.RadLabel();
            this.RB_Standardisation_25_991 = new Telerik.WinControls.UI.RadRadioButton();
            this.RB_Standardisation_NTPD = new Telerik.WinControls.UI.RadRadioButton();
            this.LB_Standardisation_NTPD = new Telerik.WinControls.UI.RadLabel();
            this.LB_Standardisation_NTPS = new Telerik.WinControls.UI.RadLabel();
            this.RB_Standardisation_NTPS = new Telerik.WinControls.UI.RadRadioButton();
            this.RB_Standardisation_STPD0 = new Telerik.WinControls.UI.RadRadioButton();
            this.RB_Standardisation_23_1013 = new Telerik.WinControls.UI.RadRadioButton();
            this.RB_Standardisation_STPD21 = new Telerik.WinControls.UI.RadRadioButton();
            this.LB_Standardisation_STPD0 = new Telerik.WinControls.UI.RadLabel();
            this.LB_Standardisation_23_1013 = new Telerik.WinControls.UI.RadLabel();
            this.LB_Standardisation_STPD21 = new Telerik.WinControls.UI.RadLabel();
            this.toolTip1 = new CustomToolTip();
            ((System.ComponentModel.ISupportInitialize)(this.GB_Standardisation)).BeginInit();
            this.GB_Standardisation.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Standardisation_20_1013)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Standardisation_15_1013)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Standardisation_20_981)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Standardisation_0_1013)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Standardisation_STP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RB_Standardisation_STP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RB_Standardisation_0_1013)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RB_Standardisation_20_1013)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RB_Standardisation_15_1013)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RB_Standardisation_20_981)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Standardisation_25_991)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RB_Standardisation_25_991)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RB_Standardisation_NTPD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Standardisation_NTPD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Standardisation_NTPS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RB_Standardisation_NTPS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RB_Standardisation_STPD0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RB_Standardisation_23_1013)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RB_Standardisation_STPD21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Standardisation_STPD0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Standardisation_23_1013)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Standardisation_STPD21)).BeginInit();
            this.SuspendLayout();
            this.GB_Standardisation.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.GB_Standardisation.Controls.Add(this.tableLayoutPanel1);
            this.GB_Standardisation.HeaderText = "GB_Standardisation";
            this.GB_Standardisation.Location = new System.Drawing.Point(3, 3);
            this.GB_Standardisation.Name = "GB_Standardisation";
            this.GB_Standardisation.Padding = new System.Windows.Forms.Padding(5);
            this.GB_Standardisation.RootElement.Padding = new System.Windows.Forms.Padding(5);
            this.GB_Standardisation.Size = new System.Drawing.Size(752, 330);
            this.GB_Standardisation.TabIndex = 10;
            this.GB_Standardisation.TabStop = false;
            this.GB_Standardisation.Text = "GB_Standardisation";
            ((Telerik.WinControls.UI.RadGroupBoxElement)(this.GB_Standardisation.GetChildAt(0))).Padding = new System.Windows.Forms.Padding(5);
            // tableLayoutPanel1
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.LB_Standardisation_20_1013, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.LB_Standardisation_15_1013, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.LB_Standardisation_20_981, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.LB_Standardisation_0_1013, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.LB_Standardisation_STP, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.RB_Standardisation_STP, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.RB_Standardisation_0_1013, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.RB_Standardisation_20_1013, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.RB_Standardisation_15_1013, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.RB_Standardisation_20_981, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.LB_Standardisation_25_991, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.RB_Standardisation_25_991, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.RB_Standardisation_NTPD, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.LB_Standardisation_NTPD, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.LB_Standardisation_NTPS, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.RB_Standardisation_NTPS, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.RB_Standardisation_STPD0, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.RB_Standardisation_23_1013, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.RB_Standardisation_STPD21, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.LB_Standardisation_STPD0, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.LB_Standardisation_23_1013, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.LB_Standardisation_STPD21, 1, 2);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(5, 25);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 17;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(742, 300);
            this.tableLayoutPanel1.TabIndex = 24;
            // LB_Standardisation_20_1013
            this.LB_Standardisation_20_1013.Name = "LB_Standardisation_20_1013";
            this.LB_Standardisation_20_1013.Size = new System.Drawing.Size(147, 18);
            this.LB_Standardisation_20_1013.TabIndex = 27;
            this.LB_Standardisation_20_1013.Text = "LB_Standardisation_20_1013";
            this.LB_Standardisation_20_1013.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // LB_Standardisation_15_1013
            this.LB_Standardisation_15_1013.Name = "LB_Standardisation_15_1013";
            this.LB_Standardisation_15_1013.Size = new System.Drawing.Size(147, 18);
            this.LB_Standardisation_15_1013.TabIndex = 25;
            this.LB_Standardisation_15_1013.Text = "LB_Standardisation_15_1013";
            this.LB_Standardisation_15_1013.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // LB_Standardisation_20_981
            this.LB_Standardisation_20_981.Name = "LB_Standardisation_20_981";
            this.LB_Standardisation_20_981.Size = new System.Drawing.Size(141, 18);
            this.LB_Standardisation_20_981.TabIndex = 23;
            this.LB_Standardisation_20_981.Text = "LB_Standardisation_20_981";
            this.LB_Standardisation_20_981.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // LB_Standardisation_0_1013
            this.LB_Standardisation_0_1013.Name = "LB_Standardisation_0_1013";
            this.LB_Standardisation_0_1013.Size = new System.Drawing.Size(141, 18);
            this.LB_Standardisation_0_1013.TabIndex = 21;
            this.LB_Standardisation_0_1013.Text = "LB_Standardisation_0_1013";
            this.LB_Standardisation_0_1013.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // LB_Standardisation_STP
            this.LB_Standardisation_STP.Name = "LB_Standardisation_STP";
            this.LB_Standardisation_STP.Size = new System.Drawing.Size(124, 18);
            this.LB_Standardisation_STP.TabIndex = 9;
            this.LB_Standardisation_STP.Text = "LB_Standardisation_STP";
            this.LB_Standardisation_STP.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // RB_Standardisation_STP
            this.RB_Standardisation_STP.Name = "RB_Standardisation_STP";
            this.RB_Standardisation_STP.Size = new System.Drawing.Size(38, 18);
            this.RB_Standardisation_STP.TabIndex = 8;
            this.RB_Standardisation_STP.Text = "STP";
            this.RB_Standardisation_STP.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.OnToggleStateChanged);
            // RB_Standardisation_0_1013
            this.RB_Standardisation_0_1013.Name = "RB_Standardisation_0_1013";
            this.RB_Standardisation_0_1013.Size = new System.Drawing.Size(55, 18);
            this.RB_Standardisation_0_1013.TabIndex = 20;
            this.RB_Standardisation_0_1013.Text = "0_1013";
            this.RB_Standardisation_0_1013.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.OnToggleStateChanged);
            // RB_Standardisation_20_1013
            this.RB_Standardisation_20_1013.Name = "RB_Standardisation_20_1013";
            this.RB_Standardisation_20_1013.Size = new System.Drawing.Size(62, 18);
            this.RB_Standardisation_20_1013.TabIndex = 26;
            this.RB_Standardisation_20_1013.Text = "20_1013";
            this.RB_Standardisation_20_1013.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.OnToggleStateChanged);
            // RB_Standardisation_15_1013
            this.RB_Standardisation_15_1013.Name = "RB_Standardisation_15_1013";
            this.RB_Standardisation_15_1013.Size = new System.Drawing.Size(62, 18);
            this.RB_Standardisation_15_1013.TabIndex = 24;
            this.RB_Standardisation_15_1013.Text = "15_1013";
            this.RB_Standardisation_15_1013.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.OnToggleStateChanged);
            // RB_Standardisation_20_981
            this.RB_Standardisation_20_981.Name = "RB_Standardisation_20_981";
            this.RB_Standardisation_20_981.Size = new System.Drawing.Size(55, 18);
            this.RB_Standardisation_20_981.TabIndex = 22;
            this.RB_Standardisation_20_981.Text = "20_981";
            this.RB_Standardisation_20_981.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.OnToggleStateChanged);
            // LB_Standardisation_25_991
            this.LB_Standardisation_25_991.Name = "LB_Standardisation_25_991";
            this.LB_Standardisation_25_991.Size = new System.Drawing.Size(141, 18);
            this.LB_Standardisation_25_991.TabIndex = 29;
            this.LB_Standardisation_25_991.Text = "LB_Standardisation_25_991";
            this.LB_Standardisation_25_991.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // RB_Standardisation_25_991
            this.RB_Standardisation_25_991.Name = "RB_Standardisation_25_991";
            this.RB_Standardisation_25_991.Size = new System.Drawing.Size(55, 18);
            this.RB_Standardisation_25_991.TabIndex = 28;
            this.RB_Standardisation_25_991.Text = "25_991";
            this.RB_Standardisation_25_991.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.OnToggleStateChanged);
            // RB_Standardisation_NTPD
            this.RB_Standardisation_NTPD.Name = "RB_Standardisation_NTPD";
            this.RB_Standardisation_NTPD.Size = new System.Drawing.Size(49, 18);
            this.RB_Standardisation_NTPD.TabIndex = 30;
            this.RB_Standardisation_NTPD.Text = "NTPD";
            this.RB_Standardisation_NTPD.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.OnToggleStateChanged);
            // LB_Standardisation_NTPD
            this.LB_Standardisation_NTPD.Name = "LB_Standardisation_NTPD";
            this.LB_Standardisation_NTPD.Size = new System.Drawing.Size(134, 18);
            this.LB_Standardisation_NTPD.TabIndex = 31;
            this.LB_Standardisation_NTPD.Text = "LB_Standardisation_NTPD";
            this.LB_Standardisation_NTPD.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // LB_Standardisation_NTPS
            this.LB_Standardisation_NTPS.Name = "LB_Standardisation_NTPS";
            this.LB_Standardisation_NTPS.Size = new System.Drawing.Size(132, 18);
            this.LB_Standardisation_NTPS.TabIndex = 33;
            this.LB_Standardisation_NTPS.Text = "LB_Standardisation_NTPS";
            this.LB_Standardisation_NTPS.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // RB_Standardisation_NTPS
            this.RB_Standardisation_NTPS.Name = "RB_Standardisation_NTPS";
            this.RB_Standardisation_NTPS.Size = new System.Drawing.Size(47, 18);
            this.RB_Standardisation_NTPS.TabIndex = 32;
            this.RB_Standardisation_NTPS.Text = "NTPS";
            this.RB_Standardisation_NTPS.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.OnToggleStateChanged);
            // RB_Standardisation_STPD0
            this.RB_Standardisation_STPD0.Name = "RB_Standardisation_STPD0";
            this.RB_Standardisation_STPD0.Size = new System.Drawing.Size(59, 18);
            this.RB_Standardisation_STPD0.TabIndex = 22;
            this.RB_Standardisation_STPD0.Text = "STPD0";
            this.RB_Standardisation_STPD0.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.OnToggleStateChanged);
            // LB_Standardisation_STPD0
            this.LB_Standardisation_STPD0.Name = "LB_Standardisation_STPD0";
            this.LB_Standardisation_STPD0.Size = new System.Drawing.Size(144, 18);
            this.LB_Standardisation_STPD0.TabIndex = 23;
            this.LB_Standardisation_STPD0.Text = "LB_Standardisation_STPD0";
            this.LB_Standardisation_STPD0.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // RB_Standardisation_23_1013
            this.RB_Standardisation_23_1013.Name = "RB_Standardisation_23_1013";
            this.RB_Standardisation_23_1013.Size = new System.Drawing.Size(59, 18);
            this.RB_Standardisation_23_1013.TabIndex = 24;
            this.RB_Standardisation_23_1013.Text = "23/1013";
            this.RB_Standardisation_23_1013.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.OnToggleStateChanged);
            // LB_Standardisation_23_1013
            this.LB_Standardisation_23_1013.Name = "LB_Standardisation_23_1013";
            this.LB_Standardisation_23_1013.Size = new System.Drawing.Size(144, 18);
            this.LB_Standardisation_23_1013.TabIndex = 25;
            this.LB_Standardisation_23_1013.Text = "LB_Standardisation_23_1013";
            this.LB_Standardisation_23_1013.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // RB_Standardisation_STPD21
            this.RB_Standardisation_STPD21.Name = "RB_Standardisation_STPD21";
            this.RB_Standardisation_STPD21.Size = new System.Drawing.Size(59, 18);
            this.RB_Standardisation_STPD21.TabIndex = 28;
            this.RB_Standardisation_STPD21.Text = "STPD21";
            this.RB_Standardisation_STPD21.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.OnToggleStateChanged);
            // LB_Standardisation_STPD21
            this.LB_Standardisation_STPD21.Name = "LB_Standardisation_STPD21";
            this.LB_Standardisation_STPD21.Size = new System.Drawing.Size(144, 18);
            this.LB_Standardisation_STPD21.TabIndex = 29;
            this.LB_Standardisation_STPD21.Text = "LB_Standardisation_STPD21";
            this.LB_Standardisation_STPD21.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // toolTip1
            this.toolTip1.OwnerDraw = true;
            this.toolTip1.ShowAlways = true;
            // OptionsUlfStandardisationUserControl
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.GB_Standardisation);
            this.Name = "OptionsUlfStandardisationUserControl";
            this.Size = new System.Drawing.Size(777, 300);
            ((System.ComponentModel.ISupportInitialize)(this.GB_Standardisation)).EndInit();
            this.GB_Standardisation.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Standardisation_20_1013)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Standardisation_15_1013)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Standardisation_20_981)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Standardisation_0_1013)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Standardisation_STP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RB_Standardisation_STP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RB_Standardisation_0_1013)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RB_Standardisation_20_1013)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RB_Standardisation_15_1013)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RB_Standardisation_20_981)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Standardisation_25_991)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RB_Standardisation_25_991)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RB_Standardisation_NTPD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Standardisation_NTPD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Standardisation_NTPS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RB_Standardisation_NTPS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RB_Standardisation_STPD0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RB_Standardisation_23_1013)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RB_Standardisation_STPD21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Standardisation_STPD0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Standardisation_23_1013)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Standardisation_STPD21)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Creates the presenter bound to this view instance; the base class obtains its presenter
        /// through this override.
        /// </summary>
        protected override OptionsUlfStandardisationPresenter InitializePresenter()
        {
            return new OptionsUlfStandardisationPresenter(this);
        }

        public OptionsUlfStandardisationUserControl()
            : base()
        {
            // Controls are created only after the base constructor has returned, so the control
            // fields are null until this call completes.
            this.InitializeComponent();
        }



        #region OptionsUlfStandardisationViewIfc Members

        /// <summary>
        /// Replaces the designer placeholder texts with localised strings from m_resourceManager.
        /// The softwareFeatures argument is not read here.
        /// </summary>
        public void LoadStrings(telvarel.FlowLab.Model.SoftwareFeatureAvailability softwareFeatures)
        {
            this.GB_Standardisation.Text = this.m_resourceManager.GetString("Standardisation");

            // Button captions are looked up by keys written with a slash, such as "0/1013", while
            // the control names use an underscore.
            this.RB_Standardisation_STP.Text = this.m_resourceManager.GetString("STP");
            this.RB_Standardisation_0_1013.Text = this.m_resourceManager.GetString("0/1013");
            this.RB_Standardisation_20_981.Text = this.m_resourceManager.GetString("20/981");
            this.RB_Standardisation_15_1013.Text = this.m_resourceManager.GetString("15/1013");
            this.RB_Standardisation_20_1013.Text = this.m_resourceManager.GetString("20/1013");
            this.RB_Standardisation_25_991.Text = this.m_resourceManager.GetString("25/991");
            this.RB_Standardisation_NTPD.Text = this.m_resourceManager.GetString("NTPD");
            this.RB_Standardisation_NTPS.Text = this.m_resourceManager.GetString("NTPS");
            this.RB_Standardisation_STPD0.Text = this.m_resourceManager.GetString("STPD0");
            this.RB_Standardisation_23_1013.Text = this.m_resourceManager.GetString("23/1013");
            this.RB_Standardisation_STPD21.Text = this.m_resourceManager.GetString("STPD21");

            // Each label gets the "TTStandardisation"-prefixed string for the option in the same
            // table row.
            this.LB_Standardisation_STP.Text = this.m_resourceManager.GetString("TTStandardisationSTP");
            this.LB_Standardisation_0_1013.Text = this.m_resourceManager.GetString("TTStandardisation0/1013");
            this.LB_Standardisation_20_981.Text = this.m_resourceManager.GetString("TTStandardisation20/981");
            this.LB_Standardisation_15_1013.Text = this.m_resourceManager.GetString("TTStandardisation15/1013");
            this.LB_Standardisation_20_1013.Text = this.m_resourceManager.GetString("TTStandardisation20/1013");
            this.LB_Standardisation_25_991.Text = this.m_resourceManager.GetString("TTStandardisation25/991");
            this.LB_Standardisation_NTPD.Text = this.m_resourceManager.GetString("TTStandardisationNTPD");
            this.LB_Standardisation_NTPS.Text = this.m_resourceManager.GetString("TTStandardisationNTPS");
            this.LB_Standardisation_STPD0.Text = this.m_resourceManager.GetString("TTStandardisationSTPD0");
            this.LB_Standardisation_23_1013.Text = this.m_resourceManager.GetString("TTStandardisation23_1013");
            this.LB_Standardisation_STPD21.Text = this.m_resourceManager.GetString("TTStandardisationSTPD21");
        }

        /// <summary>
        /// Does nothing, so all eleven options stay visible and enabled whatever the feature set.
        /// </summary>
        public void UpdateDeviceSpecificFeatures(telvarel.FlowLab.Model.SoftwareFeatureAvailability softwareFeatures)
        {
        }

        /// <summary>
        /// Pushes a model value into the view by checking the matching button. The buttons share
        /// one parent panel, so checking one clears the one that was checked before. For example,
        /// Standard20_981 checks the button in row 4. Changing the checked state raises the toggle
        /// event, so this can call back into the presenter.
        /// </summary>
        public void ChangeStandardisation(telvarel.FlowLab.Model.VolumeStandard standard)
        {
            switch (standard)
            {
                case telvarel.FlowLab.Model.VolumeStandard.STP:
                    this.RB_Standardisation_STP.IsChecked = true;
                    break;
                case telvarel.FlowLab.Model.VolumeStandard.Standard0_1013:
                    this.RB_Standardisation_0_1013.IsChecked = true;
                    break;
                case telvarel.FlowLab.Model.VolumeStandard.Standard20_981:
                    this.RB_Standardisation_20_981.IsChecked = true;
                    break;
                case telvarel.FlowLab.Model.VolumeStandard.Standard15_1013:
                    this.RB_Standardisation_15_1013.IsChecked = true;
                    break;
                case telvarel.FlowLab.Model.VolumeStandard.Standard20_1013:
                    this.RB_Standardisation_20_1013.IsChecked = true;
                    break;
                case telvarel.FlowLab.Model.VolumeStandard.Standard25_991:
                    this.RB_Standardisation_25_991.IsChecked = true;
                    break;
                case telvarel.FlowLab.Model.VolumeStandard.NTPD:
                    this.RB_Standardisation_NTPD.IsChecked = true;
                    break;
                case telvarel.FlowLab.Model.VolumeStandard.NTPS:
                    this.RB_Standardisation_NTPS.IsChecked = true;
                    break;
                case telvarel.FlowLab.Model.VolumeStandard.STPD0:
                    this.RB_Standardisation_STPD0.IsChecked = true;
                    break;
                case telvarel.FlowLab.Model.VolumeStandard.Standard23_1013:
                    this.RB_Standardisation_23_1013.IsChecked = true;
                    break;
                case telvarel.FlowLab.Model.VolumeStandard.STPD21:
                    this.RB_Standardisation_STPD21.IsChecked = true;
                    break;
                // A value with no matching button leaves the current selection unchanged.
                default:
                    break;
            }
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Maps the checked button back to a VolumeStandard by testing the buttons in a fixed
        /// order; the first checked one wins. With no button checked, the result is STP, the same
        /// as when the STP button is checked.
        /// </summary>
        public telvarel.FlowLab.Model.VolumeStandard GetStandardisation()
        {
            // Seeds the result with STP so that a value is returned even when no branch matches.
            telvarel.FlowLab.Model.VolumeStandard standard = telvarel.FlowLab.Model.VolumeStandard.STP;

            if (this.RB_Standardisation_STP.IsChecked)
            {
                standard = telvarel.FlowLab.Model.VolumeStandard.STP;
            }
            else if (this.RB_Standardisation_0_1013.IsChecked)
            {
                standard = telvarel.FlowLab.Model.VolumeStandard.Standard0_1013;
            }
            else if (this.RB_Standardisation_20_981.IsChecked)
            {
                standard = telvarel.FlowLab.Model.VolumeStandard.Standard20_981;
            }
            else if (this.RB_Standardisation_15_1013.IsChecked)
            {
                standard = telvarel.FlowLab.Model.VolumeStandard.Standard15_1013;
            }
            else if (this.RB_Standardisation_20_1013.IsChecked)
            {
                standard = telvarel.FlowLab.Model.VolumeStandard.Standard20_1013;
            }
            else if (this.RB_Standardisation_25_991.IsChecked)
            {
                standard = telvarel.FlowLab.Model.VolumeStandard.Standard25_991;
            }
            else if (this.RB_Standardisation_NTPD.IsChecked)
            {
                standard = telvarel.FlowLab.Model.VolumeStandard.NTPD;
            }
            else if (this.RB_Standardisation_NTPS.IsChecked)
            {
                standard = telvarel.FlowLab.Model.VolumeStandard.NTPS;
            }
            else if (this.RB_Standardisation_STPD0.IsChecked)
            {
                standard = telvarel.FlowLab.Model.VolumeStandard.STPD0;
            }
            else if (this.RB_Standardisation_23_1013.IsChecked)
            {
                standard = telvarel.FlowLab.Model.VolumeStandard.Standard23_1013;
            }
            else if (this.RB_Standardisation_STPD21.IsChecked)
            {
                standard = telvarel.FlowLab.Model.VolumeStandard.STPD21;
            }
            // At most one branch above assigns, because the buttons are mutually exclusive within
            // their panel.
            return standard;
        }

        /// <summary>
        /// Shared by all eleven buttons. Sender and args are ignored, and the current selection is
        /// rebuilt from every button. A selection change toggles two buttons, the new one on and
        /// the old one off, so this can run twice for one user click.
        /// </summary>
        private void OnToggleStateChanged(Object sender, StateChangedEventArgs args)
        {
            telvarel.FlowLab.Model.VolumeStandard standardisation = this.GetStandardisation();
            // Reports the standard to the presenter on every toggle, including toggles caused by
            // ChangeStandardisation.
            Presenter.StandardisationChanged(standardisation);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Owned components are released only on an explicit dispose, not when called from a
            // finalizer.
            if( disposing )
            {
				if(components != null)
				{
					components.Dispose();
				}
            }
            // The base class then disposes the child controls it holds.
            base.Dispose(disposing);
        }
		#endregion

        #region ViewIfc Members

        /// <summary>
        /// Explicit interface member, reachable only through a ViewIfc reference. It lets callers
        /// run a delegate on the control's UI thread.
        /// </summary>
        object ViewIfc.Invoke(Delegate method)
        {
            // Control.Invoke blocks until the delegate has run on the thread that created the
            // control and returns the delegate's return value.
            return this.Invoke(method);
        }

        #endregion
    }
}
