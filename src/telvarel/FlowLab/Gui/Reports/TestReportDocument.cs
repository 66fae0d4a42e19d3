/*
 * Builds a printable test report from the components of a test run. The constructor stores the run
 * control, loads settings, looks up the localised date formats and then lays out the whole
 * document at once. Page margins are set first. Next come a header table with the company name and
 * logo and a footer with page numbering and print time. Last, the body is rendered between
 * StartDoc and EndDoc. The body walks the run's components in order and turns each into text, rich
 * text, a table or an image according to its control type, with a 5 mm gap after most of them.
 */
using System;
using System.Windows.Forms;
using C1.C1PrintDocument;
using telvarel.FlowLab.Gui.Language;
using telvarel.FlowLab.Gui.Test;
using telvarel.FlowLab.Gui.Test.Elements;
using telvarel.FlowLab.Reports;
using telvarel.FlowLab.Settings;
using System.Drawing;

namespace telvarel.FlowLab.Gui.Reports
{
    /// <summary>
    /// A print document whose content is produced entirely inside its constructor. Text read from
    /// the test controls is copied into the document at that moment, so a fresh instance is needed
    /// to pick up later edits.
    /// </summary>
    class TestReportDocument : C1PrintDocument
    {
        /// <summary>
        /// Report fonts at 8, 11, 12 and 14 points, each in regular and bold. The 11-point pair is
        /// the document and table-cell default and the bold heading style, and 14-point bold is
        /// used by RenderTitle.
        /// </summary>
        private readonly Font m_TeenyFont = new Font("Microsoft Sans Serif", 8, FontStyle.Regular, GraphicsUnit.Point);
        private readonly Font m_TeenyFontBold = new Font("Microsoft Sans Serif", 8, FontStyle.Bold, GraphicsUnit.Point);
        private readonly Font m_SmallFont = new Font("Microsoft Sans Serif", 11, FontStyle.Regular, GraphicsUnit.Point);
        private readonly Font m_SmallFontBold = new Font("Microsoft Sans Serif", 11, FontStyle.Bold, GraphicsUnit.Point);
        private readonly Font m_MediumFont = new Font("Microsoft Sans Serif", 12, FontStyle.Regular, GraphicsUnit.Point);
        private readonly Font m_MediumFontBold = new Font("Microsoft Sans Serif", 12, FontStyle.Bold, GraphicsUnit.Point);
        private readonly Font m_LargeFont = new Font("Microsoft Sans Serif", 14, FontStyle.Regular, GraphicsUnit.Point);
        private readonly Font m_LargeFontBold = new Font("Microsoft Sans Serif", 14, FontStyle.Bold, GraphicsUnit.Point);

        /// <summary>
        /// Padding amounts in millimetres, as they are always passed with UnitTypeEnum.Mm. 0.5 is
        /// the gap that keeps cell text off border lines and off neighbouring cells throughout the
        /// report.
        /// </summary>
        private const double TABLE_CELL_PADDING_NO_LINE = 0.0;
        private const double TABLE_CELL_PADDING_WITH_LINE = 0.5;
        private const double TABLE_CELL_PADDING_LARGE = 1.0;

        /// <summary>
        /// Named settings set "TestSettings"; the header reads its "Company" value.
        /// </summary>
        private SettingsIfc m_TestSettings;
        /// <summary>
        /// Supplies localised labels for table headings and the footer, plus the date format
        /// patterns used in the constructor.
        /// </summary>
        private LanguageResourceManager m_ResourceManager;

        /// <summary>
        /// Both strings are formatted once from DateTime.Now with localised patterns. The footer
        /// therefore shows one fixed print time on every page instead of a per-page time.
        /// </summary>
        private String m_DateString;
        private String m_DateTimeString;
        /// <summary>
        /// Source of all body content; FillBody asks it for its components in display order.
        /// </summary>
        private TestRunUserControl m_testRunUserControl;

        /// <summary>
        /// Builds the complete report for the given run control. Content is rendered immediately,
        /// so the control must already hold the values to be printed.
        /// </summary>
        public TestReportDocument(TestRunUserControl testRunUserControl)
        {
            // Runs first so the image list and column spacing exist before any layout work.
            InitializeComponent();
            m_testRunUserControl = testRunUserControl;
            m_TestSettings = SettingsFactory.GetNamedSettings("TestSettings");
            // The resource manager must be obtained before the two date strings, because their
            // format patterns come from it.
            m_ResourceManager = LanguageResourceManager.GetInstance();
            m_DateString   = DateTime.Now.ToString(m_ResourceManager.GetString("DateFormat01A"));
            m_DateTimeString = DateTime.Now.ToString(m_ResourceManager.GetString("DateTimeFormat01A"));

            // Called last, since header, footer and body all read the fields set above.
            FillDocument();
        }

        /// <summary>
        /// Order matters: margins and default fonts are set before anything is measured. Header and
        /// footer are attached before FillBody calls StartDoc, and the body is produced last.
        /// </summary>
        private void FillDocument()
        {
            InitPageSettings();
            FillHeader();
            FillFooter();
            FillBody();
        }

        private void InitPageSettings()
        {
            // The left margin is twice the others (100 against 50), in the page settings' own
            // units.
            this.PageSettings.Margins.Left = 100;
            this.PageSettings.Margins.Right = 50;
            this.PageSettings.Margins.Top = 50;
            this.PageSettings.Margins.Bottom = 50;

            // The 11-point regular font becomes the default for body text and for table cells that
            // set no font of their own.
            this.Style.Font = m_SmallFont;

            this.StyleTableCell.Font = m_SmallFont;
            // Header and footer are given this document's page settings so their layout uses the
            // same margins as the body.
            this.PageHeader.Document.PageSettings = this.PageSettings;
            this.PageFooter.Document.PageSettings = this.PageSettings;
        }

