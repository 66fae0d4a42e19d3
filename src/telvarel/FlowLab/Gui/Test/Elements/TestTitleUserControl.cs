/*
 * Shows a test section title as a bold one-line box inside a panel, with a toggle button that
 * flips a Hidden flag and notifies a caller-supplied delegate. Titles are capped at 75 characters.
 * In every mode except Test, the edit button is removed and the title becomes read-only and
 * borderless. Clone makes a Test-mode copy that takes the source's text and hint state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;
using telvarel.FlowLab.Gui.Language;
using telvarel.FlowLab.Properties;
using MetroFramework.Controls;

namespace telvarel.FlowLab.Gui.Test.Elements
{
    public class TestTitleUserControl : telvarel.FlowLab.Gui.Test.Elements.TestComponentUserControl
    {
        /// <summary>
        /// A public delegate field rather than an event; it may be left null, since the click
        /// handler invokes it with ?.
        /// </summary>
        public EventHandler ShowHideHandler;

        public TestTitleUserControl(TestMode testMode, bool addNewControl = false)
        {
            InitializeComponent();
            TestComponentManager = new TestComponentManager(testMode, this);

            TextBox.MaxLength = 75;
            // Starts false to match the expand_less image the designer puts on showHideButton.
            Hidden = false;

            if (testMode != TestMode.Test)
            {
                Controls.Remove(editButton);
                textBox1.ReadOnly = true;
                textBox1.BorderStyle = BorderStyle.None;
            }

            textBox1.HintEnabled = addNewControl;
        }

        public override object Clone()
        {
            TestTitleUserControl ctrl = new TestTitleUserControl(TestMode.Test,
                addNewControl: true);

            ctrl.textBox1.Text = textBox1.Text;
            // This overrides the HintEnabled = true the constructor just set, and the hint becomes
            // the source's Text rather than its HintText; for example, a source titled "Setup"
            // yields a clone hinted "Setup".
            ctrl.textBox1.HintEnabled = textBox1.HintEnabled;
            ctrl.textBox1.HintText = textBox1.Text;
            return ctrl;
        }

        public TextBox TextBox
        {
            get { return textBox1; }
        }

        public Button ShowHideButton
        {
            get { return showHideButton; }
        }

        /// <summary>
        /// Setting this directly does not change the button image; only showHideButton_Click keeps
        /// the flag and the image in step.
        /// </summary>
        public bool Hidden { get; set; }

        /// <summary>
        /// Flips the state: when hidden it shows expand_less and clears Hidden, otherwise it shows
        /// expand_more and sets Hidden. Hidden is updated before ShowHideHandler runs, so the
        /// handler sees the new value, with the button as sender.
        /// </summary>
        private void showHideButton_Click(object sender, EventArgs e)
        {
            if (Hidden)
            {
                showHideButton.BackgroundImage = Resources.expand_less;
                Hidden = false;
            }
            else
            {
                showHideButton.BackgroundImage = Resources.expand_more;
                Hidden = true;
            }

            ShowHideHandler?.Invoke(sender, e);
        }

        /// <summary>
        /// Never assigned by InitializeComponent, so Dispose skips this branch.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private MetroFramework.Controls.MetroButton editButton;
        private telvarel.FlowLab.Gui.Test.Elements.CustomTextBox textBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button showHideButton;
        private System.Windows.Forms.CheckBox optionalCheckBox;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// panel1 holds the title box and the toggle button, so its layout is suspended and resumed
        /// alongside this control's own layout.
        /// </summary>
        private void InitializeComponent()
        {
            optionalCheckBox = new System.Windows.Forms.CheckBox();
            panel1 = new System.Windows.Forms.Panel();
            showHideButton = new System.Windows.Forms.Button();
            textBox1 = new telvarel.FlowLab.Gui.Test.Elements.CustomTextBox();
            editButton = new MetroFramework.Controls.MetroButton();
            panel1.SuspendLayout();
            this.SuspendLayout();
            //
            // optionalCheckBox
            //
            optionalCheckBox.AutoSize = true;
            optionalCheckBox.BackColor = System.Drawing.SystemColors.Window;
            optionalCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            optionalCheckBox.Location = new System.Drawing.Point(705, 46);
            optionalCheckBox.Name = "optionalCheckBox";
            optionalCheckBox.Size = new System.Drawing.Size(65, 17);
            optionalCheckBox.TabIndex = 65;
            optionalCheckBox.Text = "Optional";
            optionalCheckBox.UseVisualStyleBackColor = false;
            //
            // panel1
            //
            panel1.BackColor = System.Drawing.SystemColors.Control;
            panel1.Controls.Add(this.showHideButton);
            panel1.Controls.Add(this.textBox1);
            panel1.Location = new System.Drawing.Point(0, 38);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(700, 30);
            panel1.TabIndex = 5;
            //
            // showHideButton
            //
            showHideButton.BackgroundImage = global::telvarel.FlowLab.Properties.Resources.expand_less;
            showHideButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            showHideButton.Location = new System.Drawing.Point(675, 5);
            showHideButton.Name = "showHideButton";
            showHideButton.Size = new System.Drawing.Size(22, 20);
            showHideButton.TabIndex = 5;
            showHideButton.UseVisualStyleBackColor = true;
            showHideButton.Click += new System.EventHandler(this.showHideButton_Click);
            //
            // textBox1
            //
            textBox1.BackColor = System.Drawing.SystemColors.Control;
            textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            textBox1.ForeColor = System.Drawing.Color.Gray;
            textBox1.HintEnabled = true;
            textBox1.HintText = "";
            textBox1.Location = new System.Drawing.Point(0, 6);
            textBox1.Name = "textBox1";
            textBox1.Size = new System.Drawing.Size(665, 17);
            textBox1.TabIndex = 4;
            textBox1.TextIsHint = true;
            //
            // editButton
            //
            editButton.BackColor = System.Drawing.Color.Transparent;
            editButton.BackgroundImage = global::telvarel.FlowLab.Properties.Resources.bullist;
            editButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            editButton.Location = new System.Drawing.Point(790, 43);
            editButton.Name = "editButton";
            editButton.Size = new System.Drawing.Size(20, 20);
            editButton.TabIndex = 3;
            editButton.UseSelectable = true;
            //
            // TestTitleUserControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.optionalCheckBox);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.editButton);
            this.Name = "TestTitleUserControl";
            this.Size = new System.Drawing.Size(810, 80);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
