/*
 * Shows and edits the test printout settings: company text, logo, auto-scale flag, password and
 * the save-with-password flag, all kept in the "TestSettings" named settings store. The
 * constructor fills the controls from the store, then registers the form as a listener so that
 * SettingChanged reloads the matching controls when a key changes; OnFormClosed removes that
 * registration. The logo comes from the shared TestLogo instance and is saved as soon as one is
 * picked. The other values are written back only when OK is clicked, by SaveSettings, just before
 * the form closes.
 */
using System;
using System.Windows.Forms;
using telvarel.FlowLab.Reports;
using telvarel.FlowLab.Settings;
using telvarel.FlowLab.Gui.Language;

namespace telvarel.FlowLab.Gui.Test
{
  /// <summary>
  /// Summary description for TestConfigurationForm.
  /// </summary>
  public class TestConfigurationForm : System.Windows.Forms.Form, SettingListenerIfc
	{
    private readonly SettingsIfc m_testSettings;
    
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
    private MetroFramework.Controls.MetroLabel companyLabel;
    private System.Windows.Forms.TextBox companyTextBox;
    private MetroFramework.Controls.MetroLabel logoLabel;
    private MetroFramework.Controls.MetroButton loadButton;
    private PictureBox logoPictureBox;
    private MetroFramework.Controls.MetroButton okButton;
    private CheckBox autoScaleCheckBox;
    private MetroFramework.Controls.MetroLabel passwordLabel;
    private MetroFramework.Controls.MetroTextBox passwordTextBox;
    private MetroFramework.Controls.MetroCheckBox passwordCheckBox;

        public TestConfigurationForm()
		{
            InitializeComponent();

      // The store is fetched only after InitializeComponent because each load method below writes
      // straight into the controls it creates.
      m_testSettings = SettingsFactory.GetNamedSettings("TestSettings");
      LoadStrings();
      InitReportValues();
      loadPasword();
      loadSaveWithPassword();

      m_testSettings.AddSettingListener(this);
      // Runs after LoadStrings, so the load button ends up with the plain "Load" text, not the one
      // ending in "...". It also sets the password texts and the window title, which LoadStrings
      // leaves alone.
      updateLanguageStrings();
		}


    private void updateLanguageStrings()
    {
      LanguageResourceManager Lang = LanguageResourceManager.GetInstance();
      companyLabel.Text = Lang.GetString("Company");
      logoLabel.Text = Lang.GetString("Logo");
      autoScaleCheckBox.Text = Lang.GetString("AutoScale");
      loadButton.Text = Lang.GetString("Load");
      okButton.Text = Lang.GetString("OK");
      passwordLabel.Text = Lang.GetString("Password");
      passwordCheckBox.Text = Lang.GetString("SaveWithPassword");
      this.Text = Lang.GetString("Test Configuration");
    }