        private void FillHeader()
        {
            // Two-column header: company name on the left (60%) and logo on the right (40%). Only
            // a bottom border is drawn, forming the line under the header.
            RenderTable table = new RenderTable(this);
            table.StyleTableCell.Font = m_SmallFontBold;
            // UnitRectangle order here is left, top, right, bottom, so this puts 0.5 mm between
            // the company name and the header line.
            table.StyleTableCell.Padding = new UnitRectangle(0, 0, 0, TABLE_CELL_PADDING_WITH_LINE, UnitTypeEnum.Mm);
            table.Style.Borders.AllEmpty = true;
            table.Style.Borders.Bottom.Empty = false;
            table.StyleTableCell.BorderTableHorz.Empty = true;
            table.StyleTableCell.BorderTableVert.Empty = true;

            // Logo placement: pinned to the top right of its cell and stretched to the cell size
            // while keeping its aspect ratio.
            table.StyleTableCell.ImageAlign.AlignHorz = ImageAlignHorzEnum.Right;
            table.StyleTableCell.ImageAlign.AlignVert = ImageAlignVertEnum.Top;
            table.StyleTableCell.ImageAlign.KeepAspectRatio = true;
            table.StyleTableCell.ImageAlign.StretchHorz = true;
            table.StyleTableCell.ImageAlign.StretchVert = true;

            table.Columns.AddSome(2);
            table.Columns[0].StyleTableCell.TextAlignHorz = AlignHorzEnum.Left;
            table.Columns[0].WidthStr = "60%";
            table.Columns[1].StyleTableCell.TextAlignHorz = AlignHorzEnum.Right;
            table.Columns[1].WidthStr = "40%";

            table.Body.Rows.AddSome(1);
            TableRow rowHeader = table.Body.Rows[0];
            // Auto height is on while the company text is set so the row can size to it. It is
            // switched off again once that height has been read into the page header height.
            rowHeader.AutoHeight = true;
            table.Body.Cell(0, 0).AutoHeight = true;
            table.Body.Cell(0, 0).AutoWidth = true;
            table.Body.Cell(0, 0).RenderText.Text = m_TestSettings.GetStringValue("Company");
            // The header height and the text cell height are both switched to millimetres so the
            // arithmetic below adds millimetres to millimetres.
            PageHeader.HeightUnit.Type = UnitTypeEnum.Mm;
            table.Body.Cell(0, 0).HeightUnit.Type = UnitTypeEnum.Mm;
            // Header height is the text cell height plus 5 mm of room; for a 6 mm text cell the
            // header is 11 mm.
            this.PageHeader.Height = table.Body.Cell(0, 0).Height + 5;
            rowHeader.AutoHeight = false;
 
            RenderImage image = new RenderImage(this);
            image.Image = TestLogo.getInstance().Image;
            table.Body.Cell(0, 1).AutoHeight = false;
            table.Body.Cell(0, 1).AutoWidth = false;
            table.Body.Cell(0, 1).HeightUnit.Type = UnitTypeEnum.Mm;
            // The logo cell is 2 mm shorter than the text cell, so the logo cannot push the header
            // taller. A 6 mm text cell gives a 4 mm logo, and Math.Max stops the height going
            // negative when the text cell is under 2 mm.
            table.Body.Cell(0, 1).Height = Math.Max(table.Body.Cell(0, 0).Height - 2, 0);
            table.Body.Cell(0, 1).RenderObject = image;
            PageHeader.RenderObject = table;
        }

        private void FillFooter()
        {
            // Three-column footer (25% / 50% / 25%) with only a top border, forming the line above
            // the footer text.
            RenderTable table = new RenderTable(this);
            table.StyleTableCell.Font = m_SmallFont;
            // Second value is top padding: 0.5 mm between the footer line and the text below it.
            table.StyleTableCell.Padding = new UnitRectangle(0, TABLE_CELL_PADDING_WITH_LINE, 0, 0, UnitTypeEnum.Mm);
            table.Style.Borders.AllEmpty = true;
            table.Style.Borders.Top.Empty = false;
            table.StyleTableCell.BorderTableHorz.Empty = true;
            table.StyleTableCell.BorderTableVert.Empty = true;

            table.Columns.AddSome(3);
            table.Columns[0].StyleTableCell.TextAlignHorz = AlignHorzEnum.Left;
            table.Columns[0].WidthStr = "25%";
            table.Columns[1].StyleTableCell.TextAlignHorz = AlignHorzEnum.Center;
            table.Columns[1].WidthStr = "50%";
            table.Columns[2].StyleTableCell.TextAlignHorz = AlignHorzEnum.Right;
            table.Columns[2].WidthStr = "25%";

            table.Body.Rows.AddSome(1);
            // The bracketed tokens stay in the text for the print document to replace with the
            // current page number and the total page count. The middle column stays empty.
            table.Body.Cell(0, 0).RenderText.Text = m_ResourceManager.GetString("Page") + " [@@PageNo@@] " + m_ResourceManager.GetString("Page_of") + " [@@PageCount@@]";
            table.Body.Cell(0, 2).RenderText.Text = m_DateTimeString;

            table.Body.Cell(0, 0).HeightUnit.Type = UnitTypeEnum.Mm;
            this.PageFooter.HeightUnit.Type = UnitTypeEnum.Mm;
            // Footer height is the text cell height plus 5 mm, in millimetres. Bottom child
            // alignment keeps the table at the foot of that area.
            this.PageFooter.Height = table.Body.Cell(0, 0).Height + 5;
            PageFooter.Style.AlignChildrenVert = AlignVertEnum.Bottom;
            PageFooter.RenderObject = table;
        }

