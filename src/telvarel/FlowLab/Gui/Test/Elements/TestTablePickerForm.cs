/*
 * Shows a dialog for choosing a new table's row count (1 to 20), column count (1 to 8) and whether
 * its first row is bold. The OK button sets the dialog result to OK and closes the form.
 * RowNumber, ColNumber and BoldHeader then read the controls directly. Label texts are replaced
 * from LanguageResourceManager after the designer layout is built.
 */
namespace telvarel.FlowLab.Gui.Test.Elements
{
  using System.Windows.Forms;
  using telvarel.FlowLab.Gui.Language;

  /// <summary>
  /// This class represents the interface used to build tables in the test editor.
  /// </summary>
  public class TestTablePickerForm : Form
  {
    #region Fields

    private System.ComponentModel.IContainer components;
    private MetroFramework.Controls.MetroLabel rowNumberLabel;
    private System.Windows.Forms.NumericUpDown rowNumberUpDown;
    private MetroFramework.Controls.MetroLabel columnNumberLabel;
    private System.Windows.Forms.NumericUpDown columnNumberUpDown;
    private MetroFramework.Controls.MetroLabel boldHeaderLabel;
    private System.Windows.Forms.CheckBox boldHeaderCheckBox;
    private MetroFramework.Controls.MetroButton okButton;
    private MetroFramework.Controls.MetroLabel maximumLabel1;
    private MetroFramework.Controls.MetroLabel maximumLabel2;
    private MetroFramework.Controls.MetroLabel metroLabel5;
    private MetroFramework.Controls.MetroLabel metroLabel6;

    #endregion

    #region Constructor

    /// <summary>
    /// Creates a new instance of the <see cref="TestTablePickerForm"/> class.
    /// </summary>
    public TestTablePickerForm()
    {
      // Must run first, because the Click hookup and updateLanguageStrings use controls it
      // creates.
      this.InitializeComponent();

      this.okButton.Click += (sender, e) =>
      {
        // Setting DialogResult before Close makes ShowDialog return OK; closing the window any
        // other way yields Cancel.
        this.DialogResult = DialogResult.OK;
        this.Close();
      };

      this.updateLanguageStrings();
    }

    #endregion

    #region Private Methods

    /// <summary>
    /// Updates all language strings in the user control.
    /// </summary>
    private void updateLanguageStrings()
    {
      LanguageResourceManager lrm = LanguageResourceManager.GetInstance();
      this.rowNumberLabel.Text = lrm.GetString("Row Number");
      this.columnNumberLabel.Text = lrm.GetString("Column Number");
      this.boldHeaderLabel.Text = lrm.GetString("Bold Header");
      // The limits 20 and 8 beside these labels are fixed text in InitializeComponent and must be
      // kept equal to each NumericUpDown Maximum by hand.
      this.maximumLabel1.Text = lrm.GetString("Maximum");
      this.maximumLabel2.Text = lrm.GetString("Maximum");
      this.okButton.Text = lrm.GetString("OK");
    }

    #endregion

    #region Public Methods

    /// <summary>
    /// Gets the number of rows specified by the test editor.
    /// </summary>
    public decimal RowNumber 
    { 
      // Held within Minimum and Maximum, so 1 to 20; starts at 1.
      get { return this.rowNumberUpDown.Value; } 
    }

    /// <summary>
    /// Gets the number of columns specified by the test editor.
    /// </summary>
    public decimal ColNumber 
    { 
      // Held within 1 to 8; starts at 1.
      get { return this.columnNumberUpDown.Value; } 
    }

    /// <summary>
    /// Gets whether or not the header is bold.
    /// </summary>
    public bool BoldHeader 
    { 
      get { return this.boldHeaderCheckBox.Checked; } 
    }

    #endregion

