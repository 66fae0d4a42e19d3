namespace telvarel.FlowLab.Gui.Test.Elements
{
	partial class TestMeasurementLoadPickUpForm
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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.measurementValuesLabel = new MetroFramework.Controls.MetroLabel();
			this.measurementCheckedList = new System.Windows.Forms.CheckedListBox();
			this.okButton = new MetroFramework.Controls.MetroButton();
			this.respiratoryValuesLabel = new MetroFramework.Controls.MetroLabel();
			this.respiratoryCheckedList = new System.Windows.Forms.CheckedListBox();
			this.allMeasCheckBox = new System.Windows.Forms.CheckBox();
			this.allRespCheckBox = new System.Windows.Forms.CheckBox();
			this.observedCheckBox = new System.Windows.Forms.CheckBox();
			this.measurementCheckBox = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// measurementValuesLabel
			// 
			this.measurementValuesLabel.AutoSize = true;
			this.measurementValuesLabel.Location = new System.Drawing.Point(22, 19);
			this.measurementValuesLabel.Name = "measurementValuesLabel";
			this.measurementValuesLabel.Size = new System.Drawing.Size(128, 19);
			this.measurementValuesLabel.TabIndex = 0;
			this.measurementValuesLabel.Text = "Measurement Values";
			// 
			// measurementCheckedList
			// 
			this.measurementCheckedList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.measurementCheckedList.CheckOnClick = true;
			this.measurementCheckedList.FormattingEnabled = true;
			this.measurementCheckedList.Location = new System.Drawing.Point(22, 59);
			this.measurementCheckedList.Name = "measurementCheckedList";
			this.measurementCheckedList.Size = new System.Drawing.Size(206, 167);
			this.measurementCheckedList.TabIndex = 1;
			// 
			// okButton
			// 
			this.okButton.Location = new System.Drawing.Point(436, 323);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 8;
			this.okButton.Text = "OK";
			this.okButton.UseSelectable = true;
			// 
			// respiratoryValuesLabel
			// 
			this.respiratoryValuesLabel.AutoSize = true;
			this.respiratoryValuesLabel.Location = new System.Drawing.Point(305, 19);
			this.respiratoryValuesLabel.Name = "respiratoryValuesLabel";
			this.respiratoryValuesLabel.Size = new System.Drawing.Size(115, 19);
			this.respiratoryValuesLabel.TabIndex = 10;
			this.respiratoryValuesLabel.Text = "Respiratory Values";
			// 
			// respiratoryCheckedList
			// 
			this.respiratoryCheckedList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.respiratoryCheckedList.CheckOnClick = true;
			this.respiratoryCheckedList.FormattingEnabled = true;
			this.respiratoryCheckedList.Location = new System.Drawing.Point(305, 59);
			this.respiratoryCheckedList.Name = "respiratoryCheckedList";
			this.respiratoryCheckedList.Size = new System.Drawing.Size(206, 167);
			this.respiratoryCheckedList.TabIndex = 9;
			// 
			// allMeasCheckBox
			// 
			this.allMeasCheckBox.AutoSize = true;
			this.allMeasCheckBox.Location = new System.Drawing.Point(80, 246);
			this.allMeasCheckBox.Name = "allMeasCheckBox";
			this.allMeasCheckBox.Size = new System.Drawing.Size(70, 17);
			this.allMeasCheckBox.TabIndex = 11;
			this.allMeasCheckBox.Text = "Select All";
			this.allMeasCheckBox.UseVisualStyleBackColor = true;
			// 
			// allRespCheckBox
			// 
			this.allRespCheckBox.AutoSize = true;
			this.allRespCheckBox.Location = new System.Drawing.Point(366, 246);
			this.allRespCheckBox.Name = "allRespCheckBox";
			this.allRespCheckBox.Size = new System.Drawing.Size(70, 17);
			this.allRespCheckBox.TabIndex = 12;
			this.allRespCheckBox.Text = "Select All";
			this.allRespCheckBox.UseVisualStyleBackColor = true;
			// 
			// observedCheckBox
			// 
			this.observedCheckBox.AutoSize = true;
			this.observedCheckBox.Location = new System.Drawing.Point(115, 301);
			this.observedCheckBox.Name = "observedCheckBox";
			this.observedCheckBox.Size = new System.Drawing.Size(72, 17);
			this.observedCheckBox.TabIndex = 13;
			this.observedCheckBox.Text = "Observed";
			this.observedCheckBox.UseVisualStyleBackColor = true;
			// 
			// measurementCheckBox
			// 
			this.measurementCheckBox.AutoSize = true;
			this.measurementCheckBox.Checked = true;
			this.measurementCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.measurementCheckBox.Location = new System.Drawing.Point(18, 301);
			this.measurementCheckBox.Name = "measurementCheckBox";
			this.measurementCheckBox.Size = new System.Drawing.Size(90, 17);
			this.measurementCheckBox.TabIndex = 14;
			this.measurementCheckBox.Text = "Measurement";
			this.measurementCheckBox.UseVisualStyleBackColor = true;
			// 
			// TestMeasurementLoadPickUpForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.ClientSize = new System.Drawing.Size(539, 358);
			this.Controls.Add(this.measurementCheckBox);
			this.Controls.Add(this.observedCheckBox);
			this.Controls.Add(this.allRespCheckBox);
			this.Controls.Add(this.allMeasCheckBox);
			this.Controls.Add(this.respiratoryValuesLabel);
			this.Controls.Add(this.respiratoryCheckedList);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.measurementCheckedList);
			this.Controls.Add(this.measurementValuesLabel);
			this.Name = "TestMeasurementLoadPickUpForm";
			this.Text = "TestMeasurementLoadPickUpForm";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private MetroFramework.Controls.MetroLabel measurementValuesLabel;
		private System.Windows.Forms.CheckedListBox measurementCheckedList;
        private MetroFramework.Controls.MetroButton okButton;
        private MetroFramework.Controls.MetroLabel respiratoryValuesLabel;
        private System.Windows.Forms.CheckedListBox respiratoryCheckedList;
        private System.Windows.Forms.CheckBox allMeasCheckBox;
        private System.Windows.Forms.CheckBox allRespCheckBox;
        private System.Windows.Forms.CheckBox observedCheckBox;
        private System.Windows.Forms.CheckBox measurementCheckBox;
    }
}