        private void FillBody()
        {
            // Document-wide image alignment: images are centred and scaled to their cells with the
            // aspect ratio kept. This is the default for tables that do not set their own.
            StyleTableCell.ImageAlign.AlignHorz = ImageAlignHorzEnum.Center;
            StyleTableCell.ImageAlign.AlignVert = ImageAlignVertEnum.Center;
            StyleTableCell.ImageAlign.KeepAspectRatio = true;
            StyleTableCell.ImageAlign.StretchHorz = true;
            StyleTableCell.ImageAlign.StretchVert = true;

            // Every body render call must fall between StartDoc here and EndDoc after the loop.
            StartDoc();
            // Components are rendered strictly in the order the run control returns them. Each
            // branch below handles one control type.
            foreach (Control testComponentControl in m_testRunUserControl.GetAllTestComponents())
            {
                // A 5 mm gap follows each component by default. Only a page break and unrecognised
                // control types clear it.
                bool advancingNeeded = true;
                // A TestComponentUserControl marked not applicable is skipped entirely, with no
                // gap. An applicable one goes on to the type checks below.
                if (testComponentControl is TestComponentUserControl && ((TestComponentUserControl)testComponentControl).TestComponentManager.GetTestNotApplicable())
                    continue; 
                
                else if (testComponentControl is TestTextBoxUserControl)
                {
                    // Label and value on one line. The 10% column between them is left blank as
                    // spacing, and the last 10% column stays empty.
                    TestTextBoxUserControl textBoxControl = testComponentControl as TestTextBoxUserControl;

                    RenderTable table = new RenderTable(this);
                    table.Style.Borders.AllEmpty = true;
                    table.StyleTableCell.BorderTableHorz.Empty = true;
                    table.StyleTableCell.BorderTableVert.Empty = true;
                    table.StyleTableCell.Padding = new UnitRectangle(TABLE_CELL_PADDING_WITH_LINE, 0, TABLE_CELL_PADDING_WITH_LINE, 0, UnitTypeEnum.Mm);

                    table.Columns.AddSome(4);
                    table.Columns[0].WidthStr = "40%";
                    table.Columns[1].WidthStr = "10%";
                    table.Columns[2].WidthStr = "40%";
                    table.Columns[3].WidthStr = "10%";

                    table.Body.Rows.AddSome(1);
                    table.Body.Cell(0, 0).RenderText.Text = textBoxControl.LabelBox.Text;
                    table.Body.Cell(0, 1).RenderText.Text = "";
                    table.Body.Cell(0, 2).RenderText.Text = textBoxControl.TextBox.Text;

                    RenderBlock(table);
                }
                else if (testComponentControl is TestRemarksUserControl)
                {
                    // Label and text go out as two separate text blocks, each limited to 90% of
                    // the body width.
                    TestRemarksUserControl remakrsControl = testComponentControl as TestRemarksUserControl;
                    RenderTextCustom(remakrsControl.LabelBox.Text);
                    RenderTextCustom(remakrsControl.TextBox.Text);
                }
                else if (testComponentControl is TestTextBlockUserControl)
                {
                    // The text block goes through the non-table path of RenderRtfText, so it is
                    // dropped when empty.
                    TestTextBlockUserControl textBlockControl = testComponentControl as TestTextBlockUserControl;
                    RenderRtfText(textBlockControl.RTFEditor, false);
                }
                else if (testComponentControl is TestTitleUserControl)
                {
                    // A single full-width cell with a light grey background and bold 11-point text
                    // acts as a section heading.
                    TestTitleUserControl titleControl = testComponentControl as TestTitleUserControl;
                    RenderTable table = new RenderTable(this);
                    table.Style.Borders.AllEmpty = true;
                    table.StyleTableCell.BorderTableHorz.Empty = true;
                    table.StyleTableCell.BorderTableVert.Empty = true;
                    table.StyleTableCell.Padding = new UnitRectangle(TABLE_CELL_PADDING_WITH_LINE, 0, TABLE_CELL_PADDING_WITH_LINE, 0, UnitTypeEnum.Mm);

                    table.Columns.AddSome(1);
                    table.Columns[0].WidthStr = "100%";

                    table.Body.Rows.AddSome(1);
                    table.Body.Cell(0, 0).StyleTableCell.BackColor = Color.LightGray;
                    table.Body.Cell(0, 0).RenderText.Style.Font = m_SmallFontBold;
                    table.Body.Cell(0, 0).RenderText.Text = titleControl.TextBox.Text;

                    RenderBlock(table);
                }
                else if (testComponentControl is TestCheckBoxTextBoxUserControl)
                {
                    // Rich-text description at 80%, a checkbox image at 10% and a pass/fail icon
                    // at 10%. Both images come from the same ResultPass state.
                    TestCheckBoxTextBoxUserControl resultControl = testComponentControl as TestCheckBoxTextBoxUserControl;
                    RenderTable table = new RenderTable(this);
                    table.Style.Borders.AllEmpty = true;
                    table.StyleTableCell.BorderTableHorz.Empty = true;
                    table.StyleTableCell.BorderTableVert.Empty = true;
                    table.StyleTableCell.Padding = new UnitRectangle(TABLE_CELL_PADDING_WITH_LINE, 0, TABLE_CELL_PADDING_WITH_LINE, 0, UnitTypeEnum.Mm);
                    table.StyleTableCell.ImageAlign.AlignHorz = ImageAlignHorzEnum.Center;
                    table.StyleTableCell.ImageAlign.AlignVert = ImageAlignVertEnum.Center;
                    table.StyleTableCell.ImageAlign.KeepAspectRatio = true;
                    table.StyleTableCell.ImageAlign.StretchHorz = true;
                    table.StyleTableCell.ImageAlign.StretchVert = true;

                    table.Columns.AddSome(3);
                    table.Columns[0].WidthStr = "80%";
                    table.Columns[1].WidthStr = "10%";
                    table.Columns[2].WidthStr = "10%";
                    table.Columns[1].StyleTableCell.TextAlignHorz = AlignHorzEnum.Center;

                    table.Body.Rows.AddSome(1);
                    // Row auto height is switched on only while the rich text is placed, and off
                    // again before the fixed-height image cells are set.
                    table.Body.Rows[0].AutoHeight = true;
                    RenderRichText rt = new RenderRichText(this);
                    rt.Rtf = resultControl.RTFEditor.DocumentRtf;
                    table.Body.Cell(0, 0).RenderObject = rt;
                    table.Body.Rows[0].AutoHeight = false;
                    // The check or cross goes in the last column. The checkbox image in the middle
                    // column is 5 mm tall, against 6 mm for the icon.
                    RenderCheckImage(table.Body.Cell(0, 2), resultControl.ResultPass.Checked);
                    RenderCheckBox(table.Body.Cell(0, 1), resultControl.ResultPass.Checked);

                    RenderBlock(table);
                }
                else if (testComponentControl is TestInteractionTestUserControl)
                {
                    // Action and expected result in two 40% rich-text cells, then a checkbox and a
                    // pass/fail icon. An empty action or expectation leaves its cell blank.
                    TestInteractionTestUserControl interactionControl = testComponentControl as TestInteractionTestUserControl;
                    RenderTable table = new RenderTable(this);
                    table.Style.Borders.AllEmpty = true;
                    table.StyleTableCell.BorderTableHorz.Empty = true;
                    table.StyleTableCell.BorderTableVert.Empty = true;
                    table.StyleTableCell.Padding = new UnitRectangle(TABLE_CELL_PADDING_WITH_LINE, 0, TABLE_CELL_PADDING_WITH_LINE, 0, UnitTypeEnum.Mm);
                    table.StyleTableCell.ImageAlign.AlignHorz = ImageAlignHorzEnum.Center;
                    table.StyleTableCell.ImageAlign.AlignVert = ImageAlignVertEnum.Center;
                    table.StyleTableCell.ImageAlign.KeepAspectRatio = true;
                    table.StyleTableCell.ImageAlign.StretchHorz = true;
                    table.StyleTableCell.ImageAlign.StretchVert = true;

                    table.Columns.AddSome(4);
                    table.Columns[0].WidthStr = "40%";
                    table.Columns[1].WidthStr = "40%";
                    table.Columns[2].WidthStr = "10%";
                    table.Columns[3].WidthStr = "10%";
                    table.Columns[2].StyleTableCell.TextAlignHorz = AlignHorzEnum.Center;

                    table.Body.Rows.AddSome(1);
                    table.Body.Rows[0].AutoHeight = true;
                    RenderRtfText(table.Body.Cell(0, 0), interactionControl.ActionTextBox);
                    RenderRtfText(table.Body.Cell(0, 1), interactionControl.ExpectTextBox);
                    table.Body.Rows[0].AutoHeight = false;
                    RenderCheckImage(table.Body.Cell(0, 3), interactionControl.ResultPass.Checked);
                    RenderCheckBox(table.Body.Cell(0, 2), interactionControl.ResultPass.Checked);

                    RenderBlock(table);
                }
                else if (testComponentControl is TestMeasurementValueUserControl)
                {
                    // The description is rendered first, above the table, as a table cell. A
                    // description of one non-left-aligned line becomes a plain aligned text block
                    // instead.
                    TestMeasurementValueUserControl measurementValueControl = testComponentControl as TestMeasurementValueUserControl;
                    RenderRtfText(measurementValueControl.RTFEditor, true);

                    RenderTable table = new RenderTable(this);
                    table.Style.Borders.AllEmpty = true;
                    table.StyleTableCell.BorderTableHorz.Empty = true;
                    table.StyleTableCell.BorderTableVert.Empty = true;
                    table.StyleTableCell.Padding = new UnitRectangle(TABLE_CELL_PADDING_WITH_LINE, 0, TABLE_CELL_PADDING_WITH_LINE, 0, UnitTypeEnum.Mm);
                    table.StyleTableCell.ImageAlign.AlignHorz = ImageAlignHorzEnum.Center;
                    table.StyleTableCell.ImageAlign.AlignVert = ImageAlignVertEnum.Center;
                    table.StyleTableCell.ImageAlign.KeepAspectRatio = true;
                    table.StyleTableCell.ImageAlign.StretchHorz = true;
                    table.StyleTableCell.ImageAlign.StretchVert = true;

                    // Six columns: id, unit, low limit, high limit, measured value, result icon.
                    // Borders are drawn only around the first five, so the icon column sits
                    // outside the frame.
                    table.Columns.AddSome(6);
                    table.Columns[0].WidthStr = "24%";
                    table.Columns[1].WidthStr = "12%";
                    table.Columns[2].WidthStr = "12%";
                    table.Columns[3].WidthStr = "12%";
                    table.Columns[4].WidthStr = "28%";
                    table.Columns[5].WidthStr = "10%";
                    table.Columns[0].Style.Borders.Left.Empty = false;
                    table.Columns[4].Style.Borders.Right.Empty = false;

                    // Row 0 holds the localised headings in bold and row 1 the values. Row 1's
                    // auto height is on while the values are filled.
                    table.Body.Rows.AddSome(2);
                    table.Body.Rows[1].AutoHeight = true;
                    for (int i = 0; i < table.Columns.Count; i++)
                    {
                        table.Body.Cell(0, i).StyleTableCell.Font = m_SmallFontBold;
                    }
                    // The loop stops one short of the column count, so the top border on row 0 and
                    // the bottom border on row 1 skip the icon column.
                    for (int i = 0; i < table.Columns.Count - 1; i++)
                    {
                        table.Body.Cell(0, i).Style.Borders.Top.Empty = false;
                        table.Body.Cell(1, i).Style.Borders.Bottom.Empty = false;
                    }

                    table.Body.Cell(0, 0).RenderText.Text = m_ResourceManager.GetString("Measurement Value");
                    table.Body.Cell(0, 1).RenderText.Text = m_ResourceManager.GetString("Unit");
                    table.Body.Cell(0, 2).RenderText.Text = m_ResourceManager.GetString("Limit Low");
                    table.Body.Cell(0, 3).RenderText.Text = m_ResourceManager.GetString("Limit High");
                    table.Body.Cell(0, 4).RenderText.Text = m_ResourceManager.GetString("Measurement");

                    table.Body.Cell(1, 0).RenderText.Text = measurementValueControl.GetMeasurementValueId();
                    table.Body.Cell(1, 1).RenderText.Text = measurementValueControl.GetUnitId();
                    table.Body.Cell(1, 2).RenderText.Text = measurementValueControl.GetLimitLow();
                    table.Body.Cell(1, 3).RenderText.Text = measurementValueControl.GetLimitHigh();
                    table.Body.Cell(1, 4).RenderText.Text = measurementValueControl.GetMeasurementValue();

                    table.Body.Rows[1].AutoHeight = false;
                    // Here ResultPass is read directly as a bool, unlike the checkbox-based
                    // controls above.
                    RenderCheckImage(table.Body.Cell(1, 5), measurementValueControl.ResultPass);

                    RenderBlock(table);
                }
                else if (testComponentControl is TestMeasurementObserveUserControl)
                {
                    // The same layout as a single measurement, extended to one row per
                    // measurement, plus an extra Observed column.
                    TestMeasurementObserveUserControl measurementValueControl = testComponentControl as TestMeasurementObserveUserControl;
                    RenderRtfText(measurementValueControl.RTFEditor, true);

                    RenderTable table = new RenderTable(this);
                    table.Style.Borders.AllEmpty = true;
                    table.StyleTableCell.BorderTableHorz.Empty = true;
                    table.StyleTableCell.BorderTableVert.Empty = true;
                    table.StyleTableCell.Padding = new UnitRectangle(TABLE_CELL_PADDING_WITH_LINE, 0, TABLE_CELL_PADDING_WITH_LINE, 0, UnitTypeEnum.Mm);
                    table.StyleTableCell.ImageAlign.AlignHorz = ImageAlignHorzEnum.Center;
                    table.StyleTableCell.ImageAlign.AlignVert = ImageAlignVertEnum.Center;
                    table.StyleTableCell.ImageAlign.KeepAspectRatio = true;
                    table.StyleTableCell.ImageAlign.StretchHorz = true;
                    table.StyleTableCell.ImageAlign.StretchVert = true;
                    table.StyleTableCell.TextAlignVert = AlignVertEnum.Center;

                    // Seven columns totalling 100%. Borders run from the left of column 0 to the
                    // right of column 5, leaving the result icon column 6 unframed.
                    table.Columns.AddSome(7);
                    table.Columns[0].WidthStr = "24%";
                    table.Columns[1].WidthStr = "12%";
                    table.Columns[2].WidthStr = "12%";
                    table.Columns[3].WidthStr = "12%";
                    table.Columns[4].WidthStr = "16%";
                    table.Columns[5].WidthStr = "14%";
                    table.Columns[6].WidthStr = "10%";
                    table.Columns[0].Style.Borders.Left.Empty = false;
                    table.Columns[5].Style.Borders.Right.Empty = false;

                    // One heading row plus one row per measurement. With MeasurementCount 3 there
                    // are 4 rows, indexed 0 to 3. Measurement i is always written to row i + 1.
                    table.Body.Rows.AddSome(measurementValueControl.MeasurementCount + 1);
                    table.Body.Rows[0].HeightUnit.Type = UnitTypeEnum.Mm;
                    // The heading row and every data row are fixed at 8 mm. Cells are vertically
                    // centred, so a tall icon or text does not change the row height.
                    table.Body.Rows[0].Height = 8;
                    for (int i = 0; i < table.Columns.Count; i++)
                    {
                        table.Body.Cell(0, i).StyleTableCell.Font = m_SmallFontBold;
                    }
                    for (int i = 0; i < table.Columns.Count - 1; i++)
                    {
                        table.Body.Cell(0, i).Style.Borders.Top.Empty = false;
                        // The bottom border goes on row MeasurementCount, the last row. With no
                        // measurements that is row 0, so the heading row gets both the top and the
                        // bottom line.
                        table.Body.Cell(measurementValueControl.MeasurementCount, i).Style.Borders.Bottom.Empty = false;
                    }

                    table.Body.Cell(0, 0).RenderText.Text = m_ResourceManager.GetString("Measurement Value");
                    table.Body.Cell(0, 1).RenderText.Text = m_ResourceManager.GetString("Unit");
                    table.Body.Cell(0, 2).RenderText.Text = m_ResourceManager.GetString("Limit Low");
                    table.Body.Cell(0, 3).RenderText.Text = m_ResourceManager.GetString("Limit High");
                    // The Measurement and Observed headings appear only when the control reports
                    // that kind of value. Otherwise those heading cells stay blank, and each row
                    // fills its cells by its own flags in the same way.
                    if (measurementValueControl.HasMeasurement)
                    {
                        table.Body.Cell(0, 4).RenderText.Text = m_ResourceManager.GetString("Measurement");
                    }
                    if (measurementValueControl.HasObserved)
                    {
                        table.Body.Cell(0, 5).RenderText.Text = m_ResourceManager.GetString("Observed");
                    }

                    for (int i = 0; i < measurementValueControl.MeasurementCount; i++)
                    {
                        table.Body.Rows[i + 1].HeightUnit.Type = UnitTypeEnum.Mm;
                        table.Body.Rows[i + 1].Height = 8;
                        table.Body.Rows[i + 1].AutoHeight = false;
                        TestSingleMeasurementUserControl measurementControl = measurementValueControl.MeasurementControls[i];
                        table.Body.Cell(i + 1, 0).RenderText.Text = measurementControl.GetMeasurementValueId();
                        table.Body.Cell(i + 1, 1).RenderText.Text = measurementControl.GetUnitId();
                        table.Body.Cell(i + 1, 2).RenderText.Text = measurementControl.GetLimitLow();
                        table.Body.Cell(i + 1, 3).RenderText.Text = measurementControl.GetLimitHigh();
                        if (measurementControl.HasMeasurement)
                        {
                            table.Body.Cell(i + 1, 4).RenderText.Text = measurementControl.GetMesaurementValue();
                        }
                        if (measurementControl.HasObserved)
                        {
                            table.Body.Cell(i + 1, 5).RenderText.Text = measurementControl.GetObservedValue();
                        }
                        
                        RenderCheckImage(table.Body.Cell(i + 1, 6), measurementControl.ResultPass);
                    }

                    RenderBlock(table);
                }
                else if (testComponentControl is TestElectricalSafetyUserControl)
                {
                    // Same layout as the measurement value table, but with a wider 40% first
                    // column. The fifth column shows the observed text, read straight from the
                    // control's text fields.
                    TestElectricalSafetyUserControl electricalSafetyControl = testComponentControl as TestElectricalSafetyUserControl;
                    RenderRtfText(electricalSafetyControl.RTFEditor, true);

                    RenderTable table = new RenderTable(this);
                    table.Style.Borders.AllEmpty = true;
                    table.StyleTableCell.BorderTableHorz.Empty = true;
                    table.StyleTableCell.BorderTableVert.Empty = true;
                    table.StyleTableCell.Padding = new UnitRectangle(TABLE_CELL_PADDING_WITH_LINE, 0, TABLE_CELL_PADDING_WITH_LINE, 0, UnitTypeEnum.Mm);
                    table.StyleTableCell.ImageAlign.AlignHorz = ImageAlignHorzEnum.Center;
                    table.StyleTableCell.ImageAlign.AlignVert = ImageAlignVertEnum.Center;
                    table.StyleTableCell.ImageAlign.KeepAspectRatio = true;
                    table.StyleTableCell.ImageAlign.StretchHorz = true;
                    table.StyleTableCell.ImageAlign.StretchVert = true;

                    table.Columns.AddSome(6);
                    table.Columns[0].WidthStr = "40%";
                    table.Columns[1].WidthStr = "12%";
                    table.Columns[2].WidthStr = "12%";
                    table.Columns[3].WidthStr = "12%";
                    table.Columns[4].WidthStr = "14%";
                    table.Columns[5].WidthStr = "10%";
                    table.Columns[0].Style.Borders.Left.Empty = false;
                    table.Columns[4].Style.Borders.Right.Empty = false;

                    table.Body.Rows.AddSome(2);
                    table.Body.Rows[1].AutoHeight = true;
                    for (int i = 0; i < table.Columns.Count; i++)
                    {
                        table.Body.Cell(0, i).StyleTableCell.Font = m_SmallFontBold;
                    }
                    for (int i = 0; i < table.Columns.Count - 1; i++)
                    {
                        table.Body.Cell(0, i).Style.Borders.Top.Empty = false;
                        table.Body.Cell(1, i).Style.Borders.Bottom.Empty = false;
                    }

                    table.Body.Cell(0, 0).RenderText.Text = m_ResourceManager.GetString("Measurement Value");
                    table.Body.Cell(0, 1).RenderText.Text = m_ResourceManager.GetString("Unit");
                    table.Body.Cell(0, 2).RenderText.Text = m_ResourceManager.GetString("Limit Low");
                    table.Body.Cell(0, 3).RenderText.Text = m_ResourceManager.GetString("Limit High");
                    table.Body.Cell(0, 4).RenderText.Text = m_ResourceManager.GetString("Observed");

                    table.Body.Cell(1, 0).RenderText.Text = electricalSafetyControl.Measurement.Text;
                    table.Body.Cell(1, 1).RenderText.Text = electricalSafetyControl.Unit.Text;
                    table.Body.Cell(1, 2).RenderText.Text = electricalSafetyControl.LimitLow.Text;
                    table.Body.Cell(1, 3).RenderText.Text = electricalSafetyControl.LimitHigh.Text;
                    table.Body.Cell(1, 4).RenderText.Text = electricalSafetyControl.Observed.Text;

                    table.Body.Rows[1].AutoHeight = false;
                    RenderCheckImage(table.Body.Cell(1, 5), electricalSafetyControl.ResultPass);

                    RenderBlock(table);
                }
                else if (testComponentControl is TestGraphUserControl)
                {
                    //Render Graph
                    TestGraphUserControl graphControl = testComponentControl as TestGraphUserControl;
                    // The graph image is placed inside a bordered full-width cell.
                    RenderImageWithBorders(graphControl.Graph);
                }
                else if (testComponentControl is TestImageHolderUserControl)
                {
                    TestImageHolderUserControl testImageControl = testComponentControl as TestImageHolderUserControl;
                    // The image holder is first drawn into a bitmap, which is then placed the same
                    // way as a graph.
                    Bitmap image = testImageControl.DrawToBitmap();
                    RenderImageWithBorders(image);
                }
                else if (testComponentControl is TestImageFieldUserControl)
                {
                    // Label on the left, then a blank 10% spacer, then the picture in the third
                    // column at a fixed 12 mm height.
                    TestImageFieldUserControl imageFieldControl = testComponentControl as TestImageFieldUserControl;

                    RenderTable table = new RenderTable(this);
                    table.Style.Borders.AllEmpty = true;
                    table.StyleTableCell.BorderTableHorz.Empty = true;
                    table.StyleTableCell.BorderTableVert.Empty = true;
                    table.StyleTableCell.Padding = new UnitRectangle(TABLE_CELL_PADDING_WITH_LINE, 0, TABLE_CELL_PADDING_WITH_LINE, 0, UnitTypeEnum.Mm);

                    table.Columns.AddSome(4);
                    table.Columns[0].WidthStr = "40%";
                    table.Columns[1].WidthStr = "10%";
                    table.Columns[2].WidthStr = "40%";
                    table.Columns[3].WidthStr = "10%";

                    table.Body.Rows.AddSome(1);
                    table.Body.Rows[0].AutoHeight = true;
                    table.Body.Cell(0, 0).RenderText.Text = imageFieldControl.LabelBox.Text;
                    table.Body.Cell(0, 1).RenderText.Text = "";
                    table.Body.Rows[0].AutoHeight = false;

                    table.Body.Cell(0, 2).AutoHeight = false;
                    table.Body.Cell(0, 2).AutoWidth = false;
                    table.Body.Cell(0, 2).HeightUnit.Type = UnitTypeEnum.Mm;
                    table.Body.Cell(0, 2).Height = 12;

                    RenderImage image = new RenderImage(this);
                    image.Image = imageFieldControl.PictureBox.Image;
                    table.Body.Cell(0, 2).RenderObject = image;
                    RenderBlock(table);
                    // This adds 5 mm on top of the 5 mm added after every component, so an image
                    // field is followed by 10 mm in total.
                    AdvanceBlockFlow("5mm");
                }
                else if (testComponentControl is TestTableUserControl)
                {
                    TestTableUserControl tableControl = testComponentControl as TestTableUserControl;

                    // Unlike the other tables, this one keeps all outer and inner grid lines,
                    // giving a visible grid.
                    RenderTable table = new RenderTable(this);
                    table.Style.Borders.AllEmpty = false;
                    table.StyleTableCell.BorderTableHorz.Empty = false;
                    table.StyleTableCell.BorderTableVert.Empty = false;
                    table.StyleTableCell.Padding = new UnitRectangle(TABLE_CELL_PADDING_WITH_LINE, 0, TABLE_CELL_PADDING_WITH_LINE, 0, UnitTypeEnum.Mm);

                    table.Columns.AddSome(tableControl.Table.ColumnCount);
                    // Column widths use integer division, so 3 columns get "33%" each and fill 99%
                    // of the width. A zero column count throws DivideByZeroException here.
                    string columnWidth = (100 / tableControl.Table.ColumnCount) + "%";
                    for (int i = 0; i < table.Columns.Count; i++)
                    {
                        table.Columns[i].WidthStr = columnWidth;
                    }

                    table.Body.Rows.AddSome(tableControl.Table.RowCount);
                    for (int row = 0; row < table.Body.Rows.Count; row++)
                    {
                        for (int col = 0; col < table.Columns.Count; col++)
                        {
                            RenderRichText rt = new RenderRichText(this);
                            // The text boxes are read in row-major order: with 3 columns, row 1,
                            // column 2 is index 2 + 1 × 3 = 5.
                            RichTextBox rtb = tableControl.TextBoxes[col + (row * table.Columns.Count)];
                            rt.Rtf = rtb.Rtf;
                            // An empty box gives an empty text cell rather than a rich-text
                            // object, and the unused RenderRichText is simply discarded.
                            if (string.IsNullOrEmpty(rtb.Text))
                            {
                                table.Body.Cell(row, col).RenderText.Text = "";
                            }
                            else
                            {
                                table.Body.Cell(row, col).RenderObject = rt;
                            }
                        }
                    }

                    RenderBlock(table);
                }
                else if (testComponentControl is TestPageBreakUserControl)
                {
                    // Starts a new page. No gap follows, so the next component begins at the top
                    // of that page.
                    NewPage();
                    advancingNeeded = false;
                }
                else if (testComponentControl is TestConfigUserControl)
                {
                    // Three label/value rows for valid devices, serial number and a calibration
                    // date. Padding uses the literal 0.5 mm, the same value as
                    // TABLE_CELL_PADDING_WITH_LINE.
                    TestConfigUserControl configControl = testComponentControl as TestConfigUserControl;

                    RenderTable table = new RenderTable(this);
                    table.Style.Borders.AllEmpty = true;
                    table.StyleTableCell.BorderTableHorz.Empty = true;
                    table.StyleTableCell.BorderTableVert.Empty = true;
                    // Left and right padding of 0.5 mm; top and bottom get none.
                    table.StyleTableCell.Padding = new UnitRectangle(0.5, 0, 0.5, 0, UnitTypeEnum.Mm);

                    table.Columns.AddSome(2);
                    table.Columns[0].WidthStr = "30%";
                    table.Columns[1].WidthStr = "70%";

                    table.Body.Rows.AddSome(3);
                    table.Body.Cell(0, 0).RenderText.Text = m_ResourceManager.GetString("TestValidFor");
                    table.Body.Cell(0, 1).RenderText.Text = configControl.ValidDevices;
                    table.Body.Cell(1, 0).RenderText.Text = m_ResourceManager.GetString("SerialNumber");
                    table.Body.Cell(1, 1).RenderText.Text = configControl.SerialNumber;
                    table.Body.Cell(2, 0).RenderText.Text = m_ResourceManager.GetString("LastCalDate");
                    table.Body.Cell(2, 1).RenderText.Text = configControl.NextCalibrationDate;

                    RenderBlock(table);
                }
                else
                {
                    // Control types not listed above produce no output and no gap.
                    advancingNeeded = false;
                }

                if (advancingNeeded)
                {
                    // A 5 mm vertical gap separates this component from the next one.
                    AdvanceBlockFlow("5mm");
                }
            }
            // Closes the body started by StartDoc; the document is complete after this call.
            EndDoc();
        }

