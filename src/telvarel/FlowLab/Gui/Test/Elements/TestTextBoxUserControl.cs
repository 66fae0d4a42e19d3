/*
 * Builds a one-row test element with two boxes side by side: a condition box (textBox1, left) and
 * a result box (textBox2, right), each 345 pixels wide. It also has an edit button and an
 * "Optional" checkbox. The constructor attaches a TestComponentManager, locks the condition box
 * outside Test mode and then applies localized hint texts. Clone builds a new Test-mode element
 * and copies both texts.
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
    public class TestTextBoxUserControl : telvarel.FlowLab.Gui.Test.Elements.TestComponentUserControl, TestTextFieldUserControlIfc
    {
        public TestTextBoxUserControl(TestMode testMode, bool addNewControl = false)
        {
            InitializeComponent();
            TestComponentManager = new TestComponentManager(testMode, this);

            // Unlike the remarks element, the condition box keeps its border here; only editing
            // and the edit button go away.
            if (testMode != TestMode.Test)
            {
                Controls.Remove(editButton);
                textBox1.ReadOnly = true;
                textBox1.ForeColor = System.Drawing.SystemColors.WindowText;
            }

            // Only a new control shows a hint in the condition box, while the result box always
            // has hints enabled.
            textBox1.HintEnabled = addNewControl;
            textBox2.HintEnabled = true;

            updateLanguageStrings(testMode, addNewControl);
        }

        /// <summary>
        /// Hint assignment by case: a new control gets "Test condition" and "Enter result"; a
        /// non-new control outside Test mode gets only "Enter result"; a non-new Test-mode control
        /// keeps the designer's empty HintText on both boxes.
        /// </summary>
        private void updateLanguageStrings(TestMode testMode, bool addNewControl)
        {
            LanguageResourceManager resman = LanguageResourceManager.GetInstance();

            if (addNewControl)
            {
                textBox1.HintText = resman.GetString("Test condition");
                textBox2.HintText = resman.GetString("Enter result");
            }
            else if (testMode != TestMode.Test)
            {
                textBox2.HintText = resman.GetString("Enter result");
            }
        }

        public override object Clone()
        {
            // As a new Test-mode control the copy first gets both localized hints, then the
            // source's texts are copied over them.
            TestTextBoxUserControl ctrl = new TestTextBoxUserControl(TestMode.Test,
                addNewControl: true);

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

        private System.ComponentModel.IContainer components = null;
        private telvarel.FlowLab.Gui.Test.Elements.CustomTextBox textBox1;
        private MetroFramework.Controls.MetroButton editButton;
        private telvarel.FlowLab.Gui.Test.Elements.CustomTextBox textBox2;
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
        /// Designer layout: both boxes sit in the 25-pixel-high row at x 0 and x 355, the checkbox
        /// sits at x 705 and the edit button at x 790.
        /// </summary>
        private void InitializeComponent()
        {
            optionalCheckBox = new System.Windows.Forms.CheckBox();
            textBox2 = new telvarel.FlowLab.Gui.Test.Elements.CustomTextBox();
            editButton = new MetroFramework.Controls.MetroButton();
            textBox1 = new telvarel.FlowLab.Gui.Test.Elements.CustomTextBox();
            this.SuspendLayout();
            //
            // optionalCheckBox
            //
            optionalCheckBox.AutoSize = true;
            optionalCheckBox.BackColor = System.Drawing.SystemColors.Window;
            optionalCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            optionalCheckBox.Location = new System.Drawing.Point(705, 4);
            optionalCheckBox.Name = "optionalCheckBox";
            optionalCheckBox.Size = new System.Drawing.Size(65, 17);
            optionalCheckBox.TabIndex = 64;
            optionalCheckBox.Text = "Optional";
            optionalCheckBox.UseVisualStyleBackColor = false;
            //
            // textBox2
            //
            textBox2.BackColor = System.Drawing.SystemColors.Window;
            textBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            textBox2.ForeColor = System.Drawing.Color.Gray;
            textBox2.HintEnabled = true;
            textBox2.HintText = "";
            textBox2.Location = new System.Drawing.Point(355, 0);
            textBox2.Margin = new System.Windows.Forms.Padding(0, 4, 4, 4);
            textBox2.Name = "textBox2";
            textBox2.Size = new System.Drawing.Size(345, 24);
            textBox2.TabIndex = 2;
            textBox2.TextIsHint = true;
            //
            // editButton
            //
            editButton.BackColor = System.Drawing.Color.Transparent;
            editButton.BackgroundImage = global::telvarel.FlowLab.Properties.Resources.bullist;
            editButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            editButton.Location = new System.Drawing.Point(790, 2);
            editButton.Margin = new System.Windows.Forms.Padding(4);
            editButton.Name = "editButton";
            editButton.Size = new System.Drawing.Size(20, 20);
            editButton.TabIndex = 1;
            editButton.UseSelectable = true;
            //
            // textBox1
            //
            textBox1.BackColor = System.Drawing.SystemColors.Window;
            textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            textBox1.ForeColor = System.Drawing.Color.Gray;
            textBox1.HintEnabled = true;
            textBox1.HintText = "";
            textBox1.Location = new System.Drawing.Point(0, 0);
            textBox1.Margin = new System.Windows.Forms.Padding(0, 0, 4, 4);
            textBox1.Name = "textBox1";
            textBox1.Size = new System.Drawing.Size(345, 24);
            textBox1.TabIndex = 0;
            textBox1.TextIsHint = true;
            //
            // TestTextBoxUserControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.optionalCheckBox);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.editButton);
            this.Controls.Add(this.textBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "TestTextBoxUserControl";
            this.Size = new System.Drawing.Size(810, 25);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
