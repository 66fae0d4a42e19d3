namespace telvarel.FlowLab.Gui.Test.Elements
{
    partial class TestCountdownTimer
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
            this.optionalCheckBox = new System.Windows.Forms.CheckBox();
            this.editButton = new MetroFramework.Controls.MetroButton();
            this.countdownTimer = new CountdownTimer();
            this.SuspendLayout();
            // 
            // optionalCheckBox
            // 
            this.optionalCheckBox.AutoSize = true;
            this.optionalCheckBox.Location = new System.Drawing.Point(705, 5);
            this.optionalCheckBox.Name = "optionalCheckBox";
            this.optionalCheckBox.Size = new System.Drawing.Size(65, 17);
            this.optionalCheckBox.TabIndex = 63;
            this.optionalCheckBox.Text = "Optional";
            this.optionalCheckBox.UseVisualStyleBackColor = true;
            // 
            // editButton
            // 
            this.editButton.BackgroundImage = global::telvarel.FlowLab.Properties.Resources.bullist;
            this.editButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.editButton.Location = new System.Drawing.Point(790, 3);
            this.editButton.Name = "editButton";
            this.editButton.Size = new System.Drawing.Size(20, 20);
            this.editButton.TabIndex = 2;
            this.editButton.UseSelectable = true;
            // 
            // countdownTimer
            // 
            this.countdownTimer.Location = new System.Drawing.Point(0, 0);
            this.countdownTimer.Name = "countdownTimer";
            this.countdownTimer.Size = new System.Drawing.Size(700, 25);
            this.countdownTimer.TabIndex = 3;
            this.countdownTimer.UseSelectable = true;
            // 
            // TestCountdownTimer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.optionalCheckBox);
            this.Controls.Add(this.countdownTimer);
            this.Controls.Add(this.editButton);
            this.Name = "TestCountdownTimer";
            this.Size = new System.Drawing.Size(810, 30);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroButton editButton;
        private CountdownTimer countdownTimer;
        private System.Windows.Forms.CheckBox optionalCheckBox;
    }
}
