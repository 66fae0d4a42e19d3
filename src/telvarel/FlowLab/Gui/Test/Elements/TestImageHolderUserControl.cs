/*
 * A test step holding a picture chosen in the editor through Load and a file dialog, and shown
 * read-only in a run, where the edit and Load buttons are removed. Setting Image scales the
 * picture box to the picture, at most 700 wide, fits the control's height to it and raises
 * HeightChanged so the container can lay the steps out again. DrawToBitmap renders the box as
 * shown, for a report.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using telvarel.FlowLab.Gui.Language;

namespace telvarel.FlowLab.Gui.Test.Elements
{
    /// <summary>
    /// A picture put into the test in the editor, shown at its own size up to the width of the
    /// test; the control takes the picture's height.
    /// </summary>
    public class TestImageHolderUserControl : TestComponentUserControl
    {
        private const string OPEN_DIALOG_FILTER = "(*.bmp;*.jpg;*.gif;*.png;*.wmf)|*.bmp;*.jpg;*.gif;*.png;*.wmf";

        /// <summary>
        /// Widest picture shown, as wide as the other steps' content.
        /// </summary>
        private const int MAX_IMAGE_WIDTH = 700;

        /// <summary>
        /// Raised when a new picture changed the height of the control.
        /// </summary>
        public EventHandler HeightChanged;

        private System.ComponentModel.IContainer components = null;
        private MetroFramework.Controls.MetroButton editButton;
        private System.Windows.Forms.PictureBox pictureBox1;
        private MetroFramework.Controls.MetroButton loadButton;
        private System.Windows.Forms.CheckBox optionalCheckBox;

        public TestImageHolderUserControl(TestMode testMode)
        {
            InitializeComponent();

            TestComponentManager = new TestComponentManager(testMode, this);

            // The picture is chosen in the editor and only shown in a run.
            if (testMode != TestMode.Test)
            {
                // With loadButton out of Controls, the Image setter no longer counts its height.
                Controls.Remove(editButton);
                Controls.Remove(loadButton);
            }

            loadButton.Text = LanguageResourceManager.GetInstance().GetString("Load");
        }

        public override object Clone()
        {
            // The copy gets the same picture through the setter, so it is sized the same way.
            TestImageHolderUserControl ctrl = new TestImageHolderUserControl(TestMode.Test);
            ctrl.Image = Image;
            return ctrl;
        }

        /// <summary>
        /// The picture, null until one was chosen. Setting it sizes the control to it.
        /// </summary>
        public Image Image
        {
            get { return pictureBox1.Image; }
            set
            {
                pictureBox1.Image = value;
                if (value != null)
                {
                    // Wider pictures are scaled down keeping their aspect, narrower ones kept as
                    // they are: 1400×600 becomes 700×300, 400×200 stays 400×200; integer division
                    // rounds the height down. A null picture leaves the box at its last size.
                    int width = Math.Min(value.Width, MAX_IMAGE_WIDTH);
                    pictureBox1.Size = new Size(width, value.Height * width / value.Width);
                }
                // In the editor the control stays tall enough for Load, whose bottom is 58 as laid
                // out, so a short picture does not cut the button off; in a run only the picture
                // counts.
                Height = Controls.Contains(loadButton) ? Math.Max(pictureBox1.Bottom, loadButton.Bottom) : pictureBox1.Bottom;
                // Raised on every set, whether or not the height actually changed.
                if (HeightChanged != null)
                {
                    HeightChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// What the control shows of the picture, for the report.
        /// </summary>
        public Bitmap DrawToBitmap()
        {
            Bitmap bitmap = new Bitmap(pictureBox1.Width, pictureBox1.Height);
            // Without a picture this yields the empty box in its background colour.
            pictureBox1.DrawToBitmap(bitmap, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
            return bitmap;
        }

        private void loadButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            // The localized word is put before the description part, ahead of the '|', so the
            // dialog shows it with the extensions.
            dialog.Filter = LanguageResourceManager.GetInstance().GetString("ImageFiles") + " " + OPEN_DIALOG_FILTER;

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // A copy, so the chosen file is not kept locked.
                using (Image image = Image.FromFile(dialog.FileName))
                {
                    Image = new Bitmap(image);
                }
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
            this.loadButton.Location = new System.Drawing.Point(705, 30);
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
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(700, 100);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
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
            // TestImageHolderUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.optionalCheckBox);
            this.Controls.Add(this.loadButton);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.editButton);
            this.Name = "TestImageHolderUserControl";
            this.Size = new System.Drawing.Size(810, 100);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
