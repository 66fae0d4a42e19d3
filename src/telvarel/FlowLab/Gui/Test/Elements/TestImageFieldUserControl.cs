/*
 * Builds an image field test step: a text box holding a label (initially a translated "Signature"
 * in grey) and a picture box filled from a file chosen with the Load button. Outside Test mode the
 * edit button is removed and the label becomes read-only in normal text colour. In Test mode the
 * label stays editable, and the first edit switches its colour from grey to normal.
 * `DisableBasedOnTestMode` disables Load in Test mode, so images can only be picked outside it.
 * `Clone` carries only the image location into a new Test-mode control.
 */
using telvarel.FlowLab.Gui.Language;
using System.Windows.Forms;

namespace telvarel.FlowLab.Gui.Test.Elements
{
    public class TestImageFieldUserControl : TestComponentUserControl
    {
        /// <summary>
        /// `selectImage` prefixes this with the translated "ImageFiles" text to form the dialog
        /// filter.
        /// </summary>
        private const string OPEN_DIALOG_FILTER = "(*.bmp;*.jpg;*.gif;*.wmf)|*.bmp;*.jpg;*.gif;*.wmf";

        private System.ComponentModel.IContainer components = null;
        private MetroFramework.Controls.MetroButton editButton;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private MetroFramework.Controls.MetroButton loadButton;
        private System.Windows.Forms.CheckBox optionalCheckBox;

        public TestImageFieldUserControl(TestMode testMode)
        {
            InitializeComponent();

            TestComponentManager = new TestComponentManager(testMode, this);

            if (testMode != TestMode.Test)
            {
                Controls.Remove(editButton);
                this.textBox1.ReadOnly = true;
                this.textBox1.ForeColor = System.Drawing.SystemColors.WindowText;
            }
            else
            {
                textBox1.TextChanged += TextBox1_TextChanged;
            }
            
            DisableBasedOnTestMode();

            updateLanguageStrings();
        }

        private void updateLanguageStrings()
        {
            LanguageResourceManager languageManager = LanguageResourceManager.GetInstance();

            textBox1.Text = languageManager.GetString("Signature");
            loadButton.Text = languageManager.GetString("Load");
        }

        /// <summary>
        /// Colours are compared by name; any text change turns the grey placeholder colour into the
        /// normal window text colour, and later changes leave it alone.
        /// </summary>
        private void TextBox1_TextChanged(object sender, System.EventArgs e)
        {
            if (this.textBox1.ForeColor.Name != System.Drawing.SystemColors.WindowText.Name)
            {
                this.textBox1.ForeColor = System.Drawing.SystemColors.WindowText;
            }
        }

        /// <summary>
        /// The new control's label text comes from its own constructor, not from this control.
        /// </summary>
        public override object Clone()
        {
            TestImageFieldUserControl tcp = new TestImageFieldUserControl(TestMode.Test);
            tcp.PictureBox.ImageLocation = PictureBox.ImageLocation;
            return tcp;
        }

        public MetroFramework.Controls.MetroButton RemoveButton
        {
            get
            {
                return editButton;
            }
        }

        public System.Windows.Forms.TextBox LabelBox
        {
            get
            {
                return textBox1;
            }
        }

        public System.Windows.Forms.PictureBox PictureBox
        {
            get
            {
                return pictureBox1;
            }
        }        

        protected override void DisableBasedOnTestMode()
        {
            base.DisableBasedOnTestMode();

            // Disabled only in Test mode, so `loadButton_Click` can only fire outside it.
            if (TestComponentManager.TestMode == TestMode.Test)
            {
                loadButton.Enabled = false;
            }
        }

        private void loadButton_Click(object sender, System.EventArgs e)
        {
            selectImage();
        }

        private void selectImage()
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = LanguageResourceManager.GetInstance().GetString("ImageFiles") + " " + OPEN_DIALOG_FILTER;

            // The picture is replaced only when the user confirms with OK; on cancel the previous
            // image location stays.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                PictureBox.ImageLocation = dialog.FileName;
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
            this.optionalCheckBox = new System.Windows.Forms.CheckBox();
            this.loadButton = new MetroFramework.Controls.MetroButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.editButton = new MetroFramework.Controls.MetroButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // optionalCheckBox
            // 
            this.optionalCheckBox.AutoSize = true;
            this.optionalCheckBox.Location = new System.Drawing.Point(705, 0);
            this.optionalCheckBox.Name = "optionalCheckBox";
            this.optionalCheckBox.Size = new System.Drawing.Size(65, 17);
            this.optionalCheckBox.TabIndex = 62;
            this.optionalCheckBox.Text = "Optional";
            this.optionalCheckBox.UseVisualStyleBackColor = true;
            // 
            // loadButton
            // 
            this.loadButton.Location = new System.Drawing.Point(613, 26);
            this.loadButton.Name = "loadButton";
            this.loadButton.Size = new System.Drawing.Size(75, 28);
            this.loadButton.TabIndex = 6;
            this.loadButton.Text = "Load...";
            this.loadButton.UseSelectable = true;
            this.loadButton.Click += new System.EventHandler(this.loadButton_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.SystemColors.Window;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(385, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(204, 74);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.SystemColors.Window;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.textBox1.Location = new System.Drawing.Point(0, 28);
            this.textBox1.Margin = new System.Windows.Forms.Padding(4);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(345, 24);
            this.textBox1.TabIndex = 4;
            this.textBox1.Text = "Signature";
            // 
            // editButton
            // 
            this.editButton.BackColor = System.Drawing.Color.Transparent;
            this.editButton.BackgroundImage = telvarel.FlowLab.Properties.Resources.bullist;
            this.editButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.editButton.Location = new System.Drawing.Point(790, 30);
            this.editButton.Name = "editButton";
            this.editButton.Size = new System.Drawing.Size(20, 20);
            this.editButton.TabIndex = 3;
            this.editButton.UseSelectable = true;
            // 
            // TestImageFieldUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.optionalCheckBox);
            this.Controls.Add(this.loadButton);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.editButton);
            this.Name = "TestImageFieldUserControl";
            this.Size = new System.Drawing.Size(810, 78);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
