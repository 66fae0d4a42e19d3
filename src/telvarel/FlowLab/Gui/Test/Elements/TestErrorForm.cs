/*
 * Provides one shared error dialog with a message label and an OK button. `GetInstance` creates
 * the form on its first call and returns the same instance after that. `ErrorText` replaces the
 * default message before the form is shown.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace telvarel.FlowLab.Gui.Test.Elements
{
    public class TestErrorForm : Form
    {
        private static TestErrorForm m_instance;

        private System.ComponentModel.IContainer components = null;
        private MetroFramework.Controls.MetroButton applyButton;
        private System.Windows.Forms.Label errorText;

        private TestErrorForm()
        {
            InitializeComponent();
            // When shown with an owner, the dialog is centred over it.
            StartPosition = FormStartPosition.CenterParent;
        }

        public static TestErrorForm GetInstance()
        {
            if (m_instance == null)
            {
                m_instance = new TestErrorForm();
            }

            return m_instance;
        }

        /// <summary>
        /// Write-only; it overwrites the designer's default message.
        /// </summary>
        public string ErrorText
        {
            set
            {
                errorText.Text = value;
            }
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
            this.applyButton = new MetroFramework.Controls.MetroButton();
            this.errorText = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // applyButton
            // 
            this.applyButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.applyButton.Location = new System.Drawing.Point(309, 163);
            this.applyButton.Name = "applyButton";
            this.applyButton.Size = new System.Drawing.Size(110, 28);
            this.applyButton.TabIndex = 72;
            this.applyButton.Text = "OK";
            this.applyButton.UseSelectable = true;
            // 
            // errorText
            // 
            this.errorText.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.errorText.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.errorText.Location = new System.Drawing.Point(46, 30);
            this.errorText.Name = "errorText";
            this.errorText.Size = new System.Drawing.Size(373, 99);
            this.errorText.TabIndex = 73;
            this.errorText.Text = "Test is not valid for the connected device";
            this.errorText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TestErrorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(501, 222);
            this.Controls.Add(this.errorText);
            this.Controls.Add(this.applyButton);
            this.Name = "TestErrorForm";
            this.Text = "TestErrorForm";
            this.ResumeLayout(false);
        }
    }
}
