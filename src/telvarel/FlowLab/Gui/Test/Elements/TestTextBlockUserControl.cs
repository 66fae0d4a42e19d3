/*
 * Wraps an RTFEditor as a rich-text block element of a test, with an edit button and a disabled
 * "Optional" checkbox. In every mode except Test, the edit button is removed and the editor is
 * switched to display mode with a height callback. That callback keeps this control as tall as the
 * editor. Clone makes a Test-mode copy carrying the editor's RTF.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using telvarel.FlowLab.Properties;
using MetroFramework.Controls;

namespace telvarel.FlowLab.Gui.Test.Elements
{
    public class TestTextBlockUserControl : telvarel.FlowLab.Gui.Test.Elements.TestComponentUserControl, TestRTFEditorIfc
    {
        public TestTextBlockUserControl(TestMode testMode)
        {
            InitializeComponent();

            TestComponentManager = new TestComponentManager(testMode, this);

            if (testMode != TestMode.Test)
            {
                Controls.Remove(editButton);

                // Hands RTFEditor_HeightChanged to the editor so this control's Height can follow
                // the editor's height.
                RTFEditor.ShowDisplayMode(RTFEditor_HeightChanged);
            }
        }

        private void RTFEditor_HeightChanged(object sender, EventArgs e)
        {
            Height = RTFEditor.Height;
        }

        public override object Clone()
        {
            TestTextBlockUserControl ctrl = new TestTextBlockUserControl(TestMode.Test);
            // Copying the Rtf string rather than Text keeps the formatting in the copy.
            ctrl.RTFEditor.RichTextBox.Rtf = RTFEditor.RichTextBox.Rtf;
            return ctrl;
        }

        public MetroButton RemoveButton
        {
            get { return editButton; }
        }

        public RTFEditor RTFEditor
        {
            get { return rTFEditor1; }
        }

        /// <summary>
        /// Created in InitializeComponent because contextMenuStrip1 is registered with it, so
        /// Dispose releases the menu through it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private MetroFramework.Controls.MetroButton editButton;
        private telvarel.FlowLab.Gui.Test.Elements.RTFEditor rTFEditor1;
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
            this.components = new System.ComponentModel.Container();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            optionalCheckBox = new System.Windows.Forms.CheckBox();
            rTFEditor1 = new telvarel.FlowLab.Gui.Test.Elements.RTFEditor();
            editButton = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            //
            // contextMenuStrip1
            //
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            //
            // optionalCheckBox
            //
            optionalCheckBox.AutoSize = true;
            optionalCheckBox.Enabled = false;
            optionalCheckBox.Location = new System.Drawing.Point(705, 0);
            optionalCheckBox.Name = "optionalCheckBox";
            optionalCheckBox.Size = new System.Drawing.Size(65, 17);
            optionalCheckBox.TabIndex = 63;
            optionalCheckBox.Text = "Optional";
            optionalCheckBox.UseVisualStyleBackColor = true;
            //
            // rTFEditor1
            //
            rTFEditor1.BackColor = System.Drawing.SystemColors.Window;
            rTFEditor1.DefaultBackgroundColor = System.Drawing.Color.White;
            rTFEditor1.DefaultFontColor = System.Drawing.Color.Black;
            rTFEditor1.DefaultFontFamily = "Arial";
            rTFEditor1.DefaultFontSize = 11;
            rTFEditor1.DefaultWordWrap = false;
            rTFEditor1.DocumentRtf = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1033{\\fonttbl{\\f0\\fnil\\fcharset0 Microsoft S" +
                "ans Serif;}}\r\n\\viewkind4\\uc1\\pard\\f0\\fs23\\par\r\n}\r\n";
            rTFEditor1.DocumentText = "";
            rTFEditor1.Location = new System.Drawing.Point(0, 0);
            rTFEditor1.Name = "rtfEditor1";
            rTFEditor1.ReadOnly = false;
            rTFEditor1.Size = new System.Drawing.Size(700, 119);
            rTFEditor1.TabIndex = 14;
            rTFEditor1.ToolStripVisible = true;
            //
            // editButton
            //
            editButton.BackColor = System.Drawing.Color.Transparent;
            editButton.BackgroundImage = global::telvarel.FlowLab.Properties.Resources.bullist;
            editButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            editButton.Location = new System.Drawing.Point(790, 49);
            editButton.Name = "editButton";
            editButton.Size = new System.Drawing.Size(20, 20);
            editButton.TabIndex = 2;
            editButton.UseSelectable = true;
            //
            // TestTextBlockUserControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.optionalCheckBox);
            this.Controls.Add(this.rTFEditor1);
            this.Controls.Add(this.editButton);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Name = "TestTextBlockUserControl";
            this.Size = new System.Drawing.Size(810, 121);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