        /// <summary>
        /// Renders an editor's content as a block. Nothing is rendered when DocumentText is null or
        /// empty. One line that is not left-aligned becomes plain text using the editor's selection
        /// font and alignment. Anything else is rendered as rich text, either inside a full-width
        /// table cell or as a free rich-text block.
        /// </summary>
        private void RenderRtfText(RTFEditor rtfEditor, bool renderAsTableCell)
        {
            if (!string.IsNullOrEmpty(rtfEditor.DocumentText))
            {
                // Both tests read the RichTextBox: exactly one line, and a selection alignment of
                // Center or Right. Centered or right-aligned single lines therefore lose their
                // rich formatting and keep only the selection font.
                if (rtfEditor.RichTextBox.Lines.Length == 1 && rtfEditor.RichTextBox.SelectionAlignment != HorizontalAlignment.Left)
                {
                    // The switch only needs Center and Right, because Left was excluded by the
                    // condition above. Left remains the fallback value.
                    AlignHorzEnum alignment = AlignHorzEnum.Left;
                    switch (rtfEditor.RichTextBox.SelectionAlignment)
                    {
                        case HorizontalAlignment.Center:
                            alignment = AlignHorzEnum.Center;
                            break;
                        case HorizontalAlignment.Right:
                            alignment = AlignHorzEnum.Right;
                            break;
                    }

                    RenderBlockText(rtfEditor.DocumentText, rtfEditor.RichTextBox.SelectionFont, alignment);
                }
                else
                {
                    // The table path uses the editor's DocumentRtf, while the free-block path
                    // below uses the inner RichTextBox's Rtf.
                    if (renderAsTableCell)
                    {
                        RenderTable table = new RenderTable(this);
                        table.Style.Borders.AllEmpty = true;
                        table.StyleTableCell.BorderTableHorz.Empty = true;
                        table.StyleTableCell.BorderTableVert.Empty = true;
                        table.StyleTableCell.Padding = new UnitRectangle(TABLE_CELL_PADDING_WITH_LINE, 0, TABLE_CELL_PADDING_WITH_LINE, 0, UnitTypeEnum.Mm);

                        table.Columns.AddSome(1);
                        table.Columns[0].WidthStr = "100%";

                        table.Body.Rows.AddSome(1);
                        RenderRichText rt = new RenderRichText(this);
                        rt.Rtf = rtfEditor.DocumentRtf;
                        table.Body.Cell(0, 0).RenderObject = rt;

                        RenderBlock(table);
                    }
                    else
                    {
                        RenderBlockRichText(rtfEditor.RichTextBox.Rtf);
                    }
                }
            }
        }

