namespace telvarel.FlowLab.Gui.Test
{
    partial class TestRunUserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.previewButton = new MetroFramework.Controls.MetroButton();
            this.printButton = new MetroFramework.Controls.MetroButton();
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.filenameLabel = new MetroFramework.Controls.MetroLabel();
            this.saveAsButton = new MetroFramework.Controls.MetroButton();
            this.saveTestButton = new MetroFramework.Controls.MetroButton();
            this.configButton = new MetroFramework.Controls.MetroButton();
            this.loadTestButton = new MetroFramework.Controls.MetroButton();
            this.loadProgressBar = new telvarel.FlowLab.Gui.Test.CustomProgressBar();
            this.titleLabel = new MetroFramework.Controls.MetroLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.testPanel = new telvarel.FlowLab.Gui.Test.TestPanel();
            this.metroPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // previewButton
            // 
            this.previewButton.BackgroundImage = global::telvarel.FlowLab.Properties.Resources.simple_preview;
            this.previewButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.previewButton.Location = new System.Drawing.Point(81, 2);
            this.previewButton.Name = "previewButton";
            this.previewButton.Size = new System.Drawing.Size(21, 21);
            this.previewButton.TabIndex = 3;
            this.previewButton.UseSelectable = true;
            this.previewButton.Click += new System.EventHandler(this.previewButton_Click);
            // 
            // printButton
            // 
            this.printButton.BackgroundImage = global::telvarel.FlowLab.Properties.Resources.simple_print;
            this.printButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.printButton.Location = new System.Drawing.Point(109, 2);
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(21, 21);
            this.printButton.TabIndex = 4;
            this.printButton.UseSelectable = true;
            this.printButton.Click += new System.EventHandler(this.printButton_Click);
            // 
            // metroPanel1
            // 
            this.metroPanel1.BackColor = System.Drawing.SystemColors.Control;
            this.metroPanel1.Controls.Add(this.filenameLabel);
            this.metroPanel1.Controls.Add(this.saveAsButton);
            this.metroPanel1.Controls.Add(this.saveTestButton);
            this.metroPanel1.Controls.Add(this.configButton);
            this.metroPanel1.Controls.Add(this.loadTestButton);
            this.metroPanel1.Controls.Add(this.loadProgressBar);
            this.metroPanel1.Controls.Add(this.titleLabel);
            this.metroPanel1.Controls.Add(this.previewButton);
            this.metroPanel1.Controls.Add(this.printButton);
            this.metroPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 10;
            this.metroPanel1.Location = new System.Drawing.Point(0, 0);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new System.Drawing.Size(840, 26);
            this.metroPanel1.TabIndex = 9;
            this.metroPanel1.UseCustomBackColor = true;
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 10;
            // 
            // filenameLabel
            // 
            this.filenameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.filenameLabel.Location = new System.Drawing.Point(470, 3);
            this.filenameLabel.Name = "filenameLabel";
            this.filenameLabel.Size = new System.Drawing.Size(367, 19);
            this.filenameLabel.TabIndex = 15;
            this.filenameLabel.Text = "Test title";
            this.filenameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.filenameLabel.UseCustomBackColor = true;
            // 
            // saveAsButton
            // 
            this.saveAsButton.BackgroundImage = global::telvarel.FlowLab.Properties.Resources.simple_save_as;
            this.saveAsButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.saveAsButton.Location = new System.Drawing.Point(55, 2);
            this.saveAsButton.Name = "saveAsButton";
            this.saveAsButton.Size = new System.Drawing.Size(21, 21);
            this.saveAsButton.TabIndex = 15;
            this.saveAsButton.UseSelectable = true;
            this.saveAsButton.Click += new System.EventHandler(this.saveAsButton_Click);
            // 
            // saveTestButton
            // 
            this.saveTestButton.BackgroundImage = global::telvarel.FlowLab.Properties.Resources.simple_save;
            this.saveTestButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.saveTestButton.Location = new System.Drawing.Point(28, 2);
            this.saveTestButton.Name = "saveTestButton";
            this.saveTestButton.Size = new System.Drawing.Size(21, 21);
            this.saveTestButton.TabIndex = 14;
            this.saveTestButton.UseSelectable = true;
            this.saveTestButton.Click += new System.EventHandler(this.saveTestButton_Click);
            // 
            // configButton
            // 
            this.configButton.BackgroundImage = global::telvarel.FlowLab.Properties.Resources.simple_setting;
            this.configButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.configButton.Location = new System.Drawing.Point(135, 2);
            this.configButton.Name = "configButton";
            this.configButton.Size = new System.Drawing.Size(21, 21);
            this.configButton.TabIndex = 13;
            this.configButton.UseSelectable = true;
            this.configButton.Click += new System.EventHandler(this.configButton_Click);
            // 
            // loadTestButton
            // 
            this.loadTestButton.BackgroundImage = global::telvarel.FlowLab.Properties.Resources.simple_open;
            this.loadTestButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.loadTestButton.Location = new System.Drawing.Point(2, 2);
            this.loadTestButton.Name = "loadTestButton";
            this.loadTestButton.Size = new System.Drawing.Size(21, 21);
            this.loadTestButton.TabIndex = 12;
            this.loadTestButton.UseSelectable = true;
            this.loadTestButton.Click += new System.EventHandler(this.loadTestButton_Click);
            // 
            // loadProgressBar
            // 
            this.loadProgressBar.Location = new System.Drawing.Point(621, 2);
            this.loadProgressBar.Name = "loadProgressBar";
            this.loadProgressBar.Size = new System.Drawing.Size(148, 22);
            this.loadProgressBar.TabIndex = 10;
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.Location = new System.Drawing.Point(356, 3);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(68, 19);
            this.titleLabel.TabIndex = 9;
            this.titleLabel.Text = "TEST RUN";
            this.titleLabel.UseCustomBackColor = true;
            // 
            // testPanel
            // 
            this.testPanel.HorizontalScrollbarBarColor = true;
            this.testPanel.HorizontalScrollbarHighlightOnWheel = false;
            this.testPanel.HorizontalScrollbarSize = 10;
            this.testPanel.Location = new System.Drawing.Point(9, 49);
            this.testPanel.Name = "testPanel";
            this.testPanel.Size = new System.Drawing.Size(820, 800);
            this.testPanel.TabIndex = 2;
            this.testPanel.VerticalScrollbar = true;
            this.testPanel.VerticalScrollbarBarColor = true;
            this.testPanel.VerticalScrollbarHighlightOnWheel = true;
            this.testPanel.VerticalScrollbarSize = 10;
            // 
            // TestRunUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(1, 1);
            this.AutoSize = true;
            this.Controls.Add(this.metroPanel1);
            this.Controls.Add(this.testPanel);
            this.Name = "TestRunUserControl";
            this.Size = new System.Drawing.Size(840, 852);
            this.metroPanel1.ResumeLayout(false);
            this.metroPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private telvarel.FlowLab.Gui.Test.TestPanel testPanel;
        private MetroFramework.Controls.MetroButton previewButton;
        private MetroFramework.Controls.MetroButton printButton;
        private MetroFramework.Controls.MetroPanel metroPanel1;
        private MetroFramework.Controls.MetroLabel titleLabel;
        private System.Windows.Forms.ToolTip toolTip1;
        private CustomProgressBar loadProgressBar;
        private MetroFramework.Controls.MetroButton configButton;
        private MetroFramework.Controls.MetroButton loadTestButton;
        private MetroFramework.Controls.MetroButton saveTestButton;
        private MetroFramework.Controls.MetroButton saveAsButton;
        private MetroFramework.Controls.MetroLabel filenameLabel;
    }
}