    private void loadButton_Click(object sender, EventArgs e)
    {
      TestLogo testLogo = TestLogo.getInstance();

      testLogo.selectImage();
      logoPictureBox.Image = testLogo.Image;
      // The image is saved right away, so the logo is kept even if the form is later closed
      // without pressing OK.
      bool success = TestLogo.getInstance().saveImage();
      if (!success)
      {
        LanguageResourceManager Lang = LanguageResourceManager.GetInstance();
        // The resource text holds line breaks as a literal backslash-n pair, which is turned into
        // real newlines; the {0} placeholder then receives the file path.
        string message = Lang.GetString("FileSaveErrorMessage01").Replace("\\n", "\n");
        string file = SettingsAbs.COMMON_APPDATA_PATH + "TestLogo.bmp";
        MessageBox.Show(string.Format(message, file), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
    }


    public TextBox Company
    {
      get {return companyTextBox;}
    }

    /// <summary>
    /// Maps a changed key to the method that reloads it; any other key is ignored. A language
    /// change calls only LoadStrings, so the password texts and title keep their earlier language.
    /// </summary>
    public void SettingChanged(object sender, string setting)
    {
      switch (setting)
      {
        case "Language_ID":
          LoadStrings();
          break;

        case "Company":
        case "ImageAutoScale":
          InitReportValues();
          break;

        case "TestPassword":
          loadPasword();
          break;

        case "SaveTestWithPassword":
          loadSaveWithPassword();
          break;
      }
    }

    protected override void OnFormClosed(FormClosedEventArgs e)
    {
      // Unregistering stops the store from calling back into a form that has already closed.
      m_testSettings.RemoveSettingListener(this);
      base.OnFormClosed (e);
    }

    private void SaveSettings()
    {
      m_testSettings.SetStringValue("Company", companyTextBox.Text, false);
      m_testSettings.SetBoolValue("ImageAutoScale", autoScaleCheckBox.Checked, false);
      // The password is kept encrypted; loadPasword decrypts it when reading it back.
      m_testSettings.SetStringValue("TestPassword", EncryptionHelper.Encrypt(passwordTextBox.Text), true);
      m_testSettings.SetBoolValue("SaveTestWithPassword", passwordCheckBox.Checked, false);
    }


    private void InitReportValues()
    {
      try
      {
        // A missing or unreadable Company value shows as an empty text box.
        companyTextBox.Text = m_testSettings.GetStringValue("Company");
      }
      catch
      {
        companyTextBox.Text = "";
      }

      logoPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
      logoPictureBox.Image = TestLogo.getInstance().Image;
      autoScaleCheckBox.Checked = m_testSettings.GetBoolValue("ImageAutoScale");
    }

    // Load strings in language
    private void LoadStrings()
    {
      LanguageResourceManager Lang = LanguageResourceManager.GetInstance();

      companyLabel.Text = Lang.GetString("Company");
      logoLabel.Text = Lang.GetString("Logo");
      loadButton.Text = Lang.GetString("Load") + "...";
    }

    
    // Load test printout password
    private void loadPasword()
    {
      // If the key is absent the text box keeps its current text; if decryption throws, it is
      // cleared.
      if (m_testSettings.GetKeyExist("TestPassword"))
      {
        try
        {
          passwordTextBox.Text = EncryptionHelper.Decrypt(m_testSettings.GetStringValue("TestPassword"));
        }
        catch
        {
          passwordTextBox.Text = "";
        }
      }
      
    }

    // Load setting for saving printout with password
    private void loadSaveWithPassword()
    {
      // If the key is absent the check box keeps its current state.
      if (m_testSettings.GetKeyExist("SaveTestWithPassword"))
      {
        passwordCheckBox.Checked = m_testSettings.GetBoolValue("SaveTestWithPassword");
      }
    }

    private void okButton_Click(object sender, EventArgs e)
    {
      // Values are stored before Close, because closing also removes this form's registration with
      // the store.
      SaveSettings();
      Close();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      // Owned components are released only on an explicit Dispose, not when called from a
      // finalizer.
      if( disposing )
      {
        if(components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }


    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TestConfigurationForm));
      this.companyLabel = new MetroFramework.Controls.MetroLabel();
      this.companyTextBox = new System.Windows.Forms.TextBox();
      this.logoLabel = new MetroFramework.Controls.MetroLabel();
      this.loadButton = new MetroFramework.Controls.MetroButton();
      this.logoPictureBox = new System.Windows.Forms.PictureBox();
      this.okButton = new MetroFramework.Controls.MetroButton();
      this.autoScaleCheckBox = new System.Windows.Forms.CheckBox();
      this.passwordLabel = new MetroFramework.Controls.MetroLabel();
      this.passwordTextBox = new MetroFramework.Controls.MetroTextBox();
      this.passwordCheckBox = new MetroFramework.Controls.MetroCheckBox();
      ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
      this.SuspendLayout();
      // 
      // companyLabel
      // 
      this.companyLabel.AutoSize = true;
      this.companyLabel.Location = new System.Drawing.Point(19, 22);
      this.companyLabel.Name = "companyLabel";
      this.companyLabel.Size = new System.Drawing.Size(141, 19);
      this.companyLabel.TabIndex = 0;
      this.companyLabel.Text = "Company and address";
      // 
      // companyTextBox
      // 
      this.companyTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.companyTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.companyTextBox.Location = new System.Drawing.Point(184, 11);
      this.companyTextBox.Multiline = true;
      this.companyTextBox.Name = "companyTextBox";
      this.companyTextBox.Size = new System.Drawing.Size(251, 171);
      this.companyTextBox.TabIndex = 1;
      // 
      // logoLabel
      // 
      this.logoLabel.AutoSize = true;
      this.logoLabel.Location = new System.Drawing.Point(19, 214);
      this.logoLabel.Name = "logoLabel";
      this.logoLabel.Size = new System.Drawing.Size(39, 19);
      this.logoLabel.TabIndex = 2;
      this.logoLabel.Text = "Logo";
      // 
      // loadButton
      // 
      this.loadButton.ForeColor = System.Drawing.SystemColors.ControlText;
      this.loadButton.Location = new System.Drawing.Point(22, 242);
      this.loadButton.Name = "loadButton";
      this.loadButton.Size = new System.Drawing.Size(110, 28);
      this.loadButton.TabIndex = 3;
      this.loadButton.Text = "Load";
      this.loadButton.UseSelectable = true;
      this.loadButton.Click += new System.EventHandler(this.loadButton_Click);
      // 
      // logoPictureBox
      // 
      this.logoPictureBox.BackColor = System.Drawing.Color.Transparent;
      this.logoPictureBox.Location = new System.Drawing.Point(184, 215);
      this.logoPictureBox.Name = "logoPictureBox";
      this.logoPictureBox.Size = new System.Drawing.Size(141, 55);
      this.logoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.logoPictureBox.TabIndex = 9;
      this.logoPictureBox.TabStop = false;
      // 
      // okButton
      // 
      this.okButton.ForeColor = System.Drawing.SystemColors.ControlText;
      this.okButton.Location = new System.Drawing.Point(325, 456);
      this.okButton.Name = "okButton";
      this.okButton.Size = new System.Drawing.Size(110, 28);
      this.okButton.TabIndex = 11;
      this.okButton.Text = "OK";
      this.okButton.UseSelectable = true;
      this.okButton.Click += new System.EventHandler(this.okButton_Click);
      // 
      // autoScaleCheckBox
      // 
      this.autoScaleCheckBox.AutoSize = true;
      this.autoScaleCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.autoScaleCheckBox.Location = new System.Drawing.Point(76, 217);
      this.autoScaleCheckBox.Name = "autoScaleCheckBox";
      this.autoScaleCheckBox.Size = new System.Drawing.Size(72, 17);
      this.autoScaleCheckBox.TabIndex = 12;
      this.autoScaleCheckBox.Text = "AutoScale";
      this.autoScaleCheckBox.UseVisualStyleBackColor = true;
      this.autoScaleCheckBox.Visible = false;
      // 
      // passwordLabel
      // 
      this.passwordLabel.AutoSize = true;
      this.passwordLabel.Location = new System.Drawing.Point(22, 316);
      this.passwordLabel.Name = "passwordLabel";
      this.passwordLabel.Size = new System.Drawing.Size(63, 19);
      this.passwordLabel.TabIndex = 13;
      this.passwordLabel.Text = "Password";
      // 
      // passwordTextBox
      // 
      this.passwordTextBox.Lines = new string[0];
      this.passwordTextBox.Location = new System.Drawing.Point(184, 312);
      this.passwordTextBox.MaxLength = 32767;
      this.passwordTextBox.Name = "passwordTextBox";
      this.passwordTextBox.PasswordChar = '●';
      this.passwordTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.passwordTextBox.SelectedText = "";
      this.passwordTextBox.Size = new System.Drawing.Size(249, 23);
      this.passwordTextBox.TabIndex = 14;
      this.passwordTextBox.UseSelectable = true;
      this.passwordTextBox.UseSystemPasswordChar = true;
      // 
      // passwordCheckBox
      // 
      this.passwordCheckBox.AutoSize = true;
      this.passwordCheckBox.Location = new System.Drawing.Point(184, 357);
      this.passwordCheckBox.Name = "passwordCheckBox";
      this.passwordCheckBox.Size = new System.Drawing.Size(148, 15);
      this.passwordCheckBox.TabIndex = 16;
      this.passwordCheckBox.Text = "Save test with password";
      this.passwordCheckBox.UseSelectable = true;
      // 
      // TestConfigurationForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.Window;
      this.ClientSize = new System.Drawing.Size(452, 496);
      this.Controls.Add(this.passwordCheckBox);
      this.Controls.Add(this.passwordTextBox);
      this.Controls.Add(this.passwordLabel);
      this.Controls.Add(this.autoScaleCheckBox);
      this.Controls.Add(this.okButton);
      this.Controls.Add(this.logoPictureBox);
      this.Controls.Add(this.loadButton);
      this.Controls.Add(this.logoLabel);
      this.Controls.Add(this.companyTextBox);
      this.Controls.Add(this.companyLabel);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "TestConfigurationForm";
      this.Text = "Test Configuration";
      ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
		#endregion
	}
}
