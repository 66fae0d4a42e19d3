/*
 * Dialog that asks for one row or column position for a table edit. The caller sets Operation and
 * RowCount or ColCount, calls UpdateForm to set the label and the allowed range, shows the form,
 * and after OK reads RowNumber or ColNumber, which both return the same up-down value.
 */
using telvarel.FlowLab.Gui.Language;
using MetroFramework.Controls;
using System;
using System.Windows.Forms;

namespace telvarel.FlowLab.Gui.Test.Elements
{
    public partial class TestTableEditForm : Form
    {
        public enum TableEditOperation
        {
            AddRow, AddCol, DeleteRow, DeleteCol
        }

        public TableEditOperation Operation
        {
            get;set;
        }

        /// <summary>
        /// Must be set before UpdateForm, which copies it into the up-down maximum.
        /// </summary>
        public int RowCount
        {
            get; set;
        }

        public int ColCount
        {
            get;set;
        }

        public int RowNumber
        {
            get
            {
                return (int)rowColNumberUpDown.Value;
            }
        }

        public int ColNumber
        {
            get
            {
                return (int)rowColNumberUpDown.Value;
            }
        }

        private String RowColLabel
        {
            set
            {
                rowcolNumberLabel.Text =  value;
            }
        }

        public void UpdateForm()
        {
            LanguageResourceManager lRM = LanguageResourceManager.GetInstance();
            switch(Operation)
            {
                case TableEditOperation.AddRow:
                    RowColLabel = lRM.GetString("AddRowAfter");
                    // Add operations allow 0 up to the count and delete operations 1 up to the
                    // count; with RowCount 5, AddRow accepts 0 to 5 and DeleteRow accepts 1 to 5.
                    rowColNumberUpDown.Minimum = 0;
                    rowColNumberUpDown.Maximum = RowCount;
                    break;
                case TableEditOperation.AddCol:
                    RowColLabel = lRM.GetString("AddColAfter");
                    rowColNumberUpDown.Minimum = 0;
                    rowColNumberUpDown.Maximum = ColCount;
                    break;
                case TableEditOperation.DeleteRow:
                    RowColLabel = lRM.GetString("DelRowAt");
                    rowColNumberUpDown.Minimum = 1;
                    rowColNumberUpDown.Maximum = RowCount;
                    break;
                case TableEditOperation.DeleteCol:
                    RowColLabel = lRM.GetString("DelColAt");
                    rowColNumberUpDown.Minimum = 1;
                    rowColNumberUpDown.Maximum = ColCount;
                    break;
                // Any other operation keeps the designer label and its range of 1 to 20.
                default:
                    break;
            }

        }

        public TestTableEditForm()
        {
            InitializeComponent();
            // Only the OK button sets DialogResult.OK, so callers should check the dialog result
            // before reading the number.
            okButton.Click += (sender, e) => { this.DialogResult = DialogResult.OK; this.Close(); };
        }
    }
}
