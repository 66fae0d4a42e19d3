/*
 * A test step made of an RTFEditor with the step's text and a Passed box the tester ticks. The
 * constructor creates the TestComponentManager first, because the mode-based enabling reads its
 * TestMode. In a run the edit button is removed and the editor switches to display mode, and each
 * height change of the editor resizes the whole step. Clone always builds an editing copy with the
 * same rich text.
 */
using System;
using System.Windows.Forms;
using telvarel.FlowLab.Gui.Language;

namespace telvarel.FlowLab.Gui.Test.Elements
{
    /// <summary>
    /// A text written in the editor and a box that the tester ticks when the step has passed.
    /// </summary>
    public class TestCheckBoxTextBoxUserControl : TestComponentUserControl, TestRTFEditorIfc
    {
        private System.ComponentModel.IContainer components = null;
        private MetroFramework.Controls.MetroButton editButton;
        private RTFEditor rtfEditor1;
        private System.Windows.Forms.CheckBox resultCheckBox;
        private System.Windows.Forms.CheckBox optionalCheckBox;

        public TestCheckBoxTextBoxUserControl(TestMode testMode)
        {
            InitializeComponent();

            // Must come before DisableBasedOnTestMode below, which reads
            // TestComponentManager.TestMode.
            TestComponentManager = new TestComponentManager(testMode, this);

            // In a run the text is shown only, and the control grows with it.
            if (testMode != TestMode.Test)
            {
                Controls.Remove(editButton);
                RTFEditor.ShowDisplayMode(RTFEditor_HeightChanged);
            }

            DisableBasedOnTestMode();

            resultCheckBox.Text = LanguageResourceManager.GetInstance().GetString("Passed");
        }

        private void RTFEditor_HeightChanged(object sender, EventArgs e)
        {
            // The step is as tall as the taller of text and check box. With the designer's check
            // box at y 50 and 22 high, Bottom is 72, so text only 62 high still gives 72.
            Height = Math.Max(RTFEditor.Height, resultCheckBox.Bottom);
        }

        /// <summary>
        /// The copy takes the text, not the result.
        /// </summary>
        public override object Clone()
        {
            // Built in TestMode.Test, so the copy is editable whatever mode this control is in.
            TestCheckBoxTextBoxUserControl ctrl = new TestCheckBoxTextBoxUserControl(TestMode.Test);
            // Copying Rtf rather than Text keeps the formatting.
            ctrl.RTFEditor.RichTextBox.Rtf = RTFEditor.RichTextBox.Rtf;
            return ctrl;
        }

        /// <summary>
        /// The result is ticked only while a test runs.
        /// </summary>
        protected override void DisableBasedOnTestMode()
        {
            // The base rules run first, and then the result box is locked in the editor.
            base.DisableBasedOnTestMode();

            if (TestComponentManager.TestMode == TestMode.Test)
            {
                resultCheckBox.Enabled = false;
            }
        }

        public RTFEditor RTFEditor
        {
            get { return rtfEditor1; }
        }

        public CheckBox ResultPass
        {
            get { return resultCheckBox; }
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
            this.rtfEditor1 = new RTFEditor();
            this.resultCheckBox = new System.Windows.Forms.CheckBox();
            this.editButton = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            // 
            // optionalCheckBox
            // 
            this.optionalCheckBox.AutoSize = true;
            this.optionalCheckBox.Location = new System.Drawing.Point(705, 0);
            this.optionalCheckBox.Name = "optionalCheckBox";
            this.optionalCheckBox.Size = new System.Drawing.Size(65, 17);
            this.optionalCheckBox.TabIndex = 63;
            this.optionalCheckBox.Text = "Optional";
            this.optionalCheckBox.UseVisualStyleBackColor = true;
            // 
            // rtfEditor1
            // 
            this.rtfEditor1.BackColor = System.Drawing.SystemColors.Window;
            this.rtfEditor1.DefaultBackgroundColor = System.Drawing.Color.White;
            this.rtfEditor1.DefaultFontColor = System.Drawing.Color.Black;
            this.rtfEditor1.DefaultFontFamily = "Microsoft Sans Serif";
            this.rtfEditor1.DefaultFontSize = 11;
            this.rtfEditor1.DefaultWordWrap = false;
            this.rtfEditor1.Location = new System.Drawing.Point(0, 0);
            this.rtfEditor1.Name = "rtfEditor1";
            this.rtfEditor1.ReadOnly = false;
            this.rtfEditor1.Size = new System.Drawing.Size(700, 119);
            this.rtfEditor1.TabIndex = 0;
            this.rtfEditor1.ToolStripVisible = true;
            // 
            // resultCheckBox
            // 
            this.resultCheckBox.AutoSize = true;
            this.resultCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.resultCheckBox.Location = new System.Drawing.Point(705, 50);
            this.resultCheckBox.Name = "resultCheckBox";
            this.resultCheckBox.Size = new System.Drawing.Size(75, 22);
            this.resultCheckBox.TabIndex = 1;
            this.resultCheckBox.Text = "Passed";
            this.resultCheckBox.UseVisualStyleBackColor = true;
            // 
            // editButton
            // 
            this.editButton.BackColor = System.Drawing.Color.Transparent;
            this.editButton.BackgroundImage = telvarel.FlowLab.Properties.Resources.bullist;
            this.editButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.editButton.Location = new System.Drawing.Point(790, 49);
            this.editButton.Name = "editButton";
            this.editButton.Size = new System.Drawing.Size(20, 20);
            this.editButton.TabIndex = 2;
            this.editButton.UseSelectable = true;
            // 
            // TestCheckBoxTextBoxUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.optionalCheckBox);
            this.Controls.Add(this.rtfEditor1);
            this.Controls.Add(this.resultCheckBox);
            this.Controls.Add(this.editButton);
            this.Name = "TestCheckBoxTextBoxUserControl";
            this.Size = new System.Drawing.Size(810, 121);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