        /// <summary>
        /// Fills a table cell from a RichTextBox. Empty text yields an empty text cell, and
        /// otherwise the box's RTF is placed as a rich-text object.
        /// </summary>
        private void RenderRtfText(TableCell cell, RichTextBox rtb)
        {
            RenderRichText rt = new RenderRichText(this);
            rt.Rtf = rtb.Rtf;
            if (string.IsNullOrEmpty(rtb.Text))
            {
                cell.RenderText.Text = "";
            }
            else
            {
                cell.RenderObject = rt;
            }
        }

        /// <summary>
        /// Puts an image into a single full-width cell with borders, centred and scaled to fit with
        /// its aspect ratio kept. Used for graphs and image holders.
        /// </summary>
        private void RenderImageWithBorders(Image image)
        {
            RenderTable table = new RenderTable(this);
            table.Style.Borders.AllEmpty = false;
            table.StyleTableCell.Padding = new UnitRectangle(TABLE_CELL_PADDING_WITH_LINE, 0, TABLE_CELL_PADDING_WITH_LINE, 0, UnitTypeEnum.Mm);
            table.StyleTableCell.ImageAlign.AlignHorz = ImageAlignHorzEnum.Center;
            table.StyleTableCell.ImageAlign.AlignVert = ImageAlignVertEnum.Center;
            table.StyleTableCell.ImageAlign.KeepAspectRatio = true;
            table.StyleTableCell.ImageAlign.StretchHorz = true;
            table.StyleTableCell.ImageAlign.StretchVert = true;

            table.Columns.AddSome(1);
            table.Columns[0].WidthStr = "100%";

            table.Body.Rows.AddSome(1);
            RenderImage imageRenderer = new RenderImage(this);
            imageRenderer.Image = image;
            table.Body.Cell(0, 0).RenderObject = imageRenderer;

            RenderBlock(table);
        }