    #region Component Designer

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// BeginInit and EndInit around the NumericUpDown setup defer range checks until Minimum,
    /// Maximum and Value are all assigned.
    /// </summary>
    private void InitializeComponent()
    {
      this.rowNumberUpDown = new System.Windows.Forms.NumericUpDown();
      this.columnNumberUpDown = new System.Windows.Forms.NumericUpDown();
      this.boldHeaderCheckBox = new System.Windows.Forms.CheckBox();
      this.okButton = new MetroFramework.Controls.MetroButton();
      this.boldHeaderLabel = new MetroFramework.Controls.MetroLabel();
      this.columnNumberLabel = new MetroFramework.Controls.MetroLabel();
      this.rowNumberLabel = new MetroFramework.Controls.MetroLabel();
      this.maximumLabel1 = new MetroFramework.Controls.MetroLabel();
      this.maximumLabel2 = new MetroFramework.Controls.MetroLabel();
      this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
      this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
      ((System.ComponentModel.ISupportInitialize)(this.rowNumberUpDown)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.columnNumberUpDown)).BeginInit();
      this.SuspendLayout();
      // 
      // rowNumberUpDown
      // 
      this.rowNumberUpDown.Location = new System.Drawing.Point(146, 42);
      this.rowNumberUpDown.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
      this.rowNumberUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.rowNumberUpDown.Name = "rowNumberUpDown";
      this.rowNumberUpDown.Size = new System.Drawing.Size(120, 20);
      this.rowNumberUpDown.TabIndex = 2;
      this.rowNumberUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      // 
      // columnNumberUpDown
      // 
      this.columnNumberUpDown.Location = new System.Drawing.Point(146, 81);
      this.columnNumberUpDown.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
      this.columnNumberUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.columnNumberUpDown.Name = "columnNumberUpDown";
      this.columnNumberUpDown.Size = new System.Drawing.Size(120, 20);
      this.columnNumberUpDown.TabIndex = 4;
      this.columnNumberUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      // 
      // boldHeaderCheckBox
      // 
      this.boldHeaderCheckBox.AutoSize = true;
      this.boldHeaderCheckBox.Location = new System.Drawing.Point(146, 128);
      this.boldHeaderCheckBox.Name = "boldHeaderCheckBox";
      this.boldHeaderCheckBox.Size = new System.Drawing.Size(15, 14);
      this.boldHeaderCheckBox.TabIndex = 6;
      this.boldHeaderCheckBox.UseVisualStyleBackColor = true;
      // 
      // okButton
      // 
      this.okButton.Location = new System.Drawing.Point(289, 194);
      this.okButton.Name = "okButton";
      this.okButton.Size = new System.Drawing.Size(75, 23);
      this.okButton.TabIndex = 7;
      this.okButton.Text = "OK";
      this.okButton.UseSelectable = true;
      // 
      // boldHeaderLabel
      // 
      this.boldHeaderLabel.AutoSize = true;
      this.boldHeaderLabel.Location = new System.Drawing.Point(12, 126);
      this.boldHeaderLabel.Name = "boldHeaderLabel";
      this.boldHeaderLabel.Size = new System.Drawing.Size(83, 19);
      this.boldHeaderLabel.TabIndex = 5;
      this.boldHeaderLabel.Text = "Bold Header";
      // 
      // columnNumberLabel
      // 
      this.columnNumberLabel.AutoSize = true;
      this.columnNumberLabel.Location = new System.Drawing.Point(12, 81);
      this.columnNumberLabel.Name = "columnNumberLabel";
      this.columnNumberLabel.Size = new System.Drawing.Size(108, 19);
      this.columnNumberLabel.TabIndex = 3;
      this.columnNumberLabel.Text = "Column Number";
      // 
      // rowNumberLabel
      // 
      this.rowNumberLabel.AutoSize = true;
      this.rowNumberLabel.Location = new System.Drawing.Point(12, 42);
      this.rowNumberLabel.Name = "rowNumberLabel";
      this.rowNumberLabel.Size = new System.Drawing.Size(87, 19);
      this.rowNumberLabel.TabIndex = 1;
      this.rowNumberLabel.Text = "Row Number";
      // 
      // maximumLabel1
      // 
      this.maximumLabel1.AutoSize = true;
      this.maximumLabel1.Location = new System.Drawing.Point(282, 42);
      this.maximumLabel1.Name = "maximumLabel1";
      this.maximumLabel1.Size = new System.Drawing.Size(68, 19);
      this.maximumLabel1.TabIndex = 8;
      this.maximumLabel1.Text = "Maximum";
      // 
      // maximumLabel2
      // 
      this.maximumLabel2.AutoSize = true;
      this.maximumLabel2.Location = new System.Drawing.Point(282, 82);
      this.maximumLabel2.Name = "maximumLabel2";
      this.maximumLabel2.Size = new System.Drawing.Size(68, 19);
      this.maximumLabel2.TabIndex = 9;
      this.maximumLabel2.Text = "Maximum";
      // 
      // metroLabel5
      // 
      this.metroLabel5.AutoSize = true;
      this.metroLabel5.Location = new System.Drawing.Point(352, 42);
      this.metroLabel5.Name = "metroLabel5";
      this.metroLabel5.Size = new System.Drawing.Size(23, 19);
      this.metroLabel5.TabIndex = 10;
      this.metroLabel5.Text = "20";
      // 
      // metroLabel6
      // 
      this.metroLabel6.AutoSize = true;
      this.metroLabel6.Location = new System.Drawing.Point(355, 82);
      this.metroLabel6.Name = "metroLabel6";
      this.metroLabel6.Size = new System.Drawing.Size(16, 19);
      this.metroLabel6.TabIndex = 11;
      this.metroLabel6.Text = "8";
      // 
      // TestTablePickerForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.Window;
      this.ClientSize = new System.Drawing.Size(385, 227);
      this.Controls.Add(this.metroLabel6);
      this.Controls.Add(this.metroLabel5);
      this.Controls.Add(this.maximumLabel2);
      this.Controls.Add(this.maximumLabel1);
      this.Controls.Add(this.okButton);
      this.Controls.Add(this.boldHeaderCheckBox);
      this.Controls.Add(this.boldHeaderLabel);
      this.Controls.Add(this.columnNumberUpDown);
      this.Controls.Add(this.columnNumberLabel);
      this.Controls.Add(this.rowNumberUpDown);
      this.Controls.Add(this.rowNumberLabel);
      this.Name = "TestTablePickerForm";
      this.Text = "TestTablePickerForm";
      ((System.ComponentModel.ISupportInitialize)(this.rowNumberUpDown)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.columnNumberUpDown)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion
  }
}
