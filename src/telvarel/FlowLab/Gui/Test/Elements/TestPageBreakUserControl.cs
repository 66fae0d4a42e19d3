/*
 * Draws a page-break marker as its name, centred between two dashed grey lines. Clone makes a
 * fresh control in Test mode, since the marker has nothing else to copy. In modes other than Test
 * the step menu button is removed.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using telvarel.FlowLab.Gui.Language;

namespace telvarel.FlowLab.Gui.Test.Elements
{
    /// <summary>
    /// Marks where the test report starts a new page. On screen it is a dashed line with its name.
    /// </summary>
    public class TestPageBreakUserControl : TestComponentUserControl
    {
        private System.ComponentModel.IContainer components = null;
        private MetroFramework.Controls.MetroButton editButton;
        private System.Windows.Forms.Label pageBreakLabel;

        public TestPageBreakUserControl(TestMode testMode)
        {
            InitializeComponent();

            TestComponentManager = new TestComponentManager(testMode, this);

            if (testMode != TestMode.Test)
            {
                Controls.Remove(editButton);
            }

            // Overwrites the designer's fixed English text with the current language's string.
            pageBreakLabel.Text = LanguageResourceManager.GetInstance().GetString("Page Break");
        }

        public override object Clone()
        {
            return new TestPageBreakUserControl(TestMode.Test);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            using (Pen pen = new Pen(SystemColors.GrayText))
            {
                pen.DashStyle = DashStyle.Dash;
                // Integer half of the height: for the designer's 25 this gives 12.
                int y = Height / 2;
                // Leaves a 5-pixel gap on each side of the label. With the label at 275 and 150
                // wide, the lines run from 0 to 270 and from 430 to 700, where 700 is the width of
                // the text editors of the other steps.
                e.Graphics.DrawLine(pen, 0, y, pageBreakLabel.Left - 5, y);
                e.Graphics.DrawLine(pen, pageBreakLabel.Right + 5, y, 700, y);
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
            this.pageBreakLabel = new System.Windows.Forms.Label();
            this.editButton = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            // 
            // pageBreakLabel
            // 
            this.pageBreakLabel.ForeColor = System.Drawing.SystemColors.GrayText;
            this.pageBreakLabel.Location = new System.Drawing.Point(275, 4);
            this.pageBreakLabel.Name = "pageBreakLabel";
            this.pageBreakLabel.Size = new System.Drawing.Size(150, 17);
            this.pageBreakLabel.TabIndex = 0;
            this.pageBreakLabel.Text = "Page Break";
            this.pageBreakLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // editButton
            // 
            this.editButton.BackColor = System.Drawing.Color.Transparent;
            this.editButton.BackgroundImage = telvarel.FlowLab.Properties.Resources.bullist;
            this.editButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.editButton.Location = new System.Drawing.Point(790, 2);
            this.editButton.Name = "editButton";
            this.editButton.Size = new System.Drawing.Size(20, 20);
            this.editButton.TabIndex = 1;
            this.editButton.UseSelectable = true;
            // 
            // TestPageBreakUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.pageBreakLabel);
            this.Controls.Add(this.editButton);
            this.Name = "TestPageBreakUserControl";
            this.Size = new System.Drawing.Size(810, 25);
            this.ResumeLayout(false);
        }
    }
}