        private void RenderTextCustom(string text)
        {
            // Plain text block in the document's default style, limited to 90% of the body area
            // width.
            RenderBlockText(text, BodyAreaSize.Width * 0.9, 0, Style);
        }

        /// <summary>
        /// Places a checked or unchecked checkbox image in a cell of fixed 5 mm height. Both images
        /// are created and only the one matching isChecked is assigned.
        /// </summary>
        private void RenderCheckBox(TableCell cell, bool isChecked)
        {
            RenderImage checkTrue = new RenderImage(this);
            checkTrue.Image = Properties.Resources.simple_checked;

            RenderImage checkFalse = new RenderImage(this);
            checkFalse.Image = Properties.Resources.simple_uncheck;

            cell.AutoHeight = false;
            cell.AutoWidth = false;
            cell.HeightUnit.Type = UnitTypeEnum.Mm;
            cell.Height = 5;
            cell.RenderObject = isChecked ? checkTrue : checkFalse;
        }

        /// <summary>
        /// Places a check mark for a pass or a cross for a fail in a cell of fixed 6 mm height. The
        /// row heights of the calling tables take this cell height into account.
        /// </summary>
        private void RenderCheckImage(TableCell cell, bool isChecked)
        {
            RenderImage checkTrue = new RenderImage(this);
            checkTrue.Image = Properties.Resources.check;

            RenderImage checkFalse = new RenderImage(this);
            checkFalse.Image = Properties.Resources.cross;

            cell.AutoHeight = false;
            cell.AutoWidth = false;
            cell.HeightUnit.Type = UnitTypeEnum.Mm;
            cell.Height = 6;
            cell.RenderObject = isChecked ? checkTrue : checkFalse;
        }

