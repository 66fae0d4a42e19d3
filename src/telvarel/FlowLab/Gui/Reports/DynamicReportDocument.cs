/*
 * Builds a complete printable test report from the application's current state as soon as the
 * document is constructed. The constructor loads report settings and the language resources, then
 * FillDocument configures the page, the repeating header and footer, and the body. The body is
 * written in flow order between StartDoc and EndDoc: a title, equipment and measurement info
 * tables, then either curve snapshots and numeric tables or a trend snapshot depending on the
 * report type, and finally optional comment lines and the operator and signature block. Most
 * values are read from singletons and named settings at build time, so the report reflects
 * whatever is on screen and stored at that moment.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;

using C1.C1PrintDocument;
using telvarel.FlowLab.Device;
using telvarel.FlowLab.Gui.Curves;
using telvarel.FlowLab.Gui.Language;
using telvarel.FlowLab.Gui.Numerics;
using telvarel.FlowLab.Gui.Trending;
using telvarel.FlowLab.Model;
using telvarel.FlowLab.Reports;
using telvarel.FlowLab.Settings;

namespace telvarel.FlowLab.Gui.Reports
{
    /// <summary>
    /// Report document whose entire content is produced inside the constructor, so callers only
    /// create it and then preview or print it; nothing is meant to be called afterwards.
    /// </summary>
    public class DynamicReportDocument : C1PrintDocument
    {
        /// <summary>
        /// Cell padding amounts, passed with UnitTypeEnum.Auto. The names say whether a border line
        /// sits next to the padded side: zero where there is no rule, a small gap where text would
        /// otherwise touch a line, and a larger gap for the loosely spaced tables near the end of
        /// the body.
        /// </summary>
        private const double TABLE_CELL_PADDING_NO_LINE   = 0.0;
        private const double TABLE_CELL_PADDING_WITH_LINE = 0.5;
        private const double TABLE_CELL_PADDING_LARGE     = 1.0;

        /// <summary>
        /// Named settings store for the report, read for texts such as company, title, customer and
        /// comment, and for flags that switch sections on or off.
        /// </summary>
        private SettingsIfc m_ReportSettings;
        /// <summary>
        /// Supplies the localized label texts and the date format strings used for every date
        /// printed in the report.
        /// </summary>
        private LanguageResourceManager m_ResourceManager;

        /// <summary>
        /// Captured once in the constructor, so the operator table date and the footer timestamp
        /// refer to the same moment however long the layout takes.
        /// </summary>
        private string m_DateString;
        private string m_DateTimeString;

        /// <summary>
        /// Holds the small images loaded by InitializeComponent; index 0 is the check mark placed
        /// in the OK column of the numeric tables.
        /// </summary>
        private ImageList imlReport;
        private IContainer components;

        /// <summary>
        /// Fixed font set from 8 to 14 points, regular and bold; the teeny pair is used only by the
        /// dense ten-column numeric tables, small for defaults and footer, large bold for header
        /// and title.
        /// </summary>
        private readonly Font m_TeenyFont = new Font("Segoe UI", 8f,  FontStyle.Regular, GraphicsUnit.Point);
        private readonly Font m_TeenyFontBold = new Font("Segoe UI", 8f,  FontStyle.Bold, GraphicsUnit.Point);
        private readonly Font m_SmallFont       = new Font("Segoe UI", 10f, FontStyle.Regular, GraphicsUnit.Point);
        private readonly Font m_SmallFontBold   = new Font("Segoe UI", 10f, FontStyle.Bold,    GraphicsUnit.Point);
        private readonly Font m_MediumFont      = new Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Point);
        private readonly Font m_MediumFontBold  = new Font("Segoe UI", 12f, FontStyle.Bold,    GraphicsUnit.Point);
        private readonly Font m_LargeFont       = new Font("Segoe UI", 14f, FontStyle.Regular, GraphicsUnit.Point);
        private readonly Font m_LargeFontBold   = new Font("Segoe UI", 14f, FontStyle.Bold,    GraphicsUnit.Point);

        /// <summary>
        /// The report type decides only the middle section of the body; everything else is the same
        /// for every type.
        /// </summary>
        public DynamicReportDocument(ReportType reportType)
        {
            // Must run first: it creates imlReport and sets the column spacing, and FillBody later
            // reads imlReport.Images[0].
            InitializeComponent();

            // Settings and resources must be loaded before any Fill method runs, because header,
            // footer and body all read from them.
            m_ReportSettings = SettingsFactory.GetNamedSettings("ReportSettings");
            m_ResourceManager = LanguageResourceManager.GetInstance();
            // Both strings use localized format keys, so the printed date order follows the
            // selected language rather than the machine culture.
            m_DateString = DateTime.Now.ToString(m_ResourceManager.GetString("DateFormat01A"));
            m_DateTimeString = DateTime.Now.ToString(m_ResourceManager.GetString("DateTimeFormat01A"));

            // Layout happens here, so a failure in any data source (missing setting, absent
            // screen, empty image list) surfaces as a constructor exception.
            FillDocument(reportType);
        }

        /// <summary>
        /// Order matters: page settings and default fonts are set before any table is created, and
        /// the header and footer are attached before FillBody calls StartDoc so they appear on
        /// every page including the first.
        /// </summary>
        private void FillDocument(ReportType ReportType)
        {
            InitPageSettings();

            FillHeader();
            FillFooter();
            FillBody(ReportType);
        }

        /// <summary>
        /// Applies margins and default fonts, then hands the same PageSettings object to the header
        /// and footer documents so all three areas share one page geometry.
        /// </summary>
        private void InitPageSettings()
        {
            // The left margin is twice the others, leaving extra room on the binding side.
            PageSettings.Margins.Left = 100;
            PageSettings.Margins.Right = 50;
            PageSettings.Margins.Top = 50;
            PageSettings.Margins.Bottom = 50;

            // Sets the document-wide base font and the default table cell font; tables later
            // override them with their own StyleTableCell font where needed.
            Style.Font = m_SmallFont;
            StyleTableCell.Font = m_SmallFont;

            PageHeader.Document.PageSettings = PageSettings;
            PageFooter.Document.PageSettings = PageSettings;
        }

        /// <summary>
        /// Builds a one-row, two-column header with the company name on the left and the logo on
        /// the right, underlined by a single bottom border, and sizes the page header from the text
        /// height.
        /// </summary>
        private void FillHeader()
        {
            
            RenderTable table = new RenderTable(this);
            table.StyleTableCell.Font = m_LargeFontBold;
            // Only one side gets the line padding, keeping the header text off the rule drawn
            // under the table; the other three sides are zero.
            table.StyleTableCell.Padding = new UnitRectangle(TABLE_CELL_PADDING_NO_LINE, TABLE_CELL_PADDING_NO_LINE,
                                                             TABLE_CELL_PADDING_NO_LINE, TABLE_CELL_PADDING_WITH_LINE,
                                                             UnitTypeEnum.Auto);
            // Clears every outer border, then re-enables just the bottom one; inner grid lines are
            // switched off so only that single rule is drawn.
            table.Style.Borders.AllEmpty = true;
            table.Style.Borders.Bottom.Empty = false;
            table.StyleTableCell.BorderTableHorz.Empty = true;
            table.StyleTableCell.BorderTableVert.Empty = true;

            // Logo anchors top-right and keeps its aspect ratio; ImageAutoScale decides whether it
            // may stretch to fill the cell or stays at its own size.
            table.StyleTableCell.ImageAlign.AlignHorz = ImageAlignHorzEnum.Right;
            table.StyleTableCell.ImageAlign.AlignVert = ImageAlignVertEnum.Top;
            table.StyleTableCell.ImageAlign.KeepAspectRatio = true;
            if (m_ReportSettings.GetBoolValue("ImageAutoScale"))
            {
                table.StyleTableCell.ImageAlign.StretchHorz = true;
                table.StyleTableCell.ImageAlign.StretchVert = true;
            }
            else
            {
                table.StyleTableCell.ImageAlign.StretchHorz = false;
                table.StyleTableCell.ImageAlign.StretchVert = false;
            }

            #region Init Columns

            // Widths are percentages of the table width, so they must add up to 100 across the
            // columns: 60 for the company text and 40 for the logo.
            table.Columns.AddSome(2);
            table.Columns[0].StyleTableCell.TextAlignHorz = AlignHorzEnum.Left;
            table.Columns[0].WidthStr = "60%";
            table.Columns[1].StyleTableCell.TextAlignHorz = AlignHorzEnum.Right;
            table.Columns[1].WidthStr = "40%";

            #endregion

            #region Fill Logo & Company

            // The header has exactly one row; both cells are addressed as row 0 below.
            table.Body.Rows.AddSome(1);
            TableRow row = table.Body.Rows[0];
            row.AutoHeight = true;

            #region Left side

            // The company cell auto-sizes first so its measured height can drive both the page
            // header height and the logo cell height.
            table.Body.Cell(0, 0).AutoHeight = true;
            table.Body.Cell(0, 0).AutoWidth = true;
            table.Body.Cell(0, 0).RenderText.Text = m_ReportSettings.GetStringValue("Company");

            // Header height is the company text height plus 5 units of slack; for a 20-unit text
            // cell the header becomes 25.
            PageHeader.HeightUnit.Type = UnitTypeEnum.Auto;
            table.Body.Cell(0, 0).HeightUnit.Type = UnitTypeEnum.Auto;
            PageHeader.Height = table.Body.Cell(0, 0).Height + 5;
            // Fixes the row height after it has been measured, so the logo image placed next
            // cannot enlarge the row beyond the text height.
            row.AutoHeight = false;

            #endregion

            #region Right side

            // Logo comes from a shared ReportLogo instance, so every report uses whatever image
            // that instance currently holds.
            RenderImage image = new RenderImage(this);
            image.Image = ReportLogo.getInstance().Image;
            table.Body.Cell(0, 1).AutoHeight = false;
            table.Body.Cell(0, 1).AutoWidth = false;
            table.Body.Cell(0, 1).HeightUnit.Type = UnitTypeEnum.Auto;
            // Logo cell is 2 units shorter than the text cell so the image stays inside the row;
            // Math.Max clamps it at 0. A 20-unit text cell gives an 18-unit logo cell, while a
            // 1-unit cell gives 0 rather than a negative height.
            table.Body.Cell(0, 1).Height = Math.Max(table.Body.Cell(0, 0).Height - 2, 0);
            table.Body.Cell(0, 1).RenderObject = image;

            #endregion

            #region Fill header with table

            // Attaching the table to PageHeader makes it repeat on every page rather than flow
            // once in the body.
            PageHeader.RenderObject = table;

            #endregion

            #endregion
        }

        /// <summary>
        /// Builds a one-row, three-column footer with page position, report title and optional id,
        /// and the creation timestamp, drawn below a top border line.
        /// </summary>
        private void FillFooter()
        {
            RenderTable table = new RenderTable(this);
            table.StyleTableCell.Font = m_SmallFont;
            // Mirrors the header padding, with the single padded side facing the top rule instead
            // of the bottom one.
            table.StyleTableCell.Padding = new UnitRectangle(TABLE_CELL_PADDING_NO_LINE, TABLE_CELL_PADDING_WITH_LINE,
                                                             TABLE_CELL_PADDING_NO_LINE, TABLE_CELL_PADDING_NO_LINE,
                                                             UnitTypeEnum.Auto);
            // Only the top border remains, separating the footer from the body content.
            table.Style.Borders.AllEmpty = true;
            table.Style.Borders.Top.Empty = false;
            table.StyleTableCell.BorderTableHorz.Empty = true;
            table.StyleTableCell.BorderTableVert.Empty = true;

            #region Init Columns

            // 25/50/25 split keeps the title centred on the page with equal side columns.
            table.Columns.AddSome(3);
            table.Columns[0].StyleTableCell.TextAlignHorz = AlignHorzEnum.Left;
            table.Columns[0].WidthStr = "25%";
            table.Columns[1].StyleTableCell.TextAlignHorz = AlignHorzEnum.Center;
            table.Columns[1].WidthStr = "50%";
            table.Columns[2].StyleTableCell.TextAlignHorz = AlignHorzEnum.Right;
            table.Columns[2].WidthStr = "25%";

            #endregion

            #region Fill Footer

            table.Body.Rows.AddSome(1);
            // The [@@PageNo@@] and [@@PageCount@@] tags stay in the text as placeholders that the
            // document fills in per page, so one footer definition serves every page.
            table.Body.Cell(0, 0).RenderText.Text = m_ResourceManager.GetString("Page") + " [@@PageNo@@] " +
                                                    m_ResourceManager.GetString("Page_of") + " [@@PageCount@@]";
            // With PrintUniqueId on, the title is followed by an id built from the current time,
            // e.g. "Report / Id=1700000000"; otherwise only the title is shown.
            if (m_ReportSettings.GetBoolValue("PrintUniqueId"))
            {
                table.Body.Cell(0, 1).RenderText.Text = m_ReportSettings.GetStringValue("Title") + " / " +
                                                        m_ResourceManager.GetString("Id") + "=" + GetUniqueId();
            }
            else
            {
                table.Body.Cell(0, 1).RenderText.Text = m_ReportSettings.GetStringValue("Title");
            }
            // Uses the timestamp captured in the constructor rather than the time of printing.
            table.Body.Cell(0, 2).RenderText.Text = m_DateTimeString;

            // As in the header, the footer height is derived from the measured first-cell height
            // plus 5 units of slack.
            table.Body.Cell(0, 0).HeightUnit.Type = UnitTypeEnum.Auto;
            PageFooter.HeightUnit.Type = UnitTypeEnum.Auto;
            PageFooter.Height = table.Body.Cell(0, 0).Height + 5;

            #endregion

            #region Fill footer & set properties

            // Bottom alignment pushes the footer table down onto the bottom margin when the footer
            // area is taller than its content.
            PageFooter.Style.AlignChildrenVert = AlignVertEnum.Bottom;
            PageFooter.RenderObject = table;

            #endregion
        }

        /// <summary>
        /// Writes the flowing body between StartDoc and EndDoc; every RenderBlock call appends
        /// below the previous block, so the order of the regions is the printed order.
        /// AdvanceBlockFlow inserts the vertical gaps between blocks.
        /// </summary>
        private void FillBody(ReportType ReportType)
        {
            #region Init Body Table

            // Document-wide cell image defaults: centred, aspect-kept and stretched images,
            // applying to images placed in body tables unless a table sets its own alignment.
            StyleTableCell.ImageAlign.AlignHorz = ImageAlignHorzEnum.Center;
            StyleTableCell.ImageAlign.AlignVert = ImageAlignVertEnum.Middle;
            StyleTableCell.ImageAlign.KeepAspectRatio = true;
            StyleTableCell.ImageAlign.StretchHorz = true;
            StyleTableCell.ImageAlign.StretchVert = true;

            #endregion

            #region Render Title

            // StartDoc must come after the header and footer are set and before the first
            // RenderBlock; EndDoc at the end of this method closes the flow.
            StartDoc();
            RenderTitle(m_ReportSettings.GetStringValue("Title"));
            // Gap between the title and the first info table.
            AdvanceBlockFlow("5mm");

            #endregion

            #region Test Equipment

            // Three-column info block: column 0 holds a bold section headline on the first row
            // only, columns 1 and 2 hold label and value pairs inside a box drawn by selected
            // borders.
            RenderTable infoEquipmentTable = new RenderTable(this);
            infoEquipmentTable.Style.Borders.AllEmpty = true;
            infoEquipmentTable.StyleTableCell.BorderTableHorz.Empty = true;
            infoEquipmentTable.StyleTableCell.BorderTableVert.Empty = true;
            infoEquipmentTable.StyleTableCell.Padding = new UnitRectangle(TABLE_CELL_PADDING_WITH_LINE,
                                                                          TABLE_CELL_PADDING_NO_LINE,
                                                                          TABLE_CELL_PADDING_WITH_LINE,
                                                                          TABLE_CELL_PADDING_NO_LINE,
                                                                          UnitTypeEnum.Auto);
            // Same 28/28/44 split as the measurement info table, so the two boxes line up
            // vertically on the page.
            infoEquipmentTable.Columns.AddSome(3);
            infoEquipmentTable.Columns[0].WidthStr = "28%";
            infoEquipmentTable.Columns[1].WidthStr = "28%";
            infoEquipmentTable.Columns[2].WidthStr = "44%";
            // Column 1 gets a left border and column 2 a right border; together with the top
            // borders on row 0 and bottom borders on the last row they form a frame around the
            // label and value columns while leaving the headline column open.
            infoEquipmentTable.Columns[1].Style.Borders.Left.Empty = false;
            infoEquipmentTable.Columns[2].Style.Borders.Right.Empty = false;
            // Row count is fixed at three; the bottom-border cells at row 2 and the text cells
            // below assume exactly this count, so adding a row means moving those indexes too.
            infoEquipmentTable.Body.Rows.AddSome(3);
            // Adds a padded gap above the first row and below the last row so text does not touch
            // the top and bottom lines of the frame.
            for (int aColumn = 0; aColumn < infoEquipmentTable.Columns.Count; aColumn++)
            {
                infoEquipmentTable.Body.Cell(0, aColumn).StyleTableCell.Padding.TopUnit.Type = UnitTypeEnum.Auto;
                infoEquipmentTable.Body.Cell(0, aColumn).StyleTableCell.Padding.Top = TABLE_CELL_PADDING_WITH_LINE;
                infoEquipmentTable
                    .Body.Cell(infoEquipmentTable.Body.Rows.Count - 1, aColumn)
                    .StyleTableCell
                    .Padding.BottomUnit.Type = UnitTypeEnum.Auto;
                infoEquipmentTable
                    .Body.Cell(infoEquipmentTable.Body.Rows.Count - 1, aColumn)
                    .StyleTableCell
                    .Padding.Bottom = TABLE_CELL_PADDING_WITH_LINE;
            }

            // Zeroes the left padding of the headline column so the headline starts flush with the
            // page margin.
            for (int aRow = 0; aRow < infoEquipmentTable.Body.Rows.Count; aRow++)
            {
                infoEquipmentTable.Body.Cell(aRow, 0).StyleTableCell.Padding.LeftUnit.Type = UnitTypeEnum.Auto;
                infoEquipmentTable.Body.Cell(aRow, 0).StyleTableCell.Padding.Left = TABLE_CELL_PADDING_NO_LINE;
            }

            // Top and bottom borders only on the framed columns 1 and 2; column 0 stays without
            // lines.
            infoEquipmentTable.Body.Cell(0, 1).Style.Borders.Top.Empty = false;
            infoEquipmentTable.Body.Cell(0, 2).Style.Borders.Top.Empty = false;
            infoEquipmentTable.Body.Cell(2, 1).Style.Borders.Bottom.Empty = false;
            infoEquipmentTable.Body.Cell(2, 2).Style.Borders.Bottom.Empty = false;

            // headline
            infoEquipmentTable.Body.Cell(0, 0).RenderText.Text = m_ResourceManager.GetString("TestEquipment");
            infoEquipmentTable.Body.Cell(0, 0).StyleTableCell.Font = m_SmallFontBold;

            infoEquipmentTable.Body.Cell(0, 1).RenderText.Text = m_ResourceManager.GetString("TestEquipment");
            // Value is left empty when no device is selected, rather than failing on a null
            // device.
            infoEquipmentTable.Body.Cell(0, 2).RenderText.Text = (DeviceProxy.GetInstance().DeviceToConnect == null)
                                                                   ? ""
                                                                   : DeviceProxy.GetInstance().DeviceToConnect.DeviceName;

            // serial number
            infoEquipmentTable.Body.Cell(1, 1).RenderText.Text = m_ResourceManager.GetString("SerialNumber");
            // Serial number comes from the connected device when that feature is available,
            // otherwise from the value typed into the report settings.
            if (SoftwareFeatureAvailability.GetInstance().SerialNumberAvailable)
            {
                infoEquipmentTable.Body.Cell(1, 2).RenderText.Text = DeviceProxy.GetInstance().SerialNumber;
            }
            else
            {
                infoEquipmentTable.Body.Cell(1, 2).RenderText.Text =
                    m_ReportSettings.GetStringValue("TestEquipmentSerialNumber");
            }

            // calibration date
            infoEquipmentTable.Body.Cell(2, 1).RenderText.Text = m_ResourceManager.GetString("CalibrationDate");
            // A fresh DateTime is year 1, used here as a not-set marker; it stays that way when
            // the calibration feature is unavailable.
            DateTime DateTimeCalibration = new DateTime();
            if (SoftwareFeatureAvailability.GetInstance().CalibrationDateAvailable)
            {
                DateTimeCalibration = DeviceProxy.GetInstance().LastCalibrationDate;
            }
            // Year > 1 treats the default value as missing: if the device reports no real date, or
            // the feature is off, the date typed into the settings is printed instead.
            if (DateTimeCalibration.Year > 1)
            {
                infoEquipmentTable.Body.Cell(2, 2).RenderText.Text =
                    DateTimeCalibration.ToString(m_ResourceManager.GetString("DateFormat01A"));
            }
            else
            {
                infoEquipmentTable.Body.Cell(2, 2).RenderText.Text =
                    m_ReportSettings.GetStringValue("TestEquipmentCalibrationDate");
            }

            // Appends the finished table to the body flow.
            RenderBlock(infoEquipmentTable);

            #endregion

            #region Measurement Information

            // Smaller gap than between other sections, keeping the two info boxes visually
            // grouped.
            AdvanceBlockFlow("3mm");
            RenderTable infoMeasurementTable = new RenderTable(this);
            infoMeasurementTable.Style.Borders.AllEmpty = true;
            infoMeasurementTable.StyleTableCell.BorderTableHorz.Empty = true;
            infoMeasurementTable.StyleTableCell.BorderTableVert.Empty = true;
            infoMeasurementTable.StyleTableCell.Padding = new UnitRectangle(TABLE_CELL_PADDING_WITH_LINE,
                                                                            TABLE_CELL_PADDING_NO_LINE,
                                                                            TABLE_CELL_PADDING_WITH_LINE,
                                                                            TABLE_CELL_PADDING_NO_LINE,
                                                                            UnitTypeEnum.Auto);

            infoMeasurementTable.Columns.AddSome(3);
            infoMeasurementTable.Columns[0].WidthStr = "28%";
            infoMeasurementTable.Columns[1].WidthStr = "28%";
            infoMeasurementTable.Columns[2].WidthStr = "44%";
            infoMeasurementTable.Columns[1].Style.Borders.Left.Empty = false;
            infoMeasurementTable.Columns[2].Style.Borders.Right.Empty = false;
            // Six rows (customer, department, brand, type, serial number, operating hours); the
            // bottom border cells at row 5 depend on this count.
            infoMeasurementTable.Body.Rows.AddSome(6);
            // Same padding pattern as the equipment table: extra space inside the top and bottom
            // of the frame.
            for (int aColumn = 0; aColumn < infoMeasurementTable.Columns.Count; aColumn++)
            {
                infoMeasurementTable.Body.Cell(0, aColumn).StyleTableCell.Padding.TopUnit.Type = UnitTypeEnum.Auto;
                infoMeasurementTable.Body.Cell(0, aColumn).StyleTableCell.Padding.Top = TABLE_CELL_PADDING_WITH_LINE;
                infoMeasurementTable
                    .Body.Cell(infoMeasurementTable.Body.Rows.Count - 1, aColumn)
                    .StyleTableCell
                    .Padding.BottomUnit.Type = UnitTypeEnum.Auto;
                infoMeasurementTable
                    .Body.Cell(infoMeasurementTable.Body.Rows.Count - 1, aColumn)
                    .StyleTableCell
                    .Padding.Bottom = TABLE_CELL_PADDING_WITH_LINE;
            }

            for (int aRow = 0; aRow < infoMeasurementTable.Body.Rows.Count; aRow++)
            {
                infoMeasurementTable.Body.Cell(aRow, 0).StyleTableCell.Padding.LeftUnit.Type = UnitTypeEnum.Auto;
                infoMeasurementTable.Body.Cell(aRow, 0).StyleTableCell.Padding.Left = TABLE_CELL_PADDING_NO_LINE;
            }

            // Frame borders at rows 0 and 5 must follow the row count set above.
            infoMeasurementTable.Body.Cell(0, 1).Style.Borders.Top.Empty = false;
            infoMeasurementTable.Body.Cell(0, 2).Style.Borders.Top.Empty = false;
            infoMeasurementTable.Body.Cell(5, 1).Style.Borders.Bottom.Empty = false;
            infoMeasurementTable.Body.Cell(5, 2).Style.Borders.Bottom.Empty = false;

            // headline
            infoMeasurementTable.Body.Cell(0, 0).RenderText.Text = m_ResourceManager.GetString("MeasurementInformation");
            infoMeasurementTable.Body.Cell(0, 0).StyleTableCell.Font = m_SmallFontBold;

            // Each row pairs a localized label in column 1 with a free-text value from the report
            // settings in column 2; the values are printed as stored, including empty strings.
            infoMeasurementTable.Body.Cell(0, 1).RenderText.Text = m_ResourceManager.GetString("Customer");
            infoMeasurementTable.Body.Cell(0, 2).RenderText.Text = m_ReportSettings.GetStringValue("Customer");
            
            infoMeasurementTable.Body.Cell(1, 1).RenderText.Text = m_ResourceManager.GetString("Department");
            infoMeasurementTable.Body.Cell(1, 2).RenderText.Text = m_ReportSettings.GetStringValue("Department");
            
            infoMeasurementTable.Body.Cell(2, 1).RenderText.Text = m_ResourceManager.GetString("BrandName");
            infoMeasurementTable.Body.Cell(2, 2).RenderText.Text = m_ReportSettings.GetStringValue("UutBrand");
            
            infoMeasurementTable.Body.Cell(3, 1).RenderText.Text = m_ResourceManager.GetString("Type");
            infoMeasurementTable.Body.Cell(3, 2).RenderText.Text = m_ReportSettings.GetStringValue("UutType");
            
            infoMeasurementTable.Body.Cell(4, 1).RenderText.Text = m_ResourceManager.GetString("SerialNumber");
            infoMeasurementTable.Body.Cell(4, 2).RenderText.Text = m_ReportSettings.GetStringValue("UutSerialNumber");
            
            infoMeasurementTable.Body.Cell(5, 1).RenderText.Text = m_ResourceManager.GetString("OperatingHours");
            infoMeasurementTable.Body.Cell(5, 2).RenderText.Text = m_ReportSettings.GetStringValue("UutOperatingHours");

            RenderBlock(infoMeasurementTable);

            #endregion

            AdvanceBlockFlow("5mm");

            #region Curves or Actual Data or Trend

            // Only ActualData and Trend produce content here; any other report type skips straight
            // to the comment and operator sections.
            switch (ReportType)
            {
                #region Actual Data

                case ReportType.ActualData:
                    #region Curves
                    // Curve snapshots are printed only when OutputCurves is set; each visible plot
                    // panel becomes one full-width image followed by a 5 mm gap.
                    if(m_ReportSettings.GetBoolValue("OutputCurves"))
                    {
                        // Panels are taken from the shared curves container, so the report shows
                        // the same panels in the same order as the screen.
                        foreach (PlotPanelUserControl aPanel in CurvesContainerPanel.getInstance(10, 10).PlotPanels)
                        {
                            if (!aPanel.PanelVisible)
                            {
                                continue;
                            }
                            // Snapshot is rendered at a fixed 568 by 250 pixels and then scaled to
                            // the body width, so every curve image has the same proportions
                            // regardless of the on-screen panel size.
                            Image image = aPanel.getSnapShotImage(568, 250);
                            RenderBlockImage(image, BodyAreaSize.Width, 0, Style);
                            AdvanceBlockFlow("5mm");
                        }
                    }
                    #endregion Curves

                    #region Numerics
                    // Numeric section builds two ten-column tables from the numeric screen:
                    // measured values first, then monitoring values, each with a bold header row
                    // and one row per visible screen row.
                    if(m_ReportSettings.GetBoolValue("OutputNumerics"))
                    {
                        // A single RenderImage holding the check mark is reused in every OK cell
                        // of both tables.
                        RenderImage numericCheckTrueImage = new RenderImage(this);
                        numericCheckTrueImage.Image = imlReport.Images[0];

                        // Ten columns: name at 22%, eight value columns at 9% each and the OK
                        // column at 6%, together 100%.
                        RenderTable measurementTable = new RenderTable(this);
                        measurementTable.StyleTableCell.Font = m_TeenyFont;
                        measurementTable.StyleTableCell.Padding = new UnitRectangle(TABLE_CELL_PADDING_WITH_LINE,
                                                                                    TABLE_CELL_PADDING_WITH_LINE,
                                                                                    TABLE_CELL_PADDING_WITH_LINE,
                                                                                    TABLE_CELL_PADDING_WITH_LINE,
                                                                                    UnitTypeEnum.Auto);
                        measurementTable.Columns.AddSome(10);
                        measurementTable.Columns[0].WidthStr = "22%";
                        measurementTable.Columns[1].WidthStr = "9%";
                        measurementTable.Columns[2].WidthStr = "9%";
                        measurementTable.Columns[3].WidthStr = "9%";
                        measurementTable.Columns[4].WidthStr = "9%";
                        measurementTable.Columns[5].WidthStr = "9%";
                        measurementTable.Columns[6].WidthStr = "9%";
                        measurementTable.Columns[7].WidthStr = "9%";
                        measurementTable.Columns[8].WidthStr = "9%";
                        measurementTable.Columns[9].WidthStr = "6%";

                        #region measurement table header row

                        // Header row is centred and bold, with the name and unit columns
                        // left-aligned to match the data rows beneath them.
                        measurementTable.Body.Rows.AddSome(1);
                        measurementTable.Body.Rows[0].StyleTableCell.Font = m_TeenyFontBold;
                        measurementTable.Body.Rows[0].StyleTableCell.TextAlignHorz = AlignHorzEnum.Center;
                        measurementTable.Body.Cell(0, 0).StyleTableCell.TextAlignHorz = AlignHorzEnum.Left;
                        measurementTable.Body.Cell(0, 1).StyleTableCell.TextAlignHorz = AlignHorzEnum.Left;
                        measurementTable.Body.Cell(0, 9).StyleTableCell.TextAlignHorz = AlignHorzEnum.Center;
                        measurementTable.Body.Cell(0, 0).RenderText.Text =
                            m_ResourceManager.GetString("Measuring values").ToString();
                        measurementTable.Body.Cell(0, 1).RenderText.Text =
                            m_ResourceManager.GetString("Unit");
                        measurementTable.Body.Cell(0, 2).RenderText.Text =
                            m_ResourceManager.GetString("Value");
                        measurementTable.Body.Cell(0, 3).RenderText.Text = m_ResourceManager.GetString("Min");
                        measurementTable.Body.Cell(0, 4).RenderText.Text = m_ResourceManager.GetString("Max");
                        measurementTable.Body.Cell(0, 5).RenderText.Text = m_ResourceManager.GetString("Avg");
                        measurementTable.Body.Cell(0, 6).RenderText.Text =
                            m_ResourceManager.GetString("Setpoint");
                        measurementTable.Body.Cell(0, 7).RenderText.Text =
                            m_ResourceManager.GetString("LimitLo");
                        measurementTable.Body.Cell(0, 8).RenderText.Text =
                            m_ResourceManager.GetString("LimitHi");
                        measurementTable.Body.Cell(0, 9).RenderText.Text = m_ResourceManager.GetString("OK");

                        #endregion

                        #region measurement table rows

                        // Rows are read from the live measurement table of the numeric screen on
                        // the main form, so that form must exist when the report is built.
                        Hashtable aScreenTable = ModernMainForm.GetSingle().NumericScreen.TableMeasurement.ScreenRowsTable;
                        // The Hashtable is read by integer keys 0 to Count-1; rows are expected
                        // under exactly those keys, and a missing key yields null, which the cast
                        // lets through and the visibility check below then dereferences.
                        for (int aIndex = 0; aIndex < aScreenTable.Count; aIndex++)
                        {
                            NumericRow aNumericRow = (NumericRow) aScreenTable[aIndex];
                            // Rows hidden on screen are left out, so the printed table lists only
                            // what the operator currently sees.
                            if (!aNumericRow.isVisible)
                            {
                                continue;
                            }
                            // Each visible row appends a new last row; Rows.Count - 1 is used
                            // throughout to address it, with numbers right-aligned and name, unit
                            // and OK set to their own alignment.
                            measurementTable.Body.Rows.AddSome(1);
                            measurementTable.Body.Rows[measurementTable.Body.Rows.Count - 1].StyleTableCell.TextAlignHorz =
                                AlignHorzEnum.Right;
                            measurementTable.Body.Cell(measurementTable.Body.Rows.Count - 1, 0).
                                StyleTableCell.TextAlignHorz = AlignHorzEnum.Left;
                            measurementTable.Body.Cell(measurementTable.Body.Rows.Count - 1, 1).
                                StyleTableCell.TextAlignHorz = AlignHorzEnum.Left;
                            measurementTable.Body.Cell(measurementTable.Body.Rows.Count - 1, 9).
                                StyleTableCell.TextAlignHorz = AlignHorzEnum.Center;
                            // All values are copied as the screen row already formats them, so
                            // units and decimals match the display.
                            measurementTable.Body.Cell(measurementTable.Body.Rows.Count - 1, 0).
                                RenderText.Text = aNumericRow.MeasureValue;
                            measurementTable.Body.Cell(measurementTable.Body.Rows.Count - 1, 1).
                                RenderText.Text = aNumericRow.Unit;
                            measurementTable.Body.Cell(measurementTable.Body.Rows.Count - 1, 2).
                                RenderText.Text = aNumericRow.Value;
                            measurementTable.Body.Cell(measurementTable.Body.Rows.Count - 1, 3).
                                RenderText.Text = aNumericRow.Min;
                            measurementTable.Body.Cell(measurementTable.Body.Rows.Count - 1, 4).
                                RenderText.Text = aNumericRow.Max;
                            measurementTable.Body.Cell(measurementTable.Body.Rows.Count - 1, 5).
                                RenderText.Text = aNumericRow.Avg;
                            measurementTable.Body.Cell(measurementTable.Body.Rows.Count - 1, 6).
                                RenderText.Text = aNumericRow.Setpoint;
                            measurementTable.Body.Cell(measurementTable.Body.Rows.Count - 1, 7).
                                RenderText.Text = aNumericRow.LimitLo;
                            measurementTable.Body.Cell(measurementTable.Body.Rows.Count - 1, 8).
                                RenderText.Text = aNumericRow.LimitHi;
                            // The OK column is filled only when limits are met; a failed row
                            // simply leaves that cell blank.
                            if (aNumericRow.LimitsOK)
                            {
                                // Auto height is turned off and the OK cell gets the height string
                                // of the name cell, so the stretched check mark matches the text
                                // height instead of enlarging the row.
                                measurementTable.Body.Rows[measurementTable.Body.Rows.Count - 1].AutoHeight = false;
                                measurementTable.Body.Cell(measurementTable.Body.Rows.Count - 1, 9).AutoHeight = false;
                                measurementTable.Body.Cell(measurementTable.Body.Rows.Count - 1, 9).AutoWidth = false;
                                measurementTable.Body.Cell(measurementTable.Body.Rows.Count - 1, 9).HeightStr =
                                    measurementTable.Body.Cell(measurementTable.Body.Rows.Count - 1, 0).HeightStr;
                                measurementTable.Body.Cell(measurementTable.Body.Rows.Count - 1, 9).RenderObject =
                                    numericCheckTrueImage;
                            }
                        }

                        // The measurement table is appended even if no screen row is visible, in
                        // which case it shows only its header row.
                        RenderBlock(measurementTable);

                        #endregion

                        AdvanceBlockFlow("5mm");

                        #region respiratory monitoring table

                        // Monitoring table repeats the measurement table's layout, fonts and
                        // column widths so both line up on the page.
                        RenderTable monitoringTable = new RenderTable(this);
                        monitoringTable.StyleTableCell.Font = m_TeenyFont;
                        monitoringTable.StyleTableCell.Padding = new UnitRectangle(TABLE_CELL_PADDING_WITH_LINE,
                                                                                   TABLE_CELL_PADDING_WITH_LINE,
                                                                                   TABLE_CELL_PADDING_WITH_LINE,
                                                                                   TABLE_CELL_PADDING_WITH_LINE,
                                                                                   UnitTypeEnum.Auto);
                        monitoringTable.Columns.AddSome(10);
                        monitoringTable.Columns[0].WidthStr = "22%";
                        monitoringTable.Columns[1].WidthStr = "9%";
                        monitoringTable.Columns[2].WidthStr = "9%";
                        monitoringTable.Columns[3].WidthStr = "9%";
                        monitoringTable.Columns[4].WidthStr = "9%";
                        monitoringTable.Columns[5].WidthStr = "9%";
                        monitoringTable.Columns[6].WidthStr = "9%";
                        monitoringTable.Columns[7].WidthStr = "9%";
                        monitoringTable.Columns[8].WidthStr = "9%";
                        monitoringTable.Columns[9].WidthStr = "6%";

                        #region respiratory monitoring table first row

                        monitoringTable.Body.Rows.AddSome(1);
                        monitoringTable.Body.Rows[0].StyleTableCell.Font = m_TeenyFontBold;
                        monitoringTable.Body.Rows[0].StyleTableCell.TextAlignHorz = AlignHorzEnum.Center;
                        monitoringTable.Body.Cell(0, 0).StyleTableCell.TextAlignHorz = AlignHorzEnum.Left;
                        monitoringTable.Body.Cell(0, 1).StyleTableCell.TextAlignHorz = AlignHorzEnum.Left;
                        monitoringTable.Body.Cell(0, 9).StyleTableCell.TextAlignHorz = AlignHorzEnum.Center;
                        monitoringTable.Body.Cell(0, 0).RenderText.Text =
                            m_ResourceManager.GetString("Monitoring values");
                        monitoringTable.Body.Cell(0, 1).RenderText.Text = m_ResourceManager.GetString("Unit");
                        monitoringTable.Body.Cell(0, 2).RenderText.Text = m_ResourceManager.GetString("Value");
                        monitoringTable.Body.Cell(0, 3).RenderText.Text = m_ResourceManager.GetString("Min");
                        monitoringTable.Body.Cell(0, 4).RenderText.Text = m_ResourceManager.GetString("Max");
                        monitoringTable.Body.Cell(0, 5).RenderText.Text = m_ResourceManager.GetString("Avg");
                        monitoringTable.Body.Cell(0, 6).RenderText.Text = m_ResourceManager.GetString("Setpoint");
                        monitoringTable.Body.Cell(0, 7).RenderText.Text = m_ResourceManager.GetString("LimitLo");
                        monitoringTable.Body.Cell(0, 8).RenderText.Text = m_ResourceManager.GetString("LimitHi");
                        monitoringTable.Body.Cell(0, 9).RenderText.Text = m_ResourceManager.GetString("OK");

                        #endregion

                        // Reuses the same local to read the respiratory rows; each entry is cast
                        // to NumericMonitoringRow, so the two screen tables must hold their own
                        // row types.
                        aScreenTable = ModernMainForm.GetSingle().NumericScreen.TableRespiratory.ScreenRowsTable;
                        for (int aIndex = 0; aIndex < aScreenTable.Count; aIndex++)
                        {
                            // Same handling as the measurement rows: hidden rows skipped, visible
                            // rows appended with values copied as displayed.
                            NumericMonitoringRow aNumericMonitoringRow = (NumericMonitoringRow) aScreenTable[aIndex];
                            if (!aNumericMonitoringRow.isVisible)
                            {
                                continue;
                            }
                            monitoringTable.Body.Rows.AddSome(1);
                            monitoringTable.Body.Rows[monitoringTable.Body.Rows.Count - 1].StyleTableCell.TextAlignHorz =
                                AlignHorzEnum.Right;
                            monitoringTable.Body.Cell(monitoringTable.Body.Rows.Count - 1, 0).
                                StyleTableCell.TextAlignHorz = AlignHorzEnum.Left;
                            monitoringTable.Body.Cell(monitoringTable.Body.Rows.Count - 1, 1).
                                StyleTableCell.TextAlignHorz = AlignHorzEnum.Left;
                            monitoringTable.Body.Cell(monitoringTable.Body.Rows.Count - 1, 9).
                                StyleTableCell.TextAlignHorz = AlignHorzEnum.Center;
                            monitoringTable.Body.Cell(monitoringTable.Body.Rows.Count - 1, 0).
                                RenderText.Text = aNumericMonitoringRow.MeasureValue;
                            monitoringTable.Body.Cell(monitoringTable.Body.Rows.Count - 1, 1).
                                RenderText.Text = aNumericMonitoringRow.Unit;
                            monitoringTable.Body.Cell(monitoringTable.Body.Rows.Count - 1, 2).
                                RenderText.Text = aNumericMonitoringRow.Value;
                            monitoringTable.Body.Cell(monitoringTable.Body.Rows.Count - 1, 3).
                                RenderText.Text = aNumericMonitoringRow.Min;
                            monitoringTable.Body.Cell(monitoringTable.Body.Rows.Count - 1, 4).
                                RenderText.Text = aNumericMonitoringRow.Max;
                            monitoringTable.Body.Cell(monitoringTable.Body.Rows.Count - 1, 5).
                                RenderText.Text = aNumericMonitoringRow.Avg;
                            monitoringTable.Body.Cell(monitoringTable.Body.Rows.Count - 1, 6).
                                RenderText.Text = aNumericMonitoringRow.Setpoint;
                            monitoringTable.Body.Cell(monitoringTable.Body.Rows.Count - 1, 7).
                                RenderText.Text = aNumericMonitoringRow.LimitLo;
                            monitoringTable.Body.Cell(monitoringTable.Body.Rows.Count - 1, 8).
                                RenderText.Text = aNumericMonitoringRow.LimitHi;
                            // As above, only rows within limits receive the shared check mark
                            // image, sized to the name cell height.
                            if (aNumericMonitoringRow.LimitsOK)
                            {
                                monitoringTable.Body.Rows[monitoringTable.Body.Rows.Count - 1].AutoHeight = false;
                                monitoringTable.Body.Cell(monitoringTable.Body.Rows.Count - 1, 9).AutoHeight = false;
                                monitoringTable.Body.Cell(monitoringTable.Body.Rows.Count - 1, 9).AutoWidth = false;
                                monitoringTable.Body.Cell(monitoringTable.Body.Rows.Count - 1, 9).HeightStr =
                                    monitoringTable.Body.Cell(monitoringTable.Body.Rows.Count - 1, 0).HeightStr;
                                monitoringTable.Body.Cell(monitoringTable.Body.Rows.Count - 1, 9).RenderObject =
                                    numericCheckTrueImage;
                            }
                        }

                        // Appended with a trailing gap, so the comment section starts 5 mm below
                        // the monitoring table.
                        RenderBlock(monitoringTable);
                        AdvanceBlockFlow("5mm");

                        #endregion
                    }
                    #endregion Numerics
                    break;

                #endregion

                #region Trend

                // Trend report: one large snapshot of the trending control at 926 by 694 pixels,
                // scaled to body width, followed by a single-cell line with the trend start time.
                case ReportType.Trend:
                    TrendingUserControl aControl = TrendingUserControl.GetInstance();
                    Image image1 = aControl.GetSnapShotImage(926, 694);
                    RenderBlockImage(image1, BodyAreaSize.Width, 0, Style);
                    // Borderless one-cell table used as a padded caption line beneath the trend
                    // image.
                    RenderTable trendStartTimeTable = new RenderTable(this);
                    trendStartTimeTable.Style.Borders.AllEmpty = true;
                    trendStartTimeTable.StyleTableCell.BorderTableHorz.Empty = true;
                    trendStartTimeTable.StyleTableCell.BorderTableVert.Empty = true;
                    trendStartTimeTable.StyleTableCell.Padding = new UnitRectangle(TABLE_CELL_PADDING_NO_LINE,
                                                                                   TABLE_CELL_PADDING_LARGE,
                                                                                   TABLE_CELL_PADDING_NO_LINE,
                                                                                   TABLE_CELL_PADDING_LARGE,
                                                                                   UnitTypeEnum.Auto);
                    trendStartTimeTable.Columns.AddSome(1);
                    trendStartTimeTable.Columns[0].WidthStr = "100%";
                    trendStartTimeTable.Body.Rows.AddSome(1);
                    // Start time is read as stored in the session settings, not from the report
                    // settings, and printed after a localized label and a colon.
                    trendStartTimeTable.Body.Cell(0, 0).RenderText.Text =
                        (m_ResourceManager.GetString("Starttime") + ": " +
                         (SettingsFactory.GetNamedSettings("SessionSettings").GetStringValue("TrendStartTime")));
                    RenderBlock(trendStartTimeTable);
                    break;

                #endregion
            }

            #endregion

            #region Comment

            // Comment section appears when there is comment text, or when blank writing lines are
            // requested, or both.
            string aCommentString = m_ReportSettings.GetStringValue("Comment");
            const int COULUMN_COUNT_COMMENT = 2;
            int aCommentEmptyLines = m_ReportSettings.GetIntValue("CommentEmptyLines");
            // Either condition alone is enough; with an empty comment and zero empty lines the
            // whole table and its gap are skipped.
            if (aCommentString.Length > 0 | aCommentEmptyLines > 0)
            {
                RenderTable commentTable = new RenderTable(this);
                commentTable.Style.Borders.AllEmpty = true;
                commentTable.StyleTableCell.BorderTableHorz.Empty = true;
                commentTable.StyleTableCell.BorderTableVert.Empty = true;
                commentTable.StyleTableCell.Padding = new UnitRectangle(TABLE_CELL_PADDING_NO_LINE,
                                                                        TABLE_CELL_PADDING_LARGE,
                                                                        TABLE_CELL_PADDING_NO_LINE,
                                                                        TABLE_CELL_PADDING_LARGE,
                                                                        UnitTypeEnum.Auto);
                commentTable.Columns.AddSome(COULUMN_COUNT_COMMENT);
                commentTable.Columns[0].WidthStr = "28%";
                commentTable.Columns[1].WidthStr = "72%";
                commentTable.Body.Rows.AddSome(1);
                commentTable.Body.Cell(0, 0).RenderText.Text = m_ResourceManager.GetString("Comments");
                // With text, the first row shows it without an underline; without text, the first
                // row is itself a blank underlined line and counts as one of the requested empty
                // lines.
                if (aCommentString.Length > 0)
                {
                    commentTable.Body.Cell(0, 1).RenderText.Text = aCommentString;
                    commentTable.Body.Cell(0, 1).Style.Borders.Bottom.Empty = true;
                }
                else
                {
                    commentTable.Body.Cell(0, 1).RenderText.Text = " ";
                    commentTable.Body.Cell(0, 1).Style.Borders.Bottom.Empty = false;
                    // Example: empty comment and CommentEmptyLines 3 gives one underlined first
                    // row, the counter drops to 2, and the loop adds two more, three lines in
                    // total. With comment text and 2 lines, the text row is followed by two
                    // underlined rows.
                    aCommentEmptyLines--;
                }
                // Each added row goes at index aEmptyLine + 1, directly after the first row; cells
                // get a single space so the rows keep their height, and only column 1 is
                // underlined as a writing line.
                for (int aEmptyLine = 0; aEmptyLine < aCommentEmptyLines; aEmptyLine++)
                {
                    commentTable.Body.Rows.AddSome(1);
                    commentTable.Body.Cell(aEmptyLine + 1, 0).RenderText.Text = " ";
                    commentTable.Body.Cell(aEmptyLine + 1, 1).RenderText.Text = " ";
                    commentTable.Body.Cell(aEmptyLine + 1, 1).Style.Borders.Bottom.Empty = false;
                }
                RenderBlock(commentTable);
                AdvanceBlockFlow("5mm");
            }

            #endregion

            #region Operator

            // Operator block: date, operator name, a spacer row and a signature row whose value
            // cell is underlined as the line to sign on.
            RenderTable operatorTable = new RenderTable(this);
            operatorTable.Style.Borders.AllEmpty = true;
            operatorTable.StyleTableCell.BorderTableHorz.Empty = true;
            operatorTable.StyleTableCell.BorderTableVert.Empty = true;
            operatorTable.StyleTableCell.Padding = new UnitRectangle(TABLE_CELL_PADDING_NO_LINE,
                                                                     TABLE_CELL_PADDING_LARGE,
                                                                     TABLE_CELL_PADDING_NO_LINE,
                                                                     TABLE_CELL_PADDING_LARGE,
                                                                     UnitTypeEnum.Auto);
            operatorTable.Columns.AddSome(2);
            operatorTable.Columns[0].WidthStr = "28%";
            // The two columns cover 70% of the width, keeping the signature line shorter than the
            // full body.
            operatorTable.Columns[1].WidthStr = "42%";
            // Four fixed rows; row 2 is a spacer holding single spaces so it keeps its height and
            // separates the name from the signature line.
            operatorTable.Body.Rows.AddSome(4);
            operatorTable.Body.Cell(0, 0).RenderText.Text = m_ResourceManager.GetString("Date");
            operatorTable.Body.Cell(0, 1).RenderText.Text = m_DateString;
            operatorTable.Body.Cell(1, 0).RenderText.Text = m_ResourceManager.GetString("OperatorTester");
            operatorTable.Body.Cell(1, 1).RenderText.Text = m_ReportSettings.GetStringValue("Operator");
            operatorTable.Body.Cell(2, 0).RenderText.Text = " ";
            operatorTable.Body.Cell(2, 1).RenderText.Text = " ";
            operatorTable.Body.Cell(3, 0).RenderText.Text = m_ResourceManager.GetString("Signature");
            operatorTable.Body.Cell(3, 1).RenderText.Text = " ";
            // Only the signature value cell gets a bottom border, drawing the line to sign on.
            operatorTable.Body.Cell(3, 1).Style.Borders.Bottom.Empty = false;
            RenderBlock(operatorTable);

            // Closes the body flow opened by StartDoc; nothing may be rendered to the body after
            // this call.
            EndDoc();

            #endregion
        }

        #region Component Designer generated code

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof (StandardReportDocument));
            imlReport = new ImageList(components);
            //
            // imlReport
            //
            imlReport.ImageSize = new Size(16, 16);
            imlReport.ImageStream = (ImageListStreamer) resources.GetObject("imlReport.ImageStream");
            imlReport.TransparentColor = Color.Transparent;
            //
            // ReportDocument based on C1PrintDocument
            //
            ColumnSpacingUnit.DefaultType = true;
            ColumnSpacingUnit.UnitValue = "0.5in";
        }

        #endregion

        /// <summary>
        /// Renders a centred, large bold title as a borderless one-cell table spanning the full
        /// width, appended to the body flow, so it must be called between StartDoc and EndDoc.
        /// </summary>
        private void RenderTitle(string Text)
        {
            RenderTable titleTable = new RenderTable(this);
            titleTable.Style.Borders.AllEmpty = true;
            titleTable.StyleTableCell.Font = m_LargeFontBold;
            titleTable.StyleTableCell.Padding = new UnitRectangle(TABLE_CELL_PADDING_NO_LINE, TABLE_CELL_PADDING_NO_LINE,
                                                                  TABLE_CELL_PADDING_NO_LINE, TABLE_CELL_PADDING_NO_LINE,
                                                                  UnitTypeEnum.Auto);
            titleTable.Columns.AddSome(1);
            titleTable.Columns[0].StyleTableCell.TextAlignHorz = AlignHorzEnum.Center;
            titleTable.Columns[0].WidthStr = "100%";
            titleTable.Body.Rows.AddSome(1);
            titleTable.Body.Cell(0, 0).RenderText.Text = Text;
            RenderBlock(titleTable);
        }

        /// <summary>
        /// Returns the whole seconds elapsed since 1970-01-01 as a decimal string; the fractional
        /// part is cut off by the int cast.
        /// </summary>
        private string GetUniqueId()
        {
            // UtcNow keeps the id independent of local time zone; e.g. 1700000000.7 seconds after
            // the epoch becomes "1700000000", so two reports built within the same second share
            // the same id.
            return ((int) ((DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds)).ToString();
        }
    }
}
