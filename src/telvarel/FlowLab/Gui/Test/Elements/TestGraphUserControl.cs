/*
 * A test step that, in a run, joins the visible chart panels into one picture when Load is
 * clicked; in the editor Load stays disabled and only the edit menu is offered. The constructor
 * hands the designer controls to a TestComponentManager, removes the edit button in a run and
 * applies the mode's disabled state. The picture lives in the picture box and is read or set
 * through Graph.
 */
using System.Collections.Generic;
using System.Drawing;
using telvarel.FlowLab.Gui.Curves;
using telvarel.FlowLab.Gui.Language;

namespace telvarel.FlowLab.Gui.Test.Elements
{
    /// <summary>
    /// A picture of the charts, taken while the test runs: Load takes a snapshot of every chart
    /// panel shown on the Charts tab, one under the other.
    /// </summary>
    public class TestGraphUserControl : TestComponentUserControl
    {
        /// <summary>
        /// The size of one chart snapshot, as in the actual-data report.
        /// </summary>
        private const int SNAPSHOT_WIDTH = 568;
        private const int SNAPSHOT_HEIGHT = 250;

        private System.ComponentModel.IContainer components = null;
        private MetroFramework.Controls.MetroButton editButton;
        private System.Windows.Forms.PictureBox pictureBox1;
        private MetroFramework.Controls.MetroButton loadButton;
        private System.Windows.Forms.CheckBox optionalCheckBox;

        public TestGraphUserControl(TestMode testMode)
        {
            InitializeComponent();

            // Created after InitializeComponent so the manager finds editButton and
            // optionalCheckBox by name; it keeps its reference to the edit button even after the
            // removal below.
            TestComponentManager = new TestComponentManager(testMode, this);

            if (testMode != TestMode.Test)
            {
                Controls.Remove(editButton);
            }

            // In the editor this disables Load; EnableAll calls the same override again, so
            // whatever it re-enables is limited by the mode once more.
            DisableBasedOnTestMode();

            loadButton.Text = LanguageResourceManager.GetInstance().GetString("Load");
        }

        public override object Clone()
        {
            return new TestGraphUserControl(TestMode.Test);
        }

        /// <summary>
        /// The charts exist only while a test runs, not in the editor.
        /// </summary>
        protected override void DisableBasedOnTestMode()
        {
            base.DisableBasedOnTestMode();

            if (TestComponentManager.TestMode == TestMode.Test)
            {
                loadButton.Enabled = false;
            }
        }

        /// <summary>
        /// The snapshot, null until one was taken.
        /// </summary>
        public Image Graph
        {
            get { return pictureBox1.Image; }
            set { pictureBox1.Image = value; }
        }

        private void loadButton_Click(object sender, System.EventArgs e)
        {
            // Stacks the snapshots vertically: height is their sum, width the widest. Two visible
            // panels giving 568×250 snapshots make a 568×500 picture, the second drawn at y = 250.
            // Hidden panels are skipped, and with none visible Graph keeps its previous picture.
            List<Image> snapshots = new List<Image>();
            int height = 0;
            int width = 0;
            foreach (PlotPanelUserControl plotPanel in CurvesContainerPanel.getInstance().PlotPanels)
            {
                if (plotPanel.PanelVisible)
                {
                    Image snapshot = plotPanel.getSnapShotImage(SNAPSHOT_WIDTH, SNAPSHOT_HEIGHT);
                    snapshots.Add(snapshot);
                    height += snapshot.Height;
                    width = System.Math.Max(width, snapshot.Width);
                }
            }

            if (snapshots.Count > 0)
            {
                Bitmap graph = new Bitmap(width, height);
                using (Graphics graphics = Graphics.FromImage(graph))
                {
                    // A snapshot narrower than the widest leaves a white strip to its right.
                    graphics.Clear(Color.White);
                    int y = 0;
                    foreach (Image snapshot in snapshots)
                    {
                        graphics.DrawImage(snapshot, 0, y, snapshot.Width, snapshot.Height);
                        y += snapshot.Height;
                    }
                }
                Graph = graph;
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

        /// <summary>
        /// The editButton and optionalCheckBox names set here are what the manager and the base
        /// class look up.
        /// </summary>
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
            this.loadButton.Text = "Load";
            this.loadButton.UseSelectable = true;
            this.loadButton.Click += new System.EventHandler(this.loadButton_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.SystemColors.Window;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(700, 250);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // editButton
            // 
            this.editButton.BackColor = System.Drawing.Color.Transparent;
            this.editButton.BackgroundImage = telvarel.FlowLab.Properties.Resources.bullist;
            this.editButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.editButton.Location = new System.Drawing.Point(790, 115);
            this.editButton.Name = "editButton";
            this.editButton.Size = new System.Drawing.Size(20, 20);
            this.editButton.TabIndex = 3;
            this.editButton.UseSelectable = true;
            // 
            // TestGraphUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.optionalCheckBox);
            this.Controls.Add(this.loadButton);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.editButton);
            this.Name = "TestGraphUserControl";
            this.Size = new System.Drawing.Size(810, 250);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
