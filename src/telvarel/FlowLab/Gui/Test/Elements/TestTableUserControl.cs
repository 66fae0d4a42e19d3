using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
namespace telvarel.FlowLab.Gui.Test.Elements
{
    using telvarel.FlowLab.Gui.Language;

    /// <summary>
    /// This class represents the test element component that holds a table.
    /// </summary>
  public class TestTableUserControl : TestComponentUserControl
  {
    #region Fields

    /// <summary>
    /// Raised when the height of the control changes.
    /// </summary>
    public EventHandler HeightChanged;

    /// <summary>
    /// Editing form for the table
    /// </summary>
    private TestTableEditForm m_testTableEditForm;

    /// <summary>
    /// The table in the element.
    /// </summary>
    private TableLayoutPanel m_table;

    /// <summary>
    /// The list of text boxes in the table.
    /// </summary>
    private List<RichTextBox> m_textBoxes;

    /// <summary>
    /// The test mode.
    /// </summary>
    private TestMode m_testMode;

    /// <summary>
    /// Whether or not the header should be bolded.
    /// </summary>
    private bool m_boldHeader;

    /// <summary>
    /// The height of a row within the preview run.
    /// </summary>
    private const int PREVIEW_RUN_ROW_HEIGHT = 24;

    /// <summary>
    /// The height of a row within a test.
    /// </summary>
    private const int TEST_ROW_HEIGHT = 72;

    /// <summary>
    /// Padding between the table and text boxes.
    /// </summary>
    private const int PADDING = 4;

    /// <summary>
    /// Width of the table.
    /// </summary>
    private const int TABLE_WIDTH = 700;

    private IContainer components;
    private MetroFramework.Controls.MetroButton editButton;
    private CheckBox optionalCheckBox;
    private MetroFramework.Controls.MetroButton addRowButton;
    private MetroFramework.Controls.MetroButton addColButton;
    private MetroFramework.Controls.MetroButton deleteRowButton;
    private MetroFramework.Controls.MetroButton deleteColButton;
    #endregion

    #region Constructor

    /// <summary>
    /// Creates a new instance of the <see cref="TestTableUserControl"/> class.
    /// </summary>
    public TestTableUserControl(TestMode testMode)
    {
      this.InitializeComponent();
      this.TestComponentManager = new TestComponentManager(testMode, this);

      // ROW_HEIGHT, TEXTBOX_HEIGHT and the read-only cell setup all read m_testMode, so it must be
      // set before InitTable. m_table stays null until InitTable runs, so UpdateLayout and the
      // edit handlers need InitTable first.
      m_testMode = testMode;

      // Remove buttons if not in test mode
      if(m_testMode != TestMode.Test)
      {
        RemoveButton.Visible = false;
        addColButton.Visible = false;
        addRowButton.Visible = false;
        deleteColButton.Visible = false;
        deleteRowButton.Visible = false;
      }
      else
      {
        // The edit form and the handlers exist only in Test mode. In other modes the buttons are
        // hidden and m_testTableEditForm stays null.
        m_testTableEditForm = new TestTableEditForm();
        addRowButton.Click += AddRowButton_Click;
        addColButton.Click += AddColButton_Click;
        deleteRowButton.Click += DeleteRowButton_Click;
        deleteColButton.Click += DeleteColButton_Click;
      }
      updateLanguageStrings();
    }

    #endregion

    #region private Functions

