namespace telvarel.FlowLab.Gui.Test.Elements
{
    partial class TestSingleMeasurementUserControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.limitHighTextBox = new System.Windows.Forms.TextBox();
            this.limitLowTextBox = new System.Windows.Forms.TextBox();
            this.measurementValueTextBox = new System.Windows.Forms.TextBox();
            this.observedValueTextBox = new System.Windows.Forms.TextBox();
            this.resultPicBox = new System.Windows.Forms.PictureBox();
            this.observedCheckBox = new System.Windows.Forms.CheckBox();
            this.observedCheckLabel = new System.Windows.Forms.Label();
            this.measurementCheckBox = new System.Windows.Forms.CheckBox();
            this.measurementCheckLabel = new System.Windows.Forms.Label();
            this.unitComboBox = new CustomComboBox();
            this.measurementComboBox = new CustomComboBox();
            this.removeButton = new MetroFramework.Controls.MetroButton();
            ((System.ComponentModel.ISupportInitialize)(this.resultPicBox)).BeginInit();
            this.SuspendLayout();
            // 
            // limitHighTextBox
            // 
            this.limitHighTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.limitHighTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.limitHighTextBox.Location = new System.Drawing.Point(380, 14);
            this.limitHighTextBox.Name = "limitHighTextBox";
            this.limitHighTextBox.Size = new System.Drawing.Size(64, 24);
            this.limitHighTextBox.TabIndex = 63;
            this.limitHighTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // limitLowTextBox
            // 
            this.limitLowTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.limitLowTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.limitLowTextBox.Location = new System.Drawing.Point(298, 14);
            this.limitLowTextBox.Name = "limitLowTextBox";
            this.limitLowTextBox.Size = new System.Drawing.Size(62, 24);
            this.limitLowTextBox.TabIndex = 62;
            this.limitLowTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // measurementValueTextBox
            // 
            this.measurementValueTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.measurementValueTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.measurementValueTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.measurementValueTextBox.Location = new System.Drawing.Point(464, 14);
            this.measurementValueTextBox.Name = "measurementValueTextBox";
            this.measurementValueTextBox.Size = new System.Drawing.Size(80, 24);
            this.measurementValueTextBox.TabIndex = 60;
            this.measurementValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // observedValueTextBox
            // 
            this.observedValueTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.observedValueTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.observedValueTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.observedValueTextBox.Location = new System.Drawing.Point(575, 14);
            this.observedValueTextBox.Name = "observedValueTextBox";
            this.observedValueTextBox.Size = new System.Drawing.Size(69, 24);
            this.observedValueTextBox.TabIndex = 61;
            this.observedValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // resultPicBox
            // 
            this.resultPicBox.BackColor = System.Drawing.SystemColors.Window;
            this.resultPicBox.Image = global::telvarel.FlowLab.Properties.Resources.cross;
            this.resultPicBox.Location = new System.Drawing.Point(674, 14);
            this.resultPicBox.Name = "resultPicBox";
            this.resultPicBox.Size = new System.Drawing.Size(23, 23);
            this.resultPicBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.resultPicBox.TabIndex = 64;
            this.resultPicBox.TabStop = false;
            // 
            // observedCheckBox
            // 
            this.observedCheckBox.AutoSize = true;
            this.observedCheckBox.Checked = true;
            this.observedCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.observedCheckBox.Location = new System.Drawing.Point(247, 45);
            this.observedCheckBox.Name = "observedCheckBox";
            this.observedCheckBox.Size = new System.Drawing.Size(15, 14);
            this.observedCheckBox.TabIndex = 75;
            this.observedCheckBox.UseVisualStyleBackColor = true;
            // 
            // observedCheckLabel
            // 
            this.observedCheckLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.observedCheckLabel.Location = new System.Drawing.Point(159, 42);
            this.observedCheckLabel.Name = "observedCheckLabel";
            this.observedCheckLabel.Size = new System.Drawing.Size(82, 18);
            this.observedCheckLabel.TabIndex = 74;
            this.observedCheckLabel.Text = "Observed";
            this.observedCheckLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // measurementCheckBox
            // 
            this.measurementCheckBox.AutoSize = true;
            this.measurementCheckBox.Checked = true;
            this.measurementCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.measurementCheckBox.Location = new System.Drawing.Point(117, 45);
            this.measurementCheckBox.Name = "measurementCheckBox";
            this.measurementCheckBox.Size = new System.Drawing.Size(15, 14);
            this.measurementCheckBox.TabIndex = 73;
            this.measurementCheckBox.UseVisualStyleBackColor = true;
            // 
            // measurementCheckLabel
            // 
            this.measurementCheckLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.measurementCheckLabel.Location = new System.Drawing.Point(4, 42);
            this.measurementCheckLabel.Name = "measurementCheckLabel";
            this.measurementCheckLabel.Size = new System.Drawing.Size(107, 18);
            this.measurementCheckLabel.TabIndex = 72;
            this.measurementCheckLabel.Text = "Measurement";
            this.measurementCheckLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // unitComboBox
            // 
            this.unitComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.unitComboBox.FormattingEnabled = true;
            this.unitComboBox.Location = new System.Drawing.Point(200, 13);
            this.unitComboBox.Name = "unitComboBox";
            this.unitComboBox.Size = new System.Drawing.Size(84, 26);
            this.unitComboBox.TabIndex = 71;
            // 
            // measurementComboBox
            // 
            this.measurementComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.measurementComboBox.FormattingEnabled = true;
            this.measurementComboBox.Location = new System.Drawing.Point(4, 13);
            this.measurementComboBox.Name = "measurementComboBox";
            this.measurementComboBox.Size = new System.Drawing.Size(190, 26);
            this.measurementComboBox.TabIndex = 70;
            // 
            // removeButton
            // 
            this.removeButton.BackgroundImage = global::telvarel.FlowLab.Properties.Resources.delete;
            this.removeButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.removeButton.Location = new System.Drawing.Point(735, 16);
            this.removeButton.Name = "removeButton";
            this.removeButton.Size = new System.Drawing.Size(20, 20);
            this.removeButton.TabIndex = 76;
            this.removeButton.UseSelectable = true;
            // 
            // TestSingleMeasurementUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.removeButton);
            this.Controls.Add(this.observedCheckBox);
            this.Controls.Add(this.observedCheckLabel);
            this.Controls.Add(this.measurementCheckBox);
            this.Controls.Add(this.measurementCheckLabel);
            this.Controls.Add(this.limitHighTextBox);
            this.Controls.Add(this.unitComboBox);
            this.Controls.Add(this.measurementComboBox);
            this.Controls.Add(this.limitLowTextBox);
            this.Controls.Add(this.measurementValueTextBox);
            this.Controls.Add(this.observedValueTextBox);
            this.Controls.Add(this.resultPicBox);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "TestSingleMeasurementUserControl";
            this.Size = new System.Drawing.Size(758, 65);
            ((System.ComponentModel.ISupportInitialize)(this.resultPicBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox limitHighTextBox;
        private CustomComboBox unitComboBox;
        private CustomComboBox measurementComboBox;
        private System.Windows.Forms.TextBox limitLowTextBox;
        private System.Windows.Forms.TextBox measurementValueTextBox;
        private System.Windows.Forms.TextBox observedValueTextBox;
        private System.Windows.Forms.PictureBox resultPicBox;
        private System.Windows.Forms.CheckBox observedCheckBox;
        private System.Windows.Forms.Label observedCheckLabel;
        private System.Windows.Forms.CheckBox measurementCheckBox;
        private System.Windows.Forms.Label measurementCheckLabel;
        private MetroFramework.Controls.MetroButton removeButton;
    }
}
