/*
 * Shows a fixed-size dialog reporting that the PC software and the device software do not fit
 * together, with the two versions side by side. The constructor first builds the controls, then
 * replaces their placeholder texts with localized strings and the versions passed in. The OK
 * button closes it with DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Telerik.WinControls.UI;

using telvarel.FlowLab.Gui.Language;

namespace telvarel.FlowLab.Gui
{
    public class SoftwareIncompatibleForm : RadForm
    {
        private Label m_LB_VersionDeviceSW_Label;
        private Label m_LB_VersionPCSW_Value;
        private Label m_LB_VersionDeviceSW_Text;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Label m_LB_VersionPCSW_Text;
        private System.Windows.Forms.Button m_BT_OK;
        private LanguageResourceManager m_ResourceManager;
        private Label m_LB_Message;
        private Label m_LB_Message2;
        private System.ComponentModel.Container components = null;

        public SoftwareIncompatibleForm(Version lVersionFlowLab, Version lVersionDevice)
        {
            // Must run first: the labels are only created here, so setting their Text earlier
            // would fail on null fields.
            InitializeComponent();
            this.m_ResourceManager = LanguageResourceManager.GetInstance();

            this.Text = m_ResourceManager.GetString("Systemmessage") + " " + m_ResourceManager.GetString("FlowLab");
            this.m_LB_Message.Text = m_ResourceManager.GetString("SoftwareIncompatible");
            this.m_LB_Message2.Text = m_ResourceManager.GetString("DisconnectDevice");
            this.m_LB_VersionPCSW_Text.Text = m_ResourceManager.GetString("SWVersionPC") + " :";
            this.m_LB_VersionPCSW_Value.Text = lVersionFlowLab.ToString(3);
            this.m_LB_VersionDeviceSW_Text.Text = m_ResourceManager.GetString("SWVersionDevice") + " :";
            this.m_LB_VersionDeviceSW_Label.Text = lVersionDevice.ToString(3);
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SoftwareIncompatibleForm));
            this.m_LB_VersionDeviceSW_Label = new System.Windows.Forms.Label();
            this.m_LB_VersionPCSW_Value = new System.Windows.Forms.Label();
            this.m_LB_VersionDeviceSW_Text = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.m_LB_VersionPCSW_Text = new System.Windows.Forms.Label();
            this.m_BT_OK = new System.Windows.Forms.Button();
            this.m_LB_Message = new System.Windows.Forms.Label();
            this.m_LB_Message2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // m_LB_VersionDeviceSW_Label
            // 
            this.m_LB_VersionDeviceSW_Label.Location = new System.Drawing.Point(280, 120);
            this.m_LB_VersionDeviceSW_Label.Name = "m_LB_VersionDeviceSW_Label";
            this.m_LB_VersionDeviceSW_Label.Size = new System.Drawing.Size(88, 18);
            this.m_LB_VersionDeviceSW_Label.TabIndex = 14;
            this.m_LB_VersionDeviceSW_Label.Text = "label2";
            this.m_LB_VersionDeviceSW_Label.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // m_LB_VersionPCSW_Value
            // 
            this.m_LB_VersionPCSW_Value.Location = new System.Drawing.Point(280, 83);
            this.m_LB_VersionPCSW_Value.Name = "m_LB_VersionPCSW_Value";
            this.m_LB_VersionPCSW_Value.Size = new System.Drawing.Size(88, 19);
            this.m_LB_VersionPCSW_Value.TabIndex = 13;
            this.m_LB_VersionPCSW_Value.Text = "label1";
            this.m_LB_VersionPCSW_Value.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // m_LB_VersionDeviceSW_Text
            // 
            this.m_LB_VersionDeviceSW_Text.Location = new System.Drawing.Point(72, 120);
            this.m_LB_VersionDeviceSW_Text.Name = "m_LB_VersionDeviceSW_Text";
            this.m_LB_VersionDeviceSW_Text.Size = new System.Drawing.Size(208, 18);
            this.m_LB_VersionDeviceSW_Text.TabIndex = 12;
            this.m_LB_VersionDeviceSW_Text.Text = "label1";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(16, 23);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 46);
            this.pictureBox1.TabIndex = 11;
            this.pictureBox1.TabStop = false;
            // 
            // m_LB_VersionPCSW_Text
            // 
            this.m_LB_VersionPCSW_Text.Location = new System.Drawing.Point(72, 83);
            this.m_LB_VersionPCSW_Text.Name = "m_LB_VersionPCSW_Text";
            this.m_LB_VersionPCSW_Text.Size = new System.Drawing.Size(208, 19);
            this.m_LB_VersionPCSW_Text.TabIndex = 10;
            this.m_LB_VersionPCSW_Text.Text = "label1";
            // 
            // m_BT_OK
            // 
            this.m_BT_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.m_BT_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_BT_OK.Location = new System.Drawing.Point(149, 235);
            this.m_BT_OK.Name = "m_BT_OK";
            this.m_BT_OK.Size = new System.Drawing.Size(80, 28);
            this.m_BT_OK.TabIndex = 8;
            this.m_BT_OK.Text = "OK";
            // 
            // m_LB_Message
            // 
            this.m_LB_Message.Location = new System.Drawing.Point(72, 37);
            this.m_LB_Message.Name = "m_LB_Message";
            this.m_LB_Message.Size = new System.Drawing.Size(296, 18);
            this.m_LB_Message.TabIndex = 15;
            this.m_LB_Message.Text = "label1";
            // 
            // m_LB_Message2
            // 
            this.m_LB_Message2.Location = new System.Drawing.Point(72, 175);
            this.m_LB_Message2.Name = "m_LB_Message2";
            this.m_LB_Message2.Size = new System.Drawing.Size(296, 47);
            this.m_LB_Message2.TabIndex = 16;
            this.m_LB_Message2.Text = "Disconnect to run software separatly";
            // 
            // SoftwareIncompatibleForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 15);
            this.ClientSize = new System.Drawing.Size(400, 285);
            this.Controls.Add(this.m_LB_Message2);
            this.Controls.Add(this.m_LB_Message);
            this.Controls.Add(this.m_LB_VersionDeviceSW_Label);
            this.Controls.Add(this.m_LB_VersionPCSW_Value);
            this.Controls.Add(this.m_LB_VersionDeviceSW_Text);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.m_LB_VersionPCSW_Text);
            this.Controls.Add(this.m_BT_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SoftwareIncompatibleForm";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SoftwareIncompatibleForm";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
