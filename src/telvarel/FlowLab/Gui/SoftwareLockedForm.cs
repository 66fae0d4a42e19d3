/*
 * Shows a fixed-size dialog reporting that the software is locked, with a second line from the
 * same localized strings. The culture is taken from the Language_ID value of the DeviceSettings
 * group before any text is read. The OK button closes it with DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Telerik.WinControls.UI;

using telvarel.FlowLab.Gui.Language;
using telvarel.FlowLab.Settings;

namespace telvarel.FlowLab.Gui
{
    public class SoftwareLockedForm : RadForm
    {
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button m_BT_OK;
        private Label m_LB_Message;
        private LanguageResourceManager m_ResourceManager;
        private Label m_LB_Message2;
        private System.ComponentModel.Container components = null;

        public SoftwareLockedForm()
        {
            InitializeComponent();
            this.m_ResourceManager = LanguageResourceManager.GetInstance();
            // Has to come before the GetString calls below, or the texts would be read in whatever
            // culture the manager held before.
            this.m_ResourceManager.SetCulture(SettingsFactory.GetNamedSettings("DeviceSettings").GetIntValue("Language_ID"));

            this.Text = m_ResourceManager.GetString("Systemmessage") + " " + m_ResourceManager.GetString("FlowLab");
            this.m_LB_Message.Text = m_ResourceManager.GetString("SWLocked");
            this.m_LB_Message2.Text = m_ResourceManager.GetString("DisconnectDevice");
        }

        /// <summary>
        /// The container is released only on explicit disposal; base.Dispose then handles the form
        /// and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SoftwareLockedForm));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.m_BT_OK = new System.Windows.Forms.Button();
            this.m_LB_Message = new System.Windows.Forms.Label();
            this.m_LB_Message2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(24, 37);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 46);
            this.pictureBox1.TabIndex = 18;
            this.pictureBox1.TabStop = false;
            // 
            // m_BT_OK
            // 
            this.m_BT_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.m_BT_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_BT_OK.Location = new System.Drawing.Point(153, 178);
            this.m_BT_OK.Name = "m_BT_OK";
            this.m_BT_OK.Size = new System.Drawing.Size(80, 28);
            this.m_BT_OK.TabIndex = 16;
            this.m_BT_OK.Text = "OK";
            // 
            // m_LB_Message
            // 
            this.m_LB_Message.Location = new System.Drawing.Point(80, 37);
            this.m_LB_Message.Name = "m_LB_Message";
            this.m_LB_Message.Size = new System.Drawing.Size(296, 65);
            this.m_LB_Message.TabIndex = 22;
            this.m_LB_Message.Text = "Software locked";
            // 
            // m_LB_Message2
            // 
            this.m_LB_Message2.Location = new System.Drawing.Point(80, 120);
            this.m_LB_Message2.Name = "m_LB_Message2";
            this.m_LB_Message2.Size = new System.Drawing.Size(288, 55);
            this.m_LB_Message2.TabIndex = 23;
            this.m_LB_Message2.Text = "Disconnect to run software separatly";
            // 
            // SoftwareLockedForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 15);
            this.ClientSize = new System.Drawing.Size(400, 224);
            this.Controls.Add(this.m_LB_Message2);
            this.Controls.Add(this.m_LB_Message);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.m_BT_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SoftwareLockedForm";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SoftwareLockedForm";
            this.Load += new System.EventHandler(this.clsSoftwareLockedForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Hooked to Load in InitializeComponent; its body is empty, so loading changes nothing the
        /// constructor set.
        /// </summary>
        private void clsSoftwareLockedForm_Load(object sender, EventArgs e)
        {

        }
    }
}