    /// <summary>
    /// Updates all language strings in the user control.
    /// </summary>
    private void updateLanguageStrings()
    {
      LanguageResourceManager lrm = LanguageResourceManager.GetInstance();
      this.addRowButton.Text = lrm.GetString("AddRow");
      this.addColButton.Text = lrm.GetString("AddCol");
      this.deleteColButton.Text = lrm.GetString("DelCol");
      this.deleteRowButton.Text = lrm.GetString("DelRow");
    }
    /// <summary>
    /// Event handler for clicking the Delete Column button. Passes the row number from the
    /// TestTableUserControl into the TestTableEditForm and displays a dialog asking for
    /// which column to delete. Takes the returned column number and search through the 
    /// TableLayoutPanel's controls and deletes the column at the specified location. Then
    /// it decreases the number of columns in the TableLayoutPanel to match the deletion and
    /// resizes the table.
    /// </summary>
    private void DeleteColButton_Click(object sender, EventArgs e)
    {
      // Each dialog is given the current counts and placed at the lower right of its button. The
      // point is converted to screen coordinates because a top-level form's Location is in screen
      // space.
      this.m_testTableEditForm.RowCount = m_table.RowCount;
      this.m_testTableEditForm.ColCount = m_table.ColumnCount;
      this.m_testTableEditForm.Operation = TestTableEditForm.TableEditOperation.DeleteCol;
      this.m_testTableEditForm.UpdateForm();
      this.m_testTableEditForm.StartPosition = FormStartPosition.Manual;
      Point clientLocation = new Point(deleteColButton.Right, deleteColButton.Bottom);
      Point displayLocation = this.PointToScreen(clientLocation);
      this.m_testTableEditForm.Location = displayLocation;
      if (this.m_testTableEditForm.ShowDialog() == DialogResult.OK)
      {
        // ColNumber is 1-based here. Column deleteCol - 1 is removed, and cells at index deleteCol
        // or more shift left by one.
        int deleteCol = m_testTableEditForm.ColNumber;
        for(int i = 0; i < m_table.RowCount; i++)
        {
          Control textBox = m_table.GetControlFromPosition(deleteCol - 1, i);
          m_table.Controls.Remove(textBox);
          m_textBoxes.Remove((RichTextBox)textBox);
        }
        // The remaining styles are equalized with integer division. Three remaining columns give
        // 100 / 3 = 33 each.
        m_table.ColumnStyles.RemoveAt(deleteCol - 1);
        --m_table.ColumnCount;
        float newWidth = (100/m_table.ColumnCount);
        for(int i = 0; i < m_table.ColumnCount; i++)
        {
          m_table.ColumnStyles[i].Width = newWidth;
        }
        foreach(Control c in m_table.Controls)
        {
          int currColumn = m_table.GetColumn(c);
          if(currColumn >= deleteCol)
          {
            m_table.SetColumn(c, currColumn - 1);
          }
          // Widths are reapplied to every cell because each percent width changed.
          c.Width = m_table.GetColumnWidths()[m_table.GetColumn(c)];
        }
        UpdateLayout();
      }
    }

