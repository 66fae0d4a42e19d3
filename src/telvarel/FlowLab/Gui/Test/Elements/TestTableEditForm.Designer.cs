namespace telvarel.FlowLab.Gui.Test.Elements
{
    partial class TestTableEditForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.rowColNumberUpDown = new System.Windows.Forms.NumericUpDown();
            this.rowcolNumberLabel = new MetroFramework.Controls.MetroLabel();
            this.okButton = new MetroFramework.Controls.MetroButton();
            ((System.ComponentModel.ISupportInitialize)(this.rowColNumberUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // rowColNumberUpDown
            // 
            this.rowColNumberUpDown.Location = new System.Drawing.Point(214, 46);
            this.rowColNumberUpDown.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.rowColNumberUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.rowColNumberUpDown.Name = "rowColNumberUpDown";
            this.rowColNumberUpDown.Size = new System.Drawing.Size(55, 20);
            this.rowColNumberUpDown.TabIndex = 4;
            this.rowColNumberUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // rowcolNumberLabel
            // 
            this.rowcolNumberLabel.AutoSize = true;
            this.rowcolNumberLabel.Location = new System.Drawing.Point(5, 46);
            this.rowcolNumberLabel.Name = "rowcolNumberLabel";
            this.rowcolNumberLabel.Size = new System.Drawing.Size(87, 19);
            this.rowcolNumberLabel.TabIndex = 3;
            this.rowcolNumberLabel.Text = "Row Number";
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(197, 122);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 8;
            this.okButton.Text = "OK";
            this.okButton.UseSelectable = true;
            // 
            // TestTableEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(284, 166);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.rowColNumberUpDown);
            this.Controls.Add(this.rowcolNumberLabel);
            this.Name = "TestTableEditForm";
            this.Text = "TestTableEditForm";
            ((System.ComponentModel.ISupportInitialize)(this.rowColNumberUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.NumericUpDown rowColNumberUpDown;
        private MetroFramework.Controls.MetroLabel rowcolNumberLabel;
        private MetroFramework.Controls.MetroButton okButton;
    }
}
