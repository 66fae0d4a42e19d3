/*
 * A borderless window centered on the screen and kept out of the taskbar. It stacks the start-up
 * picture (600x260), the lettering below it (600x60) and a right-aligned version label at y 320,
 * all in a white 600x350 client area.
 */
using System.Windows.Forms;
using telvarel.FlowLab.Model;

namespace telvarel.FlowLab.Gui
{
    /// <summary>
    /// Start-up picture with the program's lettering and version. Main shows it before the
    /// device search, and the main window disposes it once it has loaded.
    /// </summary>
    public class SplashscreenForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private PictureBox pictureStartup;
        private PictureBox pictureLettering;
        private Label m_LabelVersion;

        public SplashscreenForm()
        {
            InitializeComponent();
            // The label exists only after InitializeComponent, so the version text is filled in
            // afterwards.
            m_LabelVersion.Text = SoftwareVersion.GetVersionTextFlowLab();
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
            this.pictureStartup = new System.Windows.Forms.PictureBox();
            this.pictureLettering = new System.Windows.Forms.PictureBox();
            this.m_LabelVersion = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureStartup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLettering)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureStartup
            // 
            this.pictureStartup.Image = global::telvarel.FlowLab.Properties.Resources.FlowLab_SW_Startup_Bild;
            this.pictureStartup.Location = new System.Drawing.Point(0, 0);
            this.pictureStartup.Name = "pictureStartup";
            this.pictureStartup.Size = new System.Drawing.Size(600, 260);
            this.pictureStartup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureStartup.TabIndex = 0;
            this.pictureStartup.TabStop = false;
            // 
            // pictureLettering
            // 
            this.pictureLettering.Image = global::telvarel.FlowLab.Properties.Resources.FlowLab_SW_Startup_Schriftzug;
            this.pictureLettering.Location = new System.Drawing.Point(0, 260);
            this.pictureLettering.Name = "pictureLettering";
            this.pictureLettering.Size = new System.Drawing.Size(600, 60);
            this.pictureLettering.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureLettering.TabIndex = 1;
            this.pictureLettering.TabStop = false;
            // 
            // m_LabelVersion
            // 
            this.m_LabelVersion.Font = new System.Drawing.Font(TelvaRelStyle.DEFAULT_FONT, 9F);
            this.m_LabelVersion.ForeColor = TelvaRelStyle.ApplicationTitleColor;
            this.m_LabelVersion.Location = new System.Drawing.Point(0, 320);
            this.m_LabelVersion.Name = "m_LabelVersion";
            this.m_LabelVersion.Size = new System.Drawing.Size(592, 24);
            this.m_LabelVersion.TabIndex = 2;
            this.m_LabelVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SplashscreenForm
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(600, 350);
            this.Controls.Add(this.pictureStartup);
            this.Controls.Add(this.pictureLettering);
            this.Controls.Add(this.m_LabelVersion);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SplashscreenForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.pictureStartup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLettering)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
