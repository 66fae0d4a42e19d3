namespace telvarel.FlowLab.Gui.Test.Elements
{
    partial class TestConfigUserControl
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
            this.citrexCheckBox = new System.Windows.Forms.CheckBox();
            this.fapCheckBox = new System.Windows.Forms.CheckBox();
            this.faCheckBox = new System.Windows.Forms.CheckBox();
            this.allCheckBox = new System.Windows.Forms.CheckBox();
            this.testValidForLabel = new System.Windows.Forms.Label();
            this.optionalCheckBox = new System.Windows.Forms.CheckBox();
            this.lastCalDateTextBox = new System.Windows.Forms.TextBox();
            this.serialNumberTextBox = new System.Windows.Forms.TextBox();
            this.loadButton = new MetroFramework.Controls.MetroButton();
            this.nextCalDateLabel = new System.Windows.Forms.Label();
            this.serialNumberLabel = new System.Windows.Forms.Label();
            this.editButton = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            // 
            // citrexCheckBox
            // 
            this.citrexCheckBox.AutoSize = true;
            this.citrexCheckBox.BackColor = System.Drawing.SystemColors.Window;
            this.citrexCheckBox.Checked = true;
            this.citrexCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.citrexCheckBox.Location = new System.Drawing.Point(476, 26);
            this.citrexCheckBox.Name = "citrexCheckBox";
            this.citrexCheckBox.Size = new System.Drawing.Size(107, 17);
            this.citrexCheckBox.TabIndex = 82;
            this.citrexCheckBox.Text = "Citrex H3/H4/H5";
            this.citrexCheckBox.UseVisualStyleBackColor = false;
            // 
            // fapCheckBox
            // 
            this.fapCheckBox.AutoSize = true;
            this.fapCheckBox.BackColor = System.Drawing.SystemColors.Window;
            this.fapCheckBox.Checked = true;
            this.fapCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.fapCheckBox.Location = new System.Drawing.Point(352, 26);
            this.fapCheckBox.Name = "fapCheckBox";
            this.fapCheckBox.Size = new System.Drawing.Size(117, 17);
            this.fapCheckBox.TabIndex = 81;
            this.fapCheckBox.Text = "Flow Analyser PRO";
            this.fapCheckBox.UseVisualStyleBackColor = false;
            // 
            // faCheckBox
            // 
            this.faCheckBox.AutoSize = true;
            this.faCheckBox.BackColor = System.Drawing.SystemColors.Window;
            this.faCheckBox.Checked = true;
            this.faCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.faCheckBox.Location = new System.Drawing.Point(249, 26);
            this.faCheckBox.Name = "faCheckBox";
            this.faCheckBox.Size = new System.Drawing.Size(91, 17);
            this.faCheckBox.TabIndex = 80;
            this.faCheckBox.Text = "Flow Analyser";
            this.faCheckBox.UseVisualStyleBackColor = false;
            // 
            // allCheckBox
            // 
            this.allCheckBox.AutoSize = true;
            this.allCheckBox.BackColor = System.Drawing.SystemColors.Window;
            this.allCheckBox.Checked = true;
            this.allCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.allCheckBox.Location = new System.Drawing.Point(191, 26);
            this.allCheckBox.Name = "allCheckBox";
            this.allCheckBox.Size = new System.Drawing.Size(45, 17);
            this.allCheckBox.TabIndex = 79;
            this.allCheckBox.Text = "ALL";
            this.allCheckBox.UseVisualStyleBackColor = false;
            // 
            // testValidForLabel
            // 
            this.testValidForLabel.BackColor = System.Drawing.SystemColors.Window;
            this.testValidForLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.testValidForLabel.Location = new System.Drawing.Point(0, 23);
            this.testValidForLabel.Name = "testValidForLabel";
            this.testValidForLabel.Size = new System.Drawing.Size(164, 18);
            this.testValidForLabel.TabIndex = 78;
            this.testValidForLabel.Text = "This test is valid for:";
            this.testValidForLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // optionalCheckBox
            // 
            this.optionalCheckBox.AutoSize = true;
            this.optionalCheckBox.BackColor = System.Drawing.SystemColors.Window;
            this.optionalCheckBox.Location = new System.Drawing.Point(705, 0);
            this.optionalCheckBox.Name = "optionalCheckBox";
            this.optionalCheckBox.Size = new System.Drawing.Size(65, 17);
            this.optionalCheckBox.TabIndex = 77;
            this.optionalCheckBox.Text = "Optional";
            this.optionalCheckBox.UseVisualStyleBackColor = false;
            // 
            // lastCalDateTextBox
            // 
            this.lastCalDateTextBox.ForeColor = System.Drawing.Color.Gray;
            this.lastCalDateTextBox.Location = new System.Drawing.Point(191, 111);
            this.lastCalDateTextBox.Name = "lastCalDateTextBox";
            this.lastCalDateTextBox.Size = new System.Drawing.Size(151, 20);
            this.lastCalDateTextBox.TabIndex = 76;
            // 
            // serialNumberTextBox
            // 
            this.serialNumberTextBox.ForeColor = System.Drawing.Color.Gray;
            this.serialNumberTextBox.Location = new System.Drawing.Point(191, 84);
            this.serialNumberTextBox.Name = "serialNumberTextBox";
            this.serialNumberTextBox.Size = new System.Drawing.Size(151, 20);
            this.serialNumberTextBox.TabIndex = 75;
            // 
            // loadButton
            // 
            this.loadButton.Location = new System.Drawing.Point(590, 104);
            this.loadButton.Name = "loadButton";
            this.loadButton.Size = new System.Drawing.Size(110, 28);
            this.loadButton.TabIndex = 72;
            this.loadButton.Text = "Load";
            this.loadButton.UseSelectable = true;
            // 
            // nextCalDateLabel
            // 
            this.nextCalDateLabel.BackColor = System.Drawing.SystemColors.Window;
            this.nextCalDateLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nextCalDateLabel.Location = new System.Drawing.Point(0, 114);
            this.nextCalDateLabel.Name = "nextCalDateLabel";
            this.nextCalDateLabel.Size = new System.Drawing.Size(164, 18);
            this.nextCalDateLabel.TabIndex = 69;
            this.nextCalDateLabel.Text = "Last Calibration Date";
            this.nextCalDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // serialNumberLabel
            // 
            this.serialNumberLabel.BackColor = System.Drawing.SystemColors.Window;
            this.serialNumberLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.serialNumberLabel.Location = new System.Drawing.Point(0, 83);
            this.serialNumberLabel.Name = "serialNumberLabel";
            this.serialNumberLabel.Size = new System.Drawing.Size(107, 18);
            this.serialNumberLabel.TabIndex = 68;
            this.serialNumberLabel.Text = "Serial Number";
            this.serialNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // editButton
            // 
            this.editButton.BackColor = System.Drawing.Color.Transparent;
            this.editButton.BackgroundImage = global::telvarel.FlowLab.Properties.Resources.bullist;
            this.editButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.editButton.Location = new System.Drawing.Point(790, 66);
            this.editButton.Name = "editButton";
            this.editButton.Size = new System.Drawing.Size(20, 20);
            this.editButton.TabIndex = 5;
            this.editButton.UseSelectable = true;
            // 
            // TestConfigUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.citrexCheckBox);
            this.Controls.Add(this.fapCheckBox);
            this.Controls.Add(this.faCheckBox);
            this.Controls.Add(this.allCheckBox);
            this.Controls.Add(this.testValidForLabel);
            this.Controls.Add(this.optionalCheckBox);
            this.Controls.Add(this.lastCalDateTextBox);
            this.Controls.Add(this.serialNumberTextBox);
            this.Controls.Add(this.loadButton);
            this.Controls.Add(this.nextCalDateLabel);
            this.Controls.Add(this.serialNumberLabel);
            this.Controls.Add(this.editButton);
            this.Name = "TestConfigUserControl";
            this.Size = new System.Drawing.Size(810, 158);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroButton editButton;
        private System.Windows.Forms.Label serialNumberLabel;
        private System.Windows.Forms.Label nextCalDateLabel;
        private MetroFramework.Controls.MetroButton loadButton;
        private System.Windows.Forms.TextBox serialNumberTextBox;
        private System.Windows.Forms.TextBox lastCalDateTextBox;
        private System.Windows.Forms.CheckBox optionalCheckBox;
        private System.Windows.Forms.Label testValidForLabel;
        private System.Windows.Forms.CheckBox allCheckBox;
        private System.Windows.Forms.CheckBox faCheckBox;
        private System.Windows.Forms.CheckBox fapCheckBox;
        private System.Windows.Forms.CheckBox citrexCheckBox;
    }
}
