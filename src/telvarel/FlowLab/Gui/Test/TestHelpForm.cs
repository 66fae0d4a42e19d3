/*
 * Builds a fixed help dialog listing the test editor's buttons, one row each with an icon and a
 * translated caption. The constructor calls addRow for each button in display order. The rows go
 * into a two-column, scrollable TableLayoutPanel that starts with zero rows, and OK closes the
 * dialog.
 */
using System.Drawing;
using System.Windows.Forms;
using telvarel.FlowLab.Gui.Language;
using telvarel.FlowLab.Properties;

namespace telvarel.FlowLab.Gui.Test
{
    /// <summary>
    /// Help of the test editor: each button of the editor and of a step's menu with its meaning.
    /// </summary>
    public class TestHelpForm : Form
    {
        /// <summary>
        /// Twelve rows of 28 make 336, which fits the table's 340 height without scrolling.
        /// </summary>
        private const int ROW_HEIGHT = 28;

        private TableLayoutPanel table;
        private Button okButton;

        public TestHelpForm()
        {
            InitializeComponent();

            LanguageResourceManager resourceManager = LanguageResourceManager.GetInstance();
            Text = resourceManager.GetString("Help");
            okButton.Text = resourceManager.GetString("OK");

            addRow(Resources.simple_new, resourceManager.GetString("New Test"));
            addRow(Resources.simple_open, resourceManager.GetString("Open Test"));
            addRow(Resources.simple_save, resourceManager.GetString("Save Test"));
            addRow(Resources.simple_save_as, resourceManager.GetString("Save Test As"));
            addRow(Resources.simple_play, resourceManager.GetString("Apply Test"));
            addRow(Resources.simple_setting, resourceManager.GetString("Test Configuration"));
            addRow(Resources.add_component, resourceManager.GetString("Add step"));
            addRow(Resources.bullist, resourceManager.GetString("Step menu"));
            addRow(Resources.delete_bin, resourceManager.GetString("Remove"));
            addRow(Resources.content_copy, resourceManager.GetString("Replicate"));
            addRow(Resources.arrow_upward, resourceManager.GetString("Move up"));
            addRow(Resources.arrow_downward, resourceManager.GetString("Move down"));
        }

        private void addRow(Image image, string text)
        {
            PictureBox picture = new PictureBox();
            picture.Image = image;
            // Keeps the icon inside the table's first column, which is 32 wide.
            picture.Size = new Size(21, 21);
            picture.SizeMode = PictureBoxSizeMode.Zoom;

            Label label = new Label();
            label.AutoSize = true;
            // Left anchoring without top or bottom centres the label vertically in its 28-high
            // cell.
            label.Anchor = AnchorStyles.Left;
            label.Text = text;

            // Uses the current RowCount as the new row's index before incrementing it, so each
            // call appends exactly one row below the previous ones.
            table.RowStyles.Add(new RowStyle(SizeType.Absolute, ROW_HEIGHT));
            table.Controls.Add(picture, 0, table.RowCount);
            table.Controls.Add(label, 1, table.RowCount);
            table.RowCount++;
        }

        private void InitializeComponent()
        {
            this.table = new System.Windows.Forms.TableLayoutPanel();
            this.okButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // table
            // 
            this.table.AutoScroll = true;
            this.table.ColumnCount = 2;
            this.table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.table.Location = new System.Drawing.Point(12, 12);
            this.table.Name = "table";
            this.table.RowCount = 0;
            this.table.Size = new System.Drawing.Size(360, 340);
            this.table.TabIndex = 0;
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(297, 362);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "OK";
            // 
            // TestHelpForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(384, 397);
            this.Controls.Add(this.table);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TestHelpForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
