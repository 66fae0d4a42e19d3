using System.Windows.Forms;
using telvarel.FlowLab.Gui.Language;
using telvarel.FlowLab.Model;
using telvarel.FlowLab.Settings;

namespace telvarel.FlowLab.Gui.Help
{
    /// <summary>
    /// The About page: the logo, the program name, its version and the copyright.
    /// </summary>
    public class AboutUserControl : UserControl, SettingListenerIfc
    {
        private System.ComponentModel.IContainer components = null;
        private PictureBox pictureLogo;
        private Label m_LabelTitle;
        private Label m_LabelVersion;
        private Label m_LabelCopyright;

        public AboutUserControl()
        {
            InitializeComponent();
            UpdateStrings();

            // The version text carries the localised suffix, so it follows the language.
            SettingsFactory.GetNamedSettings("DeviceSettings").AddSettingListener(this);
        }

        /// <summary>
        /// DeviceSettings calls this for each changed setting, and every key but Language_ID is
        /// ignored.
        /// </summary>
        public void SettingChanged(object sender, string setting)
        {
            if (setting == "Language_ID")
            {
                UpdateStrings();
            }
        }

        private void UpdateStrings()
        {
            LanguageResourceManager lrm = LanguageResourceManager.GetInstance();
            // Yes only for Arabic, so the labels mirror along with the language.
            RightToLeft = lrm.RightToLeft;
            m_LabelTitle.Text = lrm.GetString("FlowLab");
            m_LabelVersion.Text = SoftwareVersion.GetVersionTextFlowLab();
            m_LabelCopyright.Text = SoftwareVersion.GetCopyrightTextFlowLab();
        }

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
            this.pictureLogo = new System.Windows.Forms.PictureBox();
            this.m_LabelTitle = new System.Windows.Forms.Label();
            this.m_LabelVersion = new System.Windows.Forms.Label();
            this.m_LabelCopyright = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureLogo
            // 
            this.pictureLogo.Image = global::telvarel.FlowLab.Properties.Resources.peldedex;
            this.pictureLogo.Location = new System.Drawing.Point(40, 40);
            this.pictureLogo.Name = "pictureLogo";
            this.pictureLogo.Size = new System.Drawing.Size(200, 60);
            this.pictureLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureLogo.TabIndex = 0;
            this.pictureLogo.TabStop = false;
            // 
            // m_LabelTitle
            // 
            this.m_LabelTitle.AutoSize = true;
            this.m_LabelTitle.Font = TelvaRelStyle.ApplicationTitleFont;
            this.m_LabelTitle.ForeColor = TelvaRelStyle.ApplicationTitleColor;
            this.m_LabelTitle.Location = new System.Drawing.Point(34, 120);
            this.m_LabelTitle.Name = "m_LabelTitle";
            this.m_LabelTitle.TabIndex = 1;
            // 
            // m_LabelVersion
            // 
            this.m_LabelVersion.AutoSize = true;
            this.m_LabelVersion.Font = new System.Drawing.Font(TelvaRelStyle.DEFAULT_FONT, 12F);
            this.m_LabelVersion.Location = new System.Drawing.Point(40, 200);
            this.m_LabelVersion.Name = "m_LabelVersion";
            this.m_LabelVersion.TabIndex = 2;
            // 
            // m_LabelCopyright
            // 
            this.m_LabelCopyright.AutoSize = true;
            this.m_LabelCopyright.Font = new System.Drawing.Font(TelvaRelStyle.DEFAULT_FONT, 9.75F);
            this.m_LabelCopyright.Location = new System.Drawing.Point(40, 240);
            this.m_LabelCopyright.Name = "m_LabelCopyright";
            this.m_LabelCopyright.TabIndex = 3;
            // 
            // AboutUserControl
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pictureLogo);
            this.Controls.Add(this.m_LabelTitle);
            this.Controls.Add(this.m_LabelVersion);
            this.Controls.Add(this.m_LabelCopyright);
            this.Name = "AboutUserControl";
            this.Size = new System.Drawing.Size(803, 530);
            ((System.ComponentModel.ISupportInitialize)(this.pictureLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
