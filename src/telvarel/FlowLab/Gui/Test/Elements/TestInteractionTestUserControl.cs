/*
 * A test step with action and expected-result texts written in the editor and a Passed box ticked
 * in a run. The mode splits the roles: in the editor the result box is disabled, in a run the edit
 * button is removed and both texts become read-only. The texts and the result are exposed as the
 * controls themselves, so callers read and write them directly.
 */
using System;
using System.Windows.Forms;
using telvarel.FlowLab.Gui.Language;

namespace telvarel.FlowLab.Gui.Test.Elements
{
    /// <summary>
    /// What the tester does and what must happen then, both written in the editor, and a box
    /// that the tester ticks when it happened.
    /// </summary>
    public class TestInteractionTestUserControl : TestComponentUserControl
    {
        private System.ComponentModel.IContainer components = null;
        private MetroFramework.Controls.MetroButton editButton;
        private System.Windows.Forms.Label actionLabel;
        private System.Windows.Forms.Label expectLabel;
        private System.Windows.Forms.RichTextBox actionTextBox;
        private System.Windows.Forms.RichTextBox expectTextBox;
        private System.Windows.Forms.CheckBox resultCheckBox;
        private System.Windows.Forms.CheckBox optionalCheckBox;

        public TestInteractionTestUserControl(TestMode testMode)
        {
            InitializeComponent();

            // Must follow InitializeComponent, since the manager finds editButton and
            // optionalCheckBox by name.
            TestComponentManager = new TestComponentManager(testMode, this);

            if (testMode != TestMode.Test)
            {
                Controls.Remove(editButton);
                actionTextBox.ReadOnly = true;
                expectTextBox.ReadOnly = true;
            }

            // Runs after the manager exists because the override reads its TestMode; EnableAll
            // calls it again to restore what the mode forbids.
            DisableBasedOnTestMode();

            LanguageResourceManager languageManager = LanguageResourceManager.GetInstance();
            actionLabel.Text = languageManager.GetString("Action");
            expectLabel.Text = languageManager.GetString("Expected result");
            resultCheckBox.Text = languageManager.GetString("Passed");
        }

        /// <summary>
        /// The copy takes both texts, not the result.
        /// </summary>
        public override object Clone()
        {
            TestInteractionTestUserControl ctrl = new TestInteractionTestUserControl(TestMode.Test);
            // Rtf rather than Text so the formatting carries over; the copy is in editor mode,
            // with editable boxes.
            ctrl.ActionTextBox.Rtf = ActionTextBox.Rtf;
            ctrl.ExpectTextBox.Rtf = ExpectTextBox.Rtf;
            return ctrl;
        }

        /// <summary>
        /// The result is ticked only while a test runs.
        /// </summary>
        protected override void DisableBasedOnTestMode()
        {
            base.DisableBasedOnTestMode();

            if (TestComponentManager.TestMode == TestMode.Test)
            {
                resultCheckBox.Enabled = false;
            }
        }

        public RichTextBox ActionTextBox
        {
            get { return actionTextBox; }
        }

        public RichTextBox ExpectTextBox
        {
            get { return expectTextBox; }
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

        /// <summary>
        /// Two 345-wide columns, action at x 0 and expected result at x 355, each label above its
        /// box; the editButton and optionalCheckBox names are what the manager looks up.
        /// </summary>
        private void InitializeComponent()
        {
            this.optionalCheckBox = new System.Windows.Forms.CheckBox();
            this.actionLabel = new System.Windows.Forms.Label();
            this.expectLabel = new System.Windows.Forms.Label();
            this.actionTextBox = new System.Windows.Forms.RichTextBox();
            this.expectTextBox = new System.Windows.Forms.RichTextBox();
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
            // actionLabel
            // 
            this.actionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.actionLabel.Location = new System.Drawing.Point(0, 0);
            this.actionLabel.Name = "actionLabel";
            this.actionLabel.Size = new System.Drawing.Size(345, 20);
            this.actionLabel.TabIndex = 0;
            this.actionLabel.Text = "Action";
            // 
            // expectLabel
            // 
            this.expectLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.expectLabel.Location = new System.Drawing.Point(355, 0);
            this.expectLabel.Name = "expectLabel";
            this.expectLabel.Size = new System.Drawing.Size(345, 20);
            this.expectLabel.TabIndex = 1;
            this.expectLabel.Text = "Expected result";
            // 
            // actionTextBox
            // 
            this.actionTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.actionTextBox.Location = new System.Drawing.Point(0, 22);
            this.actionTextBox.Name = "actionTextBox";
            this.actionTextBox.Size = new System.Drawing.Size(345, 80);
            this.actionTextBox.TabIndex = 2;
            this.actionTextBox.Text = "";
            // 
            // expectTextBox
            // 
            this.expectTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.expectTextBox.Location = new System.Drawing.Point(355, 22);
            this.expectTextBox.Name = "expectTextBox";
            this.expectTextBox.Size = new System.Drawing.Size(345, 80);
            this.expectTextBox.TabIndex = 3;
            this.expectTextBox.Text = "";
            // 
            // resultCheckBox
            // 
            this.resultCheckBox.AutoSize = true;
            this.resultCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.resultCheckBox.Location = new System.Drawing.Point(705, 50);
            this.resultCheckBox.Name = "resultCheckBox";
            this.resultCheckBox.Size = new System.Drawing.Size(75, 22);
            this.resultCheckBox.TabIndex = 4;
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
            this.editButton.TabIndex = 5;
            this.editButton.UseSelectable = true;
            // 
            // TestInteractionTestUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.optionalCheckBox);
            this.Controls.Add(this.actionLabel);
            this.Controls.Add(this.expectLabel);
            this.Controls.Add(this.actionTextBox);
            this.Controls.Add(this.expectTextBox);
            this.Controls.Add(this.resultCheckBox);
            this.Controls.Add(this.editButton);
            this.Name = "TestInteractionTestUserControl";
            this.Size = new System.Drawing.Size(810, 104);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