    /// <summary>
    /// Event handler for clicking the Delete Row button. Passes the row number and column 
    /// number from the TestTableUserControl into the TestTableEditForm and displays a 
    /// dialog asking for which row to delete. Takes the returned row number and search through
    /// the TableLayoutPanel's controls and deletes the row at the specified location. Then 
    /// it decreases the number of rows in the TableLayoutPanel to match the deletion and
    /// resizes the table.
    /// </summary>
    private void DeleteRowButton_Click(object sender, EventArgs e)
    {
      this.m_testTableEditForm.RowCount = m_table.RowCount;
      this.m_testTableEditForm.ColCount = m_table.ColumnCount;
      this.m_testTableEditForm.Operation = TestTableEditForm.TableEditOperation.DeleteRow;
      this.m_testTableEditForm.UpdateForm();
      this.m_testTableEditForm.StartPosition = FormStartPosition.Manual;
      Point clientLocation = new Point(deleteRowButton.Right, deleteRowButton.Bottom);
      Point displayLocation = this.PointToScreen(clientLocation);
      this.m_testTableEditForm.Location = displayLocation;
      if(this.m_testTableEditForm.ShowDialog() == DialogResult.OK)
      {
        // RowNumber is 1-based here, unlike the zero-based insert index in AddRowButton_Click.
        int deleteRow = m_testTableEditForm.RowNumber;
        m_table.RowStyles.RemoveAt(deleteRow - 1);
        m_table.RowCount--;
        // Subtracts one base row (ROW_HEIGHT + 1), the same amount InitTable and
        // AddRowButton_Click add per row.
        m_table.Height = m_table.Height - (ROW_HEIGHT + 1);
        for(int i = 0; i < m_table.ColumnCount; i++)
        {
          Control textBox = m_table.GetControlFromPosition(i, deleteRow - 1);
          m_table.Controls.Remove(textBox);
          m_textBoxes.Remove((RichTextBox)textBox);
        }
        foreach(Control c in m_table.Controls)
        {
          int currRow = m_table.GetRow(c);
          if(currRow >= deleteRow)
          {
            m_table.SetRow(c, currRow - 1);
          }
        }
        UpdateLayout();
      }
    }
    /// <summary>
    /// Event handler for adding a column to the table. Allows user to select where to add the column via
    /// the TestTableEditForm. Based on the selected part of the table the column is added. Also
    /// updates the table layout after the changes.
    /// </summary>
    private void AddColButton_Click(object sender, EventArgs e)
    {
      this.m_testTableEditForm.RowCount = m_table.RowCount;
      this.m_testTableEditForm.ColCount = m_table.ColumnCount;
      this.m_testTableEditForm.Operation = TestTableEditForm.TableEditOperation.AddCol;
      this.m_testTableEditForm.UpdateForm();
      this.m_testTableEditForm.StartPosition = FormStartPosition.Manual;
      Point clientLocation = new Point(addColButton.Right, addColButton.Bottom);
      Point displayLocation = this.PointToScreen(clientLocation);
      this.m_testTableEditForm.Location = displayLocation;
      if (this.m_testTableEditForm.ShowDialog() == DialogResult.OK)
      {
        // ColNumber is used directly as the zero-based insert position, so the new column goes
        // before the existing column at that index.
        int insertIndex = m_testTableEditForm.ColNumber;
        m_table.ColumnCount++;
        // ColumnCount is raised first so the new style and the equal share use the new count. Four
        // columns give 100 / 4 = 25 each.
        m_table.ColumnStyles.Insert(insertIndex, new ColumnStyle(SizeType.Percent, (float)(100 / m_table.ColumnCount)));
        //Resize widths
        float newWidth = (100 / m_table.ColumnCount);
        for (int i = 0; i < m_table.ColumnCount; i++)
        {
          m_table.ColumnStyles[i].Width = newWidth;
        }
        //Shift all elements to the right by one
        foreach (Control c in m_table.Controls)
        {
          int currColumn = m_table.GetColumn(c);
          if (currColumn >= insertIndex)
          {
            m_table.SetColumn(c, currColumn + 1);
          }
          c.Width = m_table.GetColumnWidths()[m_table.GetColumn(c)];
        }

        for (int i = 0; i < m_table.RowCount; i++)
        {
          RichTextBox textBox = new RichTextBox();
          textBox.Multiline = true;
          textBox.BorderStyle = BorderStyle.None;
          textBox.Width = m_table.GetColumnWidths()[insertIndex];
          textBox.Height = TEXTBOX_HEIGHT;
          textBox.BackColor = SystemColors.Control;
          textBox.MouseDown += TextBox_MouseDown;
          // Only row 0 gets the bold font, and only when the header is bold.
          if (i == 0 && m_boldHeader)
          {
            textBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11, System.Drawing.FontStyle.Bold);
          }
          else
          {
            textBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11, System.Drawing.FontStyle.Regular);
          }
          if (m_testMode != TestMode.Test)
          {
            textBox.ReadOnly = true;
            textBox.BackColor = SystemColors.Window;
            textBox.ScrollBars = RichTextBoxScrollBars.None;
            textBox.ContentsResized += TextBox_ContentsResized;
          }
          m_table.Controls.Add(textBox, insertIndex, i);
          // Keeps m_textBoxes in row-major order after ColumnCount has grown. Adding column 1 to a
          // 2 by 2 table inserts at 1 for row 0 and at 3 * 1 + 1 = 4 for row 1. Clone depends on
          // this order.
          m_textBoxes.Insert(m_table.ColumnCount * i + insertIndex, textBox);
        }

