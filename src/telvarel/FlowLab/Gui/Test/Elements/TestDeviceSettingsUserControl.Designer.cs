using System.Windows.Forms;
using telvarel.FlowLab.Gui.Language;
using MetroFramework.Controls;

namespace telvarel.FlowLab.Gui.Test.Elements
{
    public partial class TestDeviceSettingsUserControl
    {
        private System.ComponentModel.IContainer components = null;
        private CheckBox optionalCheckBox;
        private MetroButton editButton;
        private Label gasTypeLabel;
        private Label volumeStandardLabel;
        private CustomComboBox gasTypeComboBox;
        private CustomComboBox volumeStandardComboBox;
        private MetroButton applyButton;
        private CheckBox gasTypeCheckBox;
        private CheckBox volumeStandardCheckBox;
        private CheckBox triggerModeCheckBox;
        private CustomComboBox triggerModeComboBox;
        private Label triggerModeLabel;
        private Label labelEnabled1;
        private Label labelEnabled2;
        private Label labelEnabled3;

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
            this.triggerModeCheckBox = new System.Windows.Forms.CheckBox();
            this.triggerModeComboBox = new telvarel.FlowLab.Gui.Test.Elements.CustomComboBox();
            this.triggerModeLabel = new System.Windows.Forms.Label();
            this.volumeStandardCheckBox = new System.Windows.Forms.CheckBox();
            this.gasTypeCheckBox = new System.Windows.Forms.CheckBox();
            this.applyButton = new MetroFramework.Controls.MetroButton();
            this.volumeStandardComboBox = new telvarel.FlowLab.Gui.Test.Elements.CustomComboBox();
            this.gasTypeComboBox = new telvarel.FlowLab.Gui.Test.Elements.CustomComboBox();
            this.volumeStandardLabel = new System.Windows.Forms.Label();
            this.gasTypeLabel = new System.Windows.Forms.Label();
            this.optionalCheckBox = new System.Windows.Forms.CheckBox();
            this.editButton = new MetroFramework.Controls.MetroButton();
            this.labelEnabled1 = new System.Windows.Forms.Label();
            this.labelEnabled2 = new System.Windows.Forms.Label();
            this.labelEnabled3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // triggerModeCheckBox
            // 
            this.triggerModeCheckBox.AutoSize = true;
            this.triggerModeCheckBox.Location = new System.Drawing.Point(456, 98);
            this.triggerModeCheckBox.Name = "triggerModeCheckBox";
            this.triggerModeCheckBox.Size = new System.Drawing.Size(15, 14);
            this.triggerModeCheckBox.TabIndex = 76;
            this.triggerModeCheckBox.UseVisualStyleBackColor = true;
            // 
            // triggerModeComboBox
            // 
            this.triggerModeComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.triggerModeComboBox.FormattingEnabled = true;
            this.triggerModeComboBox.Location = new System.Drawing.Point(190, 91);
            this.triggerModeComboBox.Name = "triggerModeComboBox";
            this.triggerModeComboBox.Size = new System.Drawing.Size(227, 26);
            this.triggerModeComboBox.TabIndex = 75;
            // 
            // triggerModeLabel
            // 
            this.triggerModeLabel.BackColor = System.Drawing.SystemColors.Window;
            this.triggerModeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.triggerModeLabel.Location = new System.Drawing.Point(3, 94);
            this.triggerModeLabel.Name = "triggerModeLabel";
            this.triggerModeLabel.Size = new System.Drawing.Size(152, 18);
            this.triggerModeLabel.TabIndex = 74;
            this.triggerModeLabel.Text = "Trigger Mode";
            this.triggerModeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // volumeStandardCheckBox
            // 
            this.volumeStandardCheckBox.AutoSize = true;
            this.volumeStandardCheckBox.Location = new System.Drawing.Point(456, 64);
            this.volumeStandardCheckBox.Name = "volumeStandardCheckBox";
            this.volumeStandardCheckBox.Size = new System.Drawing.Size(15, 14);
            this.volumeStandardCheckBox.TabIndex = 73;
            this.volumeStandardCheckBox.UseVisualStyleBackColor = true;
            // 
            // gasTypeCheckBox
            // 
            this.gasTypeCheckBox.AutoSize = true;
            this.gasTypeCheckBox.Location = new System.Drawing.Point(456, 28);
            this.gasTypeCheckBox.Name = "gasTypeCheckBox";
            this.gasTypeCheckBox.Size = new System.Drawing.Size(15, 14);
            this.gasTypeCheckBox.TabIndex = 72;
            this.gasTypeCheckBox.UseVisualStyleBackColor = true;
            // 
            // applyButton
            // 
            this.applyButton.Location = new System.Drawing.Point(590, 116);
            this.applyButton.Name = "applyButton";
            this.applyButton.Size = new System.Drawing.Size(110, 28);
            this.applyButton.TabIndex = 71;
            this.applyButton.Text = "Apply";
            this.applyButton.UseSelectable = true;
            // 
            // volumeStandardComboBox
            // 
            this.volumeStandardComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.volumeStandardComboBox.FormattingEnabled = true;
            this.volumeStandardComboBox.Location = new System.Drawing.Point(190, 57);
            this.volumeStandardComboBox.Name = "volumeStandardComboBox";
            this.volumeStandardComboBox.Size = new System.Drawing.Size(227, 26);
            this.volumeStandardComboBox.TabIndex = 70;
            // 
            // gasTypeComboBox
            // 
            this.gasTypeComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gasTypeComboBox.FormattingEnabled = true;
            this.gasTypeComboBox.Location = new System.Drawing.Point(190, 22);
            this.gasTypeComboBox.Name = "gasTypeComboBox";
            this.gasTypeComboBox.Size = new System.Drawing.Size(227, 26);
            this.gasTypeComboBox.TabIndex = 69;
            // 
            // volumeStandardLabel
            // 
            this.volumeStandardLabel.BackColor = System.Drawing.SystemColors.Window;
            this.volumeStandardLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.volumeStandardLabel.Location = new System.Drawing.Point(3, 60);
            this.volumeStandardLabel.Name = "volumeStandardLabel";
            this.volumeStandardLabel.Size = new System.Drawing.Size(152, 18);
            this.volumeStandardLabel.TabIndex = 68;
            this.volumeStandardLabel.Text = "Gas Standard";
            this.volumeStandardLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gasTypeLabel
            // 
            this.gasTypeLabel.BackColor = System.Drawing.SystemColors.Window;
            this.gasTypeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gasTypeLabel.Location = new System.Drawing.Point(3, 25);
            this.gasTypeLabel.Name = "gasTypeLabel";
            this.gasTypeLabel.Size = new System.Drawing.Size(107, 18);
            this.gasTypeLabel.TabIndex = 67;
            this.gasTypeLabel.Text = "Gas Type";
            this.gasTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // optionalCheckBox
            // 
            this.optionalCheckBox.AutoSize = true;
            this.optionalCheckBox.BackColor = System.Drawing.SystemColors.Window;
            this.optionalCheckBox.Location = new System.Drawing.Point(705, 0);
            this.optionalCheckBox.Name = "optionalCheckBox";
            this.optionalCheckBox.Size = new System.Drawing.Size(65, 17);
            this.optionalCheckBox.TabIndex = 66;
            this.optionalCheckBox.Text = "Optional";
            this.optionalCheckBox.UseVisualStyleBackColor = false;
            // 
            // editButton
            // 
            this.editButton.BackColor = System.Drawing.Color.Transparent;
            this.editButton.BackgroundImage = global::telvarel.FlowLab.Properties.Resources.bullist;
            this.editButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.editButton.Location = new System.Drawing.Point(790, 49);
            this.editButton.Name = "editButton";
            this.editButton.Size = new System.Drawing.Size(20, 20);
            this.editButton.TabIndex = 64;
            this.editButton.UseSelectable = true;
            // 
            // labelEnabled1
            // 
            this.labelEnabled1.BackColor = System.Drawing.SystemColors.Window;
            this.labelEnabled1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEnabled1.Location = new System.Drawing.Point(479, 25);
            this.labelEnabled1.Name = "labelEnabled1";
            this.labelEnabled1.Size = new System.Drawing.Size(107, 18);
            this.labelEnabled1.TabIndex = 77;
            this.labelEnabled1.Text = "Enable";
            this.labelEnabled1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEnabled2
            // 
            this.labelEnabled2.BackColor = System.Drawing.SystemColors.Window;
            this.labelEnabled2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEnabled2.Location = new System.Drawing.Point(479, 61);
            this.labelEnabled2.Name = "labelEnabled2";
            this.labelEnabled2.Size = new System.Drawing.Size(107, 18);
            this.labelEnabled2.TabIndex = 78;
            this.labelEnabled2.Text = "Enable";
            this.labelEnabled2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEnabled3
            // 
            this.labelEnabled3.BackColor = System.Drawing.SystemColors.Window;
            this.labelEnabled3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEnabled3.Location = new System.Drawing.Point(479, 95);
            this.labelEnabled3.Name = "labelEnabled3";
            this.labelEnabled3.Size = new System.Drawing.Size(107, 18);
            this.labelEnabled3.TabIndex = 79;
            this.labelEnabled3.Text = "Enable";
            this.labelEnabled3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TestDeviceSettingsUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelEnabled3);
            this.Controls.Add(this.labelEnabled2);
            this.Controls.Add(this.labelEnabled1);
            this.Controls.Add(this.triggerModeCheckBox);
            this.Controls.Add(this.triggerModeComboBox);
            this.Controls.Add(this.triggerModeLabel);
            this.Controls.Add(this.volumeStandardCheckBox);
            this.Controls.Add(this.gasTypeCheckBox);
            this.Controls.Add(this.applyButton);
            this.Controls.Add(this.volumeStandardComboBox);
            this.Controls.Add(this.gasTypeComboBox);
            this.Controls.Add(this.volumeStandardLabel);
            this.Controls.Add(this.gasTypeLabel);
            this.Controls.Add(this.optionalCheckBox);
            this.Controls.Add(this.editButton);
            this.Name = "TestDeviceSettingsUserControl";
            this.Size = new System.Drawing.Size(810, 150);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