        /// <summary>
        /// Designer-style components: a 16×16 image list loaded from embedded resources, and a
        /// 0.5-inch default column spacing for the document.
        /// </summary>
        private System.Windows.Forms.ImageList imlReport;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Called first by the constructor. The image list belongs to the components container, and
        /// its image stream is read from the resource set of the type passed to ResourceManager.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(StandardReportDocument));
            this.imlReport = new System.Windows.Forms.ImageList(this.components);

            this.imlReport.ImageSize = new System.Drawing.Size(16, 16);
            this.imlReport.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlReport.ImageStream")));
            this.imlReport.TransparentColor = System.Drawing.Color.Transparent;

            this.ColumnSpacingUnit.DefaultType = true;
            this.ColumnSpacingUnit.UnitValue = "0.5in";
        }

        /// <summary>
        /// Renders a centred heading in 14-point bold across the full width, with no cell padding
        /// or borders.
        /// </summary>
        private void RenderTitle(String Text)
        {
            RenderTable table = new RenderTable(this);
            table.Style.Borders.AllEmpty = true;
            table.StyleTableCell.Font = m_LargeFontBold;
            table.StyleTableCell.Padding = new UnitRectangle(0, 0, 0, 0, UnitTypeEnum.Mm);

            table.Columns.AddSome(1);
            table.Columns[0].StyleTableCell.TextAlignHorz = AlignHorzEnum.Center;
            table.Columns[0].WidthStr = "100%";

            table.Body.Rows.AddSome(1);
            table.Body.Cell(0, 0).RenderText.Text = Text;

            RenderBlock(table);
        }

        /// <summary>
        /// Whole seconds elapsed since 1970-01-01 UTC, cast to int and returned as a decimal
        /// string; for 1,000,000,000 seconds it returns "1000000000".
        /// </summary>
        private string GetUniqueId()
        {
            return ((int)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds).ToString();
        }

        /// <summary>
        /// Converts by member name: the alignment's name is parsed as a HorizontalAlignment and the
        /// resulting value is cast to AlignHorzEnum.
        /// </summary>
        private AlignHorzEnum GetAlignHorz(HorizontalAlignment alignment)
        {
            return (AlignHorzEnum)Enum.Parse(typeof(HorizontalAlignment), alignment.ToString());
        }
    }
}