        UpdateLayout();
      }
    }

    /// <summary>
    /// Event handler for adding a row to the table. Allows user to select where to add the row via
    /// the TestTableEditForm. Based on the selected part of the table the row is added. Also
    /// updates the table layout after the changes.
    /// </summary>
    private void AddRowButton_Click(object sender, EventArgs e)
    {
      this.m_testTableEditForm.RowCount = m_table.RowCount;
      this.m_testTableEditForm.ColCount = m_table.ColumnCount;
      this.m_testTableEditForm.Operation = TestTableEditForm.TableEditOperation.AddRow;
      this.m_testTableEditForm.UpdateForm();
      this.m_testTableEditForm.StartPosition = FormStartPosition.Manual;
      Point clientLocation = new Point(addRowButton.Right, addRowButton.Bottom);
      Point displayLocation = this.PointToScreen(clientLocation);
      this.m_testTableEditForm.Location = displayLocation;
      if (this.m_testTableEditForm.ShowDialog() == DialogResult.OK)
      {
        // RowNumber is the zero-based insert position; rows at that index or below move down one.
        int insertIndex = m_testTableEditForm.RowNumber;
        m_table.RowStyles.Insert(insertIndex, new RowStyle(SizeType.Absolute, ROW_HEIGHT));
        m_table.RowCount++;
        // Increase the table size accordingly
        m_table.Height = m_table.Height + ROW_HEIGHT + 1;

        //Shift all elements below down by one.
        foreach (Control c in m_table.Controls)
        {
          int currRow = m_table.GetRow(c);
          if (currRow >= insertIndex)
          {
            m_table.SetRow(c, currRow + 1);
          }
        }
        for (int i = 0; i < m_table.ColumnCount; i++)
        {
          RichTextBox textBox = new RichTextBox();
          textBox.Multiline = true;
          textBox.BorderStyle = BorderStyle.None;
          textBox.Width = m_table.GetColumnWidths()[i];
          textBox.Height = TEXTBOX_HEIGHT;
          textBox.BackColor = SystemColors.Control;
          textBox.MouseDown += TextBox_MouseDown;
          // The new row is bold only when it becomes row 0 and the header is bold.
          if (insertIndex == 0 && m_boldHeader)
          {
            textBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11, System.Drawing.FontStyle.Bold);
          }
          else
          {
            textBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11, System.Drawing.FontStyle.Regular);
          }
          if (m_testMode != TestMode.Test)
          {
            textBox.ReadOnly = true;
            textBox.BackColor = SystemColors.Window;
            textBox.ScrollBars = RichTextBoxScrollBars.None;
            textBox.ContentsResized += TextBox_ContentsResized;
          }
          m_table.Controls.Add(textBox, i, insertIndex);
          // Row-major insert: a row added at index 1 of a 3-column table fills list positions 3, 4
          // and 5.
          m_textBoxes.Insert(m_table.ColumnCount * insertIndex + i, textBox);
        }
        UpdateLayout();
      }
    }

    #endregion

    #region Public Methods

    /// <summary>
    /// Clones the test table user control.
    /// </summary>
    /// <returns>An exact copy of the test table user control.</returns>
    public override object Clone()
    {
      // The clone is always built in TestMode.Test, whatever this control's mode, so it gets the
      // edit buttons and editable cells.
      TestTableUserControl clone = new TestTableUserControl(TestMode.Test);

      clone.InitTable(
        this.Table.RowCount,
        this.Table.ColumnCount,
        this.BoldHeader);

      // Copies by list index. Each index maps to the same cell only because both lists are
      // row-major and the clone has equal row and column counts.
      for (int x = 0; x < clone.TextBoxes.Count; x++)
      {
        clone.TextBoxes[x].Rtf = this.TextBoxes[x].Rtf;
      }

      return clone;
    }

    /// <summary>
    /// Gets the remove button.
    /// </summary>
    /// <value>The remove button.</value>
    public MetroFramework.Controls.MetroButton RemoveButton
    {
      get
      {
        return this.editButton;
      }
    }

    /// <summary>
    /// Gets the text boxes in the table.
    /// </summary>
    public List<RichTextBox> TextBoxes
    {
      get { return m_textBoxes; }
    }

    /// <summary>
    /// Gets the table for user control.
    /// </summary>
    public TableLayoutPanel Table
    {
      get { return m_table; }
    }

    /// <summary>
    /// Gets the value indicating whether or not the header is bolded.
    /// </summary>
    public bool BoldHeader { get { return m_boldHeader; } }


    /// <summary>
    /// Creates the table with the given rows and columns.
    /// </summary>
    /// <param name="rowCount">The number of rows.</param>
    /// <param name="colCount">The number of columns.</param>
    /// <param name="boldHeader">Determines whether to bold the header itself.</param>
    public void InitTable(int rowCount, int colCount, bool boldHeader)
    {
      m_boldHeader = boldHeader;

      m_table = new TableLayoutPanel();
      m_table.BackColor = SystemColors.Window;
      m_table.Width = TABLE_WIDTH;
      // Height starts at PADDING and grows by ROW_HEIGHT + 1 per row. Three rows in Test mode give
      // 4 + 3 * 73 = 223.
      m_table.Height = PADDING;
      m_table.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;

      // ColumnCount and the percent styles must exist before GetColumnWidths is read for each cell
      // width.
      m_table.ColumnCount = colCount;

      // This is integer division, so 3 columns get 33 percent each and the shares may total under
      // 100.
      float width = 100 / colCount;
      for (int x = 0; x < colCount; x++)
      {
        m_table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, width));
      }

      m_textBoxes = new List<RichTextBox>();

      for (int y = 0; y < rowCount; y++)
      {
        m_table.RowCount++;
        m_table.RowStyles.Add(new RowStyle(SizeType.Absolute, ROW_HEIGHT));

        m_table.Height += ROW_HEIGHT + 1;

        for (int x = 0; x < colCount; x++)
        {
          RichTextBox textBox = new RichTextBox();
          textBox.Multiline = true;
          textBox.BorderStyle = BorderStyle.None;
          textBox.Width = m_table.GetColumnWidths()[x];
          textBox.Height = TEXTBOX_HEIGHT;
          textBox.BackColor = SystemColors.Control;
          textBox.MouseDown += TextBox_MouseDown;
          if (y == 0 & boldHeader)
          {
            textBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11, System.Drawing.FontStyle.Bold);
          }
          else
          {
            textBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11, System.Drawing.FontStyle.Regular);
          }
          
          // Outside Test mode, cells are read-only and raise ContentsResized, which lets rows grow
          // to fit their text.
          if (m_testMode != TestMode.Test)
          {
            textBox.ReadOnly = true;
            textBox.BackColor = SystemColors.Window;
            textBox.ScrollBars = RichTextBoxScrollBars.None;
            textBox.ContentsResized += TextBox_ContentsResized;
          }

          m_table.Controls.Add(textBox, x, y);
          m_textBoxes.Add(textBox);
        }
      }

      this.Controls.Add(m_table);

      this.UpdateLayout();
    }

    /// <summary>
    /// Called when the contents of a text box are resized.
    /// </summary>
    /// <param name="sender">The event sender.</param>
    /// <param name="e">The event args.</param>
    private void TextBox_ContentsResized(object sender, ContentsResizedEventArgs e)
    {
      ((RichTextBox)sender).ClientSize =
        new Size(((RichTextBox)sender).Width, e.NewRectangle.Height);
      // The box is first resized to its content height, so ResizeTableRows sees the new size.
      this.ResizeTableRows();
    }

    /// <summary>
    /// Gives the clicked text box the focus. Under Mono without a window manager a click gives a
    /// RichTextBox no focus while the window holds none, as after a dialog such as the table picker,
    /// and what is typed is lost.
    /// </summary>
    /// <param name="sender">The event sender.</param>
    /// <param name="e">The event args.</param>
    private void TextBox_MouseDown(object sender, MouseEventArgs e)
    {
      ((RichTextBox)sender).Focus();
    }

    /// <summary>
    /// Resizes the table rows based on the text boxes.
    /// </summary>
    private void ResizeTableRows()
    {
      for (int y = 0; y < m_table.RowCount; y++)
      {
        // The row's current style height is the starting floor, so rows only grow here and never
        // shrink below their present height.
        int rowHeight = (int)m_table.RowStyles[y].Height;

        for (int x = 0; x < m_table.ColumnCount; x++)
        {
          Control cell = m_table.GetControlFromPosition(x, y);
          if (cell is RichTextBox)
          {
            Size cellSize = (cell as RichTextBox).ClientSize;
            int height = cellSize.Height;
            rowHeight = Math.Max(rowHeight, height + PADDING);
          }
        }

        if (rowHeight != m_table.RowStyles[y].Height)
        {
          m_table.RowStyles[y].Height = rowHeight;

          // The table height is rebuilt from all row styles, one extra pixel each. Rows of 24 and
          // 40 give 25 + 41 = 66.
          m_table.Height = 0;
          foreach (RowStyle style in m_table.RowStyles)
          {
            m_table.Height += (int)style.Height + 1;
          }

          this.UpdateLayout();
        }
      }
    }

    /// <summary>
    /// Updates the height of the table.
    /// </summary>
    private void UpdateLayout()
    {
      // Control height is the button strip (only when the buttons show), plus the table, plus
      // PADDING. Test mode with one row gives 30 + 77 + 4 = 111, and the remove button is centered
      // at (111 - 20) / 2 = 45.
      this.Height = 0;
      if (addColButton.Visible)
        this.Height += addColButton.Height + 2;
      this.Height += m_table.Height + PADDING;
      int buttonY = (this.Height - RemoveButton.Height) / 2;
      this.RemoveButton.Location = new Point(RemoveButton.Location.X, buttonY);

      // Raised before the edit buttons move, so listeners see the new Height but not yet the new
      // button positions.
      if (this.HeightChanged != null)
      {
        this.HeightChanged(this, new EventArgs());
      }

      if (addColButton.Visible)
      {
        // The edit buttons sit PADDING below the table.
        addColButton.Location = new Point(addColButton.Location.X, m_table.Height + PADDING);
        addRowButton.Location = new Point(addRowButton.Location.X, m_table.Height + PADDING);
        deleteColButton.Location = new Point(deleteColButton.Location.X, m_table.Height + PADDING);
        deleteRowButton.Location = new Point(deleteRowButton.Location.X, m_table.Height + PADDING);
      }
    }

    /// <summary>
    /// Gets the row height of the table.
    /// </summary>
    private int ROW_HEIGHT
    {
      get
      {
        // Test mode uses 72-pixel rows; other modes start at 24 and grow with their text.
        return m_testMode != TestMode.Test 
          ? PREVIEW_RUN_ROW_HEIGHT : TEST_ROW_HEIGHT;
      }
    }

    /// <summary>
    /// Gets the textbox height of the table.
    /// </summary>
    private int TEXTBOX_HEIGHT
    {
      get
      {
        // Leaves PADDING between each text box and its row: 68 in Test mode, 20 otherwise.
        return ROW_HEIGHT - PADDING;
      }
    }

    #endregion

    #region Component Designer

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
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
      this.optionalCheckBox = new System.Windows.Forms.CheckBox();
      this.editButton = new MetroFramework.Controls.MetroButton();
      this.addRowButton = new MetroFramework.Controls.MetroButton();
      this.addColButton = new MetroFramework.Controls.MetroButton();
      this.deleteRowButton = new MetroFramework.Controls.MetroButton();
      this.deleteColButton = new MetroFramework.Controls.MetroButton();
      this.SuspendLayout();
      // 
      // optionalCheckBox
      // 
      this.optionalCheckBox.AutoSize = true;
      this.optionalCheckBox.BackColor = System.Drawing.SystemColors.Window;
      this.optionalCheckBox.Location = new System.Drawing.Point(705, 0);
      this.optionalCheckBox.Name = "optionalCheckBox";
      this.optionalCheckBox.Size = new System.Drawing.Size(65, 17);
      this.optionalCheckBox.TabIndex = 63;
      this.optionalCheckBox.Text = "Optional";
      this.optionalCheckBox.UseVisualStyleBackColor = false;
      // 
      // editButton
      // 
      this.editButton.BackColor = System.Drawing.Color.Transparent;
      this.editButton.BackgroundImage = telvarel.FlowLab.Properties.Resources.bullist;
      this.editButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.editButton.Location = new System.Drawing.Point(790, 162);
      this.editButton.Name = "editButton";
      this.editButton.Size = new System.Drawing.Size(20, 20);
      this.editButton.TabIndex = 4;
      this.editButton.UseSelectable = true;
      // 
      // addRowButton
      // 
      this.addRowButton.Location = new System.Drawing.Point(15, 3);
      this.addRowButton.Name = "addRowButton";
      this.addRowButton.Size = new System.Drawing.Size(96, 28);
      this.addRowButton.TabIndex = 64;
      this.addRowButton.Text = "Add Row";
      this.addRowButton.UseSelectable = true;
      // 
      // addColButton
      // 
      this.addColButton.Location = new System.Drawing.Point(201, 3);
      this.addColButton.Name = "addColButton";
      this.addColButton.Size = new System.Drawing.Size(96, 28);
      this.addColButton.TabIndex = 65;
      this.addColButton.Text = "Add  Column";
      this.addColButton.UseSelectable = true;
      // 
      // deleteRowButton
      // 
      this.deleteRowButton.Location = new System.Drawing.Point(387, 3);
      this.deleteRowButton.Name = "deleteRowButton";
      this.deleteRowButton.Size = new System.Drawing.Size(96, 28);
      this.deleteRowButton.TabIndex = 66;
      this.deleteRowButton.Text = "Delete Row";
      this.deleteRowButton.UseSelectable = true;
      // 
      // deleteColButton
      // 
      this.deleteColButton.Location = new System.Drawing.Point(581, 3);
      this.deleteColButton.Name = "deleteColButton";
      this.deleteColButton.Size = new System.Drawing.Size(96, 28);
      this.deleteColButton.TabIndex = 67;
      this.deleteColButton.Text = "Delete Column";
      this.deleteColButton.UseSelectable = true;
      // 
      // TestTableUserControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.deleteColButton);
      this.Controls.Add(this.deleteRowButton);
      this.Controls.Add(this.addColButton);
      this.Controls.Add(this.addRowButton);
      this.Controls.Add(this.optionalCheckBox);
      this.Controls.Add(this.editButton);
      this.Name = "TestTableUserControl";
      this.Size = new System.Drawing.Size(810, 344);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion
  }
}
