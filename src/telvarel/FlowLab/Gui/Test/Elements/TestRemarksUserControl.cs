/*
 * Builds a remarks element for a test, made of a one-line label box (textBox1) with a taller
 * multiline box (textBox2) below it, plus an edit button and an "Optional" checkbox. The
 * constructor lays out the controls and attaches a TestComponentManager for the given mode. It
 * then makes the label read-only and borderless in every mode except Test. Clone rebuilds the
 * element in Test mode and copies both texts across.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;
using telvarel.FlowLab.Gui.Language;
using telvarel.FlowLab.Properties;
using MetroFramework.Controls;

namespace telvarel.FlowLab.Gui.Test.Elements
{
    public class TestRemarksUserControl : telvarel.FlowLab.Gui.Test.Elements.TestComponentUserControl, TestTextFieldUserControlIfc
    {
        public TestRemarksUserControl(TestMode testMode, bool addNewControl = false)
        {
            // Must run before the rest of the constructor, which reads and changes textBox1,
            // textBox2 and editButton.
            InitializeComponent();

            TestComponentManager = new TestComponentManager(testMode, this);

            if (testMode != TestMode.Test)
            {
                // Removing the button from Controls leaves the editButton field set, so
                // RemoveButton still returns it in these modes.
                Controls.Remove(editButton);

                textBox1.ReadOnly = true;

                textBox1.ForeColor = System.Drawing.SystemColors.WindowText;

                textBox1.BorderStyle = BorderStyle.None;
            }
            else
            {
                textBox2.Text = "";
            }

            // With addNewControl the localized "Remarks" string is only a hint; otherwise it
            // becomes the label's real text, and HintEnabled is turned off below.
            if (addNewControl)
            {
                textBox1.HintText = LanguageResourceManager.GetInstance().GetString("Remarks");
            }
            else
            {
                textBox1.Text = LanguageResourceManager.GetInstance().GetString("Remarks");
            }
            textBox1.HintEnabled = addNewControl;
        }

        public override object Clone()
        {
            // The copy always starts in Test mode as a new control, whatever the source's mode, so
            // it is editable; the Text assignments below replace the hint text.
            TestRemarksUserControl ctrl = new TestRemarksUserControl(TestMode.Test, addNewControl : true);

            ctrl.textBox1.Text = textBox1.Text;
            ctrl.textBox2.Text = textBox2.Text;
            return ctrl;
        }

        public MetroButton RemoveButton
        {
            get { return editButton; }
        }

        public TextBox LabelBox
        {
            get { return textBox1; }
        }

        public TextBox TextBox
        {
            get { return textBox2; }
        }

        /// <summary>
        /// Never assigned by InitializeComponent here, so the components branch in Dispose does
        /// nothing for this control.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private telvarel.FlowLab.Gui.Test.Elements.CustomTextBox textBox1;
        private telvarel.FlowLab.Gui.Test.Elements.CustomTextBox textBox2;
        private MetroFramework.Controls.MetroButton editButton;
        private System.Windows.Forms.CheckBox optionalCheckBox;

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
            optionalCheckBox = new System.Windows.Forms.CheckBox();
            editButton = new MetroFramework.Controls.MetroButton();
            textBox2 = new telvarel.FlowLab.Gui.Test.Elements.CustomTextBox();
            textBox1 = new telvarel.FlowLab.Gui.Test.Elements.CustomTextBox();
            this.SuspendLayout();
            //
            // optionalCheckBox
            //
            optionalCheckBox.AutoSize = true;
            optionalCheckBox.BackColor = System.Drawing.SystemColors.Window;
            optionalCheckBox.Location = new System.Drawing.Point(705, 0);
            optionalCheckBox.Name = "optionalCheckBox";
            optionalCheckBox.Size = new System.Drawing.Size(65, 17);
            optionalCheckBox.TabIndex = 63;
            optionalCheckBox.Text = "Optional";
            optionalCheckBox.UseVisualStyleBackColor = false;
            //
            // editButton
            //
            editButton.BackColor = System.Drawing.Color.Transparent;
            editButton.BackgroundImage = global::telvarel.FlowLab.Properties.Resources.bullist;
            editButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            editButton.Location = new System.Drawing.Point(790, 49);
            editButton.Name = "editButton";
            editButton.Size = new System.Drawing.Size(20, 20);
            editButton.TabIndex = 3;
            editButton.UseSelectable = true;
            //
            // textBox2
            //
            textBox2.BackColor = System.Drawing.SystemColors.Window;
            textBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            textBox2.ForeColor = System.Drawing.Color.Gray;
            textBox2.HintEnabled = true;
            textBox2.HintText = "";
            textBox2.Location = new System.Drawing.Point(0, 32);
            textBox2.Margin = new System.Windows.Forms.Padding(4);
            textBox2.Multiline = true;
            textBox2.Name = "textBox2";
            textBox2.Size = new System.Drawing.Size(700, 83);
            textBox2.TabIndex = 2;
            textBox2.TextIsHint = true;
            //
            // textBox1
            //
            textBox1.BackColor = System.Drawing.SystemColors.Window;
            textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            textBox1.ForeColor = System.Drawing.Color.Gray;
            textBox1.HintEnabled = true;
            textBox1.HintText = "";
            textBox1.Location = new System.Drawing.Point(0, 4);
            textBox1.Margin = new System.Windows.Forms.Padding(4);
            textBox1.Name = "textBox1";
            textBox1.Size = new System.Drawing.Size(700, 24);
            textBox1.TabIndex = 1;
            textBox1.TextIsHint = true;
            //
            // TestRemarksUserControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.optionalCheckBox);
            this.Controls.Add(this.editButton);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Name = "TestRemarksUserControl";
            this.Size = new System.Drawing.Size(810, 119);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
