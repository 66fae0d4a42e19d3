/*
 * Builds a printable report on a C1PrintDocument from the report settings, localized strings, the
 * connected device and live screen data. The constructor loads the image list, reads settings and
 * fixes the date strings, then FillDocument runs one fixed sequence: page setup, page header, page
 * footer, then the body between StartDoc and EndDoc. The body always has a title, a test-equipment
 * table, a customer table, an optional comments block and a signature block. Between the customer
 * table and the comments it adds either curve snapshots and measurement/monitoring tables, or a
 * trend image with its start time, depending on the ReportType passed in.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using C1.C1PrintDocument;

using telvarel.FlowLab.Settings;
using telvarel.FlowLab.Gui.Language;
using telvarel.FlowLab.Reports;

namespace telvarel.FlowLab.Gui.Reports
{
    /// <summary>
    /// Fills the whole document once, from inside the constructor, so a new instance is needed for
    /// every report.
    /// </summary>
    public class StandardReportDocument : C1PrintDocument
    {
        /// <summary>
        /// Cell paddings, always applied with UnitTypeEnum.Mm. The 0.5 mm value goes on sides that
        /// carry a border line, 0 on sides without one, and 1 mm around free-standing text rows.
        /// </summary>
        private const double TABLE_CELL_PADDING_NO_LINE = 0;
        private const double TABLE_CELL_PADDING_WITH_LINE = 0.5;
        private const double TABLE_CELL_PADDING_LARGE = 1;

        /// <summary>
        /// Named settings "ReportSettings"; every text, flag and count read from settings in this
        /// class comes from here, except the trend start time.
        /// </summary>
        private SettingsIfc m_ReportSettings;
        private LanguageResourceManager m_ResourceManager;

        /// <summary>
        /// Segoe UI in four point sizes (8, 10, 12, 14), each regular and bold; the 10 pt regular
        /// font is the document default set in InitPageSettings.
        /// </summary>
        private readonly Font m_TeenyFont       = new Font("Segoe UI", 8, FontStyle.Regular, GraphicsUnit.Point);
        private readonly Font m_TeenyFontBold   = new Font("Segoe UI", 8, FontStyle.Bold, GraphicsUnit.Point);
        private readonly Font m_SmallFont       = new Font("Segoe UI", 10, FontStyle.Regular, GraphicsUnit.Point);
        private readonly Font m_SmallFontBold   = new Font("Segoe UI", 10, FontStyle.Bold, GraphicsUnit.Point);
        private readonly Font m_MediumFont      = new Font("Segoe UI", 12, FontStyle.Regular, GraphicsUnit.Point);
        private readonly Font m_MediumFontBold  = new Font("Segoe UI", 12, FontStyle.Bold, GraphicsUnit.Point);
        private readonly Font m_LargeFont       = new Font("Segoe UI", 14, FontStyle.Regular, GraphicsUnit.Point);
        private readonly Font m_LargeFontBold   = new Font("Segoe UI", 14, FontStyle.Bold, GraphicsUnit.Point);

        /// <summary>
        /// Both are formatted once in the constructor, so the page footer on every page and the
        /// signature block show the same moment even if rendering takes time.
        /// </summary>
        private string      m_DateString;
        private string      m_DateTimeString;

        /// <summary>
        /// Created in InitializeComponent from the class resources; image 0 is the mark drawn in
        /// the OK column of the numeric tables.
        /// </summary>
        private System.Windows.Forms.ImageList imlReport;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// InitializeComponent must run first because FillBody reads imlReport. The date strings
        /// use localized format strings ("DateFormat01A", "DateTimeFormat01A") and must be set
        /// before FillDocument, which reads them.
        /// </summary>
        public StandardReportDocument(ReportType reportType)
        {
            this.InitializeComponent();

            m_ReportSettings = SettingsFactory.GetNamedSettings("ReportSettings");
            m_ResourceManager = LanguageResourceManager.GetInstance();
            m_DateString = DateTime.Now.ToString(m_ResourceManager.GetString("DateFormat01A"));
            m_DateTimeString = DateTime.Now.ToString(m_ResourceManager.GetString("DateTimeFormat01A"));

            FillDocument(reportType);
        }

        /// <summary>
        /// The header and footer are assigned before FillBody calls StartDoc, so they are already
        /// in place when body content starts to flow onto pages.
        /// </summary>
        private void FillDocument(ReportType ReportType)
        {
            InitPageSettings();
            FillHeader();
            FillFooter();
            FillBody(ReportType);
        }

        /// <summary>
        /// Sets margins and default fonts and passes the same page settings to the header and
        /// footer documents.
        /// </summary>
        private void InitPageSettings()
        {
            // The left margin is twice the other three.
            this.PageSettings.Margins.Left   = 100;
            this.PageSettings.Margins.Right  =  50;
            this.PageSettings.Margins.Top    =  50;
            this.PageSettings.Margins.Bottom =  50;
            this.Style.Font = m_SmallFont;
            this.StyleTableCell.Font = m_SmallFont;
            // The header and footer are laid out against the same page settings as the body, so
            // their widths follow these margins.
            this.PageHeader.Document.PageSettings = this.PageSettings;
            this.PageFooter.Document.PageSettings = this.PageSettings;
        }

        /// <summary>
        /// The page header is a one-row, two-column table: company name on the left and the report
        /// logo on the right, underlined by the table's bottom border.
        /// </summary>
        private void FillHeader()
        {
            RenderTable tblHeader = new RenderTable(this);
            tblHeader.StyleTableCell.Font = m_LargeFontBold;
            // Only the bottom padding is non-zero, leaving 0.5 mm between the text and the
            // underline drawn below.
            tblHeader.StyleTableCell.Padding = new UnitRectangle(0, 0, 0, TABLE_CELL_PADDING_WITH_LINE, UnitTypeEnum.Mm);
            tblHeader.Style.Borders.AllEmpty = true;
            // All table borders are cleared first, then only the bottom one is turned back on, so
            // the header has a single horizontal line.
            tblHeader.Style.Borders.Bottom.Empty = false;
            tblHeader.StyleTableCell.BorderTableHorz.Empty = true;
            tblHeader.StyleTableCell.BorderTableVert.Empty = true;
            tblHeader.StyleTableCell.ImageAlign.AlignHorz = ImageAlignHorzEnum.Left;
            tblHeader.StyleTableCell.ImageAlign.AlignVert = ImageAlignVertEnum.Top;
            tblHeader.StyleTableCell.ImageAlign.KeepAspectRatio = true;

            // With "ImageAutoScale" on, the logo stretches to fill its cell (keeping aspect
            // ratio); otherwise it is drawn at its own size, aligned top-left.
            if (m_ReportSettings.GetBoolValue("ImageAutoScale") == true)
            {
                tblHeader.StyleTableCell.ImageAlign.StretchHorz = true;
                tblHeader.StyleTableCell.ImageAlign.StretchVert = true;
            }
            else
            {
                tblHeader.StyleTableCell.ImageAlign.StretchHorz = false;
                tblHeader.StyleTableCell.ImageAlign.StretchVert = false;
            }

            // Columns split 60/40; text in column 0 is left-aligned and column 1 is right-aligned.
            tblHeader.Columns.AddSome(2);
            tblHeader.Columns[0].StyleTableCell.TextAlignHorz = AlignHorzEnum.Left;
            tblHeader.Columns[0].WidthStr = "60%";
            tblHeader.Columns[1].StyleTableCell.TextAlignHorz = AlignHorzEnum.Right;
            tblHeader.Columns[1].WidthStr = "40%";
            
            tblHeader.Body.Rows.AddSome(1);
            TableRow row = tblHeader.Body.Rows[0];
            // Auto height is on while the company text cell is set up, so its height can come from
            // the text, and turned off below before the logo is added.
            row.AutoHeight = true;

            //Render Text only
            tblHeader.Body.Cell(0, 0).AutoHeight = true;
            tblHeader.Body.Cell(0, 0).AutoWidth = true;
            tblHeader.Body.Cell(0, 0).RenderText.Text = m_ReportSettings.GetStringValue("Company");

            //Render Image, but maximum to text height
            PageHeader.HeightUnit.Type = UnitTypeEnum.Mm;
            // Both the header and the text cell are switched to millimetres before their heights
            // are read and written, so the "+ 5" and "- 2" adjustments below are in mm.
            tblHeader.Body.Cell(0, 0).HeightUnit.Type = UnitTypeEnum.Mm;
            // The page header is the company text height plus 5 mm.
            PageHeader.Height = tblHeader.Body.Cell(0, 0).Height + 5;

            //Render Image
            row.AutoHeight = false;
            // The logo comes from the ReportLogo singleton, so every report uses whatever image it
            // holds at build time.
            RenderImage img1 = new RenderImage(this);
            img1.Image = ReportLogo.getInstance().Image;
            tblHeader.Body.Cell(0, 1).AutoHeight = false;
            tblHeader.Body.Cell(0, 1).AutoWidth = false;
            tblHeader.Body.Cell(0, 1).HeightUnit.Type = UnitTypeEnum.Mm;
            // The logo cell is 2 mm shorter than the text cell and never negative. For example, a
            // 7 mm text cell gives a 5 mm logo cell; a 1.5 mm text cell gives 0.
            tblHeader.Body.Cell(0, 1).Height = Math.Max(tblHeader.Body.Cell(0, 0).Height - 2, 0);
            tblHeader.Body.Cell(0, 1).RenderObject = img1;

            //Render Page
            PageHeader.RenderObject = tblHeader;
        }

        /// <summary>
        /// The page footer is a one-row table split 25/50/25: page counter, title, print timestamp,
        /// with only its top border drawn.
        /// </summary>
        private void FillFooter()
        {
            RenderTable tblFooter = new RenderTable(this);
            tblFooter.StyleTableCell.Font = m_SmallFont;
            // Only the top padding is 0.5 mm, leaving room below the border line drawn above the
            // footer text.
            tblFooter.StyleTableCell.Padding = new UnitRectangle(0, TABLE_CELL_PADDING_WITH_LINE, 0, TABLE_CELL_PADDING_NO_LINE, UnitTypeEnum.Mm);
            tblFooter.Style.Borders.AllEmpty = true;
            tblFooter.Style.Borders.Top.Empty = false;
            tblFooter.StyleTableCell.BorderTableHorz.Empty = true;
            tblFooter.StyleTableCell.BorderTableVert.Empty = true;
            tblFooter.Columns.AddSome(3);
            tblFooter.Columns[0].StyleTableCell.TextAlignHorz = AlignHorzEnum.Left;
            tblFooter.Columns[0].WidthStr = "25%";
            tblFooter.Columns[1].StyleTableCell.TextAlignHorz = AlignHorzEnum.Center;
            tblFooter.Columns[1].WidthStr = "50%";
            tblFooter.Columns[2].StyleTableCell.TextAlignHorz = AlignHorzEnum.Right;
            tblFooter.Columns[2].WidthStr = "25%";
            tblFooter.Body.Rows.AddSome(1);
            
            // The [@@PageNo@@] and [@@PageCount@@] tags are C1 tags filled in per page during
            // rendering, so one table serves every page.
            tblFooter.Body.Cell(0, 0).RenderText.Text = m_ResourceManager.GetString("Page") + " [@@PageNo@@] " + m_ResourceManager.GetString("Page_of") + " [@@PageCount@@]";

            // With "PrintUniqueId" on, the middle cell reads like "<Title> / <Id>=<seconds>",
            // where the id is taken once, here, for the whole document.
            if (m_ReportSettings.GetBoolValue("PrintUniqueId") == true)
            {
                tblFooter.Body.Cell(0, 1).RenderText.Text = m_ReportSettings.GetStringValue("Title") + " / " + m_ResourceManager.GetString("Id") + "=" + GetUniqueId();
            }
            else
            {
                tblFooter.Body.Cell(0, 1).RenderText.Text = m_ReportSettings.GetStringValue("Title");
            }  
            
            // The right cell shows the date and time fixed in the constructor.
            tblFooter.Body.Cell(0, 2).RenderText.Text = m_DateTimeString;

            tblFooter.Body.Cell(0, 0).HeightUnit.Type = UnitTypeEnum.Mm;
            PageFooter.HeightUnit.Type = UnitTypeEnum.Mm;
            // As in the header, the cell unit is set to mm first; the footer is the text height
            // plus 5 mm, with its content centred vertically.
            PageFooter.Height = tblFooter.Body.Cell(0, 0).Height + 5;
            PageFooter.Style.AlignChildrenVert = AlignVertEnum.Center;
            PageFooter.RenderObject = tblFooter;

        }

        /// <summary>
        /// Renders all body content in flow order between StartDoc and EndDoc. Each RenderBlock or
        /// AdvanceBlockFlow places its output below the previous one, so the order of the calls
        /// here is the order on the page.
        /// </summary>
        private void FillBody(ReportType ReportType)
        {
            //Init Document
            StyleTableCell.ImageAlign.AlignHorz = ImageAlignHorzEnum.Center;
            // These document-wide cell image settings apply to body tables that set no image
            // alignment of their own, including the OK marks in the numeric tables.
            StyleTableCell.ImageAlign.AlignVert = ImageAlignVertEnum.Center;
            StyleTableCell.ImageAlign.KeepAspectRatio = true;
            StyleTableCell.ImageAlign.StretchHorz = true;
            StyleTableCell.ImageAlign.StretchVert = true;
            // Body rendering starts here; everything up to EndDoc goes into the document flow.
            StartDoc();

            //Put Title
            RenderTitle(m_ReportSettings.GetStringValue("Title"));

            //Insert Space
            AdvanceBlockFlow("5mm");

            #region Testequipment

            //Init Table and Style of Table
            RenderTable tblTestEquipment = new RenderTable(this);
            // Test-equipment table. All borders are cleared, and the ones re-enabled below draw a
            // box around columns 1 and 2 only, leaving the heading in column 0 unboxed.
            tblTestEquipment.Style.Borders.AllEmpty = true;
            tblTestEquipment.StyleTableCell.BorderTableHorz.Empty = true;
            tblTestEquipment.StyleTableCell.BorderTableVert.Empty = true;
            tblTestEquipment.StyleTableCell.Padding = new UnitRectangle(TABLE_CELL_PADDING_WITH_LINE, 0, TABLE_CELL_PADDING_WITH_LINE, 0, UnitTypeEnum.Mm);

            //Init Rows and Cols of Table
            tblTestEquipment.Columns.AddSome(3);
            // Columns are 28/28/44 percent; the customer and comments tables use the same 28%
            // first column, so their label columns line up.
            tblTestEquipment.Columns[0].WidthStr = "28%";
            tblTestEquipment.Columns[1].WidthStr = "28%";
            tblTestEquipment.Columns[2].WidthStr = "44%";
            // Left border of column 1 and right border of column 2 form the box sides; the top and
            // bottom come from cell borders below.
            tblTestEquipment.Columns[1].Style.Borders.Left.Empty = false;
            tblTestEquipment.Columns[2].Style.Borders.Right.Empty = false;
            // Three rows. The bottom-border cells further down use row index 2 literally, so
            // changing the row count means updating them too.
            tblTestEquipment.Body.Rows.AddSome(3);

            //Add Padding 
            for (int i = 0; i < tblTestEquipment.Columns.Count; i++)
            {
                // The first row gets 0.5 mm top padding and the last row 0.5 mm bottom padding,
                // keeping text off the box's top and bottom lines.
                tblTestEquipment.Body.Cell(0, i).StyleTableCell.Padding.TopUnit.Type = UnitTypeEnum.Mm;
                tblTestEquipment.Body.Cell(0, i).StyleTableCell.Padding.Top = TABLE_CELL_PADDING_WITH_LINE;

                tblTestEquipment.Body.Cell(tblTestEquipment.Body.Rows.Count - 1, i).StyleTableCell.Padding.BottomUnit.Type = UnitTypeEnum.Mm;
                tblTestEquipment.Body.Cell(tblTestEquipment.Body.Rows.Count - 1, i).StyleTableCell.Padding.Bottom = TABLE_CELL_PADDING_WITH_LINE;
            }

            for (int i = 0; i < tblTestEquipment.Body.Rows.Count; i++)
            {
                tblTestEquipment.Body.Cell(i, 0).StyleTableCell.Padding.LeftUnit.Type = UnitTypeEnum.Mm;
                // Column 0 has no border, so its left padding is cleared to 0.
                tblTestEquipment.Body.Cell(i, 0).StyleTableCell.Padding.Left = TABLE_CELL_PADDING_NO_LINE;
            }

            //Add Borders 
            tblTestEquipment.Body.Cell(0, 1).Style.Borders.Top.Empty = false;
            // Top line on row 0 and bottom line on the last row (2), in box columns 1 and 2 only.
            tblTestEquipment.Body.Cell(0, 2).Style.Borders.Top.Empty = false;
            tblTestEquipment.Body.Cell(2, 1).Style.Borders.Bottom.Empty = false;
            tblTestEquipment.Body.Cell(2, 2).Style.Borders.Bottom.Empty = false;

            //Test Equipment: Data 
            tblTestEquipment.Body.Cell(0, 0).RenderText.Text = m_ResourceManager.GetString("TestEquipment");
            // Column 0 holds only the bold section heading in row 0; its other rows stay empty.
            tblTestEquipment.Body.Cell(0, 0).StyleTableCell.Font = m_SmallFontBold;
            tblTestEquipment.Body.Cell(0, 1).RenderText.Text = m_ResourceManager.GetString("TestEquipment");
            // If no device is selected for connection, an empty name is shown instead of failing.
            tblTestEquipment.Body.Cell(0, 2).RenderText.Text = Device.DeviceProxy.GetInstance().DeviceToConnect == null ? "" : Device.DeviceProxy.GetInstance().DeviceToConnect.DeviceName;
            tblTestEquipment.Body.Cell(1, 1).RenderText.Text = m_ResourceManager.GetString("SerialNumber");
            
            // The serial number comes from the device only when that feature is available;
            // otherwise the value typed into the report settings is used.
            if(Model.SoftwareFeatureAvailability.GetInstance().SerialNumberAvailable)
            {
                tblTestEquipment.Body.Cell(1, 2).RenderText.Text = Device.DeviceProxy.GetInstance().SerialNumber;
            }
            else
            {
                tblTestEquipment.Body.Cell(1, 2).RenderText.Text = m_ReportSettings.GetStringValue("TestEquipmentSerialNumber");
            }    
            
            tblTestEquipment.Body.Cell(2, 1).RenderText.Text = m_ResourceManager.GetString("CalibrationDate");
            // A new DateTime is 1 January of year 1, which marks "no calibration date" unless the
            // device supplies one.
            DateTime calibrationdate = new DateTime();

            if(Model.SoftwareFeatureAvailability.GetInstance().CalibrationDateAvailable)
            {   
                calibrationdate = Device.DeviceProxy.GetInstance().LastCalibrationDate;
            }

            // Any year above 1 counts as a real date. For example, if the feature is off,
            // calibrationdate stays in year 1 and the settings text "TestEquipmentCalibrationDate"
            // is printed; a device date is formatted with "DateFormat01A".
            if (calibrationdate.Year > 1)
            {
                tblTestEquipment.Body.Cell(2, 2).RenderText.Text = calibrationdate.ToString(m_ResourceManager.GetString("DateFormat01A"));
            }
            else
            {
                tblTestEquipment.Body.Cell(2, 2).RenderText.Text = m_ReportSettings.GetStringValue("TestEquipmentCalibrationDate");
            }

            //Output
            RenderBlock(tblTestEquipment);

            #endregion

            //Insert Space
            AdvanceBlockFlow("3mm");

            #region Customer

            //Init Table and Style of Table
            RenderTable tblCustomer = new RenderTable(this);
            // Customer table, built the same way as the test-equipment table: heading in column 0
            // and a box around columns 1 and 2.
            tblCustomer.Style.Borders.AllEmpty = true;
            tblCustomer.StyleTableCell.BorderTableHorz.Empty = true;
            tblCustomer.StyleTableCell.BorderTableVert.Empty = true;
            tblCustomer.StyleTableCell.Padding = new UnitRectangle(TABLE_CELL_PADDING_WITH_LINE, 0, TABLE_CELL_PADDING_WITH_LINE, 0, UnitTypeEnum.Mm);

            //Init Rows and Cols of Table
            tblCustomer.Columns.AddSome(3);
            tblCustomer.Columns[0].WidthStr = "28%";
            tblCustomer.Columns[1].WidthStr = "28%";
            tblCustomer.Columns[2].WidthStr = "44%";
            tblCustomer.Columns[1].Style.Borders.Left.Empty = false;
            tblCustomer.Columns[2].Style.Borders.Right.Empty = false;
            // Six rows; the bottom-border cells below use row 5 literally, so they must move if
            // rows are added.
            tblCustomer.Body.Rows.AddSome(6);

            //Add Padding Table
            for (int i = 0; i < tblCustomer.Columns.Count; i++)
            {
                tblCustomer.Body.Cell(0, i).StyleTableCell.Padding.TopUnit.Type = UnitTypeEnum.Mm;
                tblCustomer.Body.Cell(0, i).StyleTableCell.Padding.Top = TABLE_CELL_PADDING_WITH_LINE;

                tblCustomer.Body.Cell(tblCustomer.Body.Rows.Count - 1, i).StyleTableCell.Padding.BottomUnit.Type = UnitTypeEnum.Mm;
                tblCustomer.Body.Cell(tblCustomer.Body.Rows.Count - 1, i).StyleTableCell.Padding.Bottom = TABLE_CELL_PADDING_WITH_LINE;
            }

            for (int i = 0; i < tblCustomer.Body.Rows.Count; i++)
            {
                tblCustomer.Body.Cell(i, 0).StyleTableCell.Padding.LeftUnit.Type = UnitTypeEnum.Mm;
                tblCustomer.Body.Cell(i, 0).StyleTableCell.Padding.Left = TABLE_CELL_PADDING_NO_LINE;
            }

            //Add Borders Table
            tblCustomer.Body.Cell(0, 1).Style.Borders.Top.Empty = false;
            // Top line on row 0 and bottom line on row 5 close the box.
            tblCustomer.Body.Cell(0, 2).Style.Borders.Top.Empty = false;
            tblCustomer.Body.Cell(5, 1).Style.Borders.Bottom.Empty = false;
            tblCustomer.Body.Cell(5, 2).Style.Borders.Bottom.Empty = false;

            //Customer: Data 
            tblCustomer.Body.Cell(0, 0).RenderText.Text = m_ResourceManager.GetString("MeasurementInformation");
            // Only the heading cell in column 0 is bold.
            tblCustomer.Body.Cell(0, 0).StyleTableCell.Font = m_SmallFontBold;
            tblCustomer.Body.Cell(0, 1).RenderText.Text = m_ResourceManager.GetString("Customer");
            // Each row pairs a localized label with a free-text value from the report settings; no
            // value is checked or reformatted.
            tblCustomer.Body.Cell(0, 2).RenderText.Text = m_ReportSettings.GetStringValue("Customer");
            tblCustomer.Body.Cell(1, 1).RenderText.Text = m_ResourceManager.GetString("Department");
            tblCustomer.Body.Cell(1, 2).RenderText.Text = m_ReportSettings.GetStringValue("Department");
            tblCustomer.Body.Cell(2, 1).RenderText.Text = m_ResourceManager.GetString("BrandName");
            tblCustomer.Body.Cell(2, 2).RenderText.Text = m_ReportSettings.GetStringValue("UutBrand");
            tblCustomer.Body.Cell(3, 1).RenderText.Text = m_ResourceManager.GetString("Type");
            tblCustomer.Body.Cell(3, 2).RenderText.Text = m_ReportSettings.GetStringValue("UutType");
            tblCustomer.Body.Cell(4, 1).RenderText.Text = m_ResourceManager.GetString("SerialNumber");
            tblCustomer.Body.Cell(4, 2).RenderText.Text = m_ReportSettings.GetStringValue("UutSerialNumber");
            tblCustomer.Body.Cell(5, 1).RenderText.Text = m_ResourceManager.GetString("OperatingHours");
            tblCustomer.Body.Cell(5, 2).RenderText.Text = m_ReportSettings.GetStringValue("UutOperatingHours");

            //Output
            RenderBlock(tblCustomer);

            #endregion

            //Insert Space
            AdvanceBlockFlow("5mm");

            //Variable for width of curves / numericrow
            SizeF s;

            // Only ActualData and Trend add content here; any other ReportType goes straight to
            // the comments and signature sections.
            switch (ReportType)
            {
                case ReportType.ActualData:
                {
                    #region Curves
                    //Output Curves
                    if (m_ReportSettings.GetBoolValue("OutputCurves"))
                    {
                        // One snapshot per visible plot panel, in the container's order, each
                        // scaled to the body width and followed by 5 mm of space.
                        foreach (Gui.Curves.PlotPanelUserControl ppuc in Gui.Curves.CurvesContainerPanel.getInstance(10, 10).PlotPanels)
                        {
                            if (ppuc.PanelVisible == true)
                            {
                                // Every snapshot is taken at a fixed 568×250 size regardless of
                                // the panel's on-screen size.
                                Image snapShot = ppuc.getSnapShotImage(568, 250);

                                //Get Width of Body
                                s = this.BodyAreaSize;

                                //Render Image
                                RenderBlockImage(snapShot, s.Width, 0, Style);

                                //Insert Space
                                AdvanceBlockFlow("5mm");
                            }
                        }
                    }

                    //Output numerics
                    if (m_ReportSettings.GetBoolValue("OutputNumerics"))
                    {
                        //Images for ok
                        RenderImage okyes = new RenderImage(this);
                        // One RenderImage object is placed in every OK cell of both tables. This
                        // needs imlReport to hold at least one image.
                        okyes.Image = imlReport.Images[0];

                        #region Measurements
                        //Init Table and Style of Table
                        RenderTable tblMeasurements = new RenderTable(this);
                        // Measurement table: 8 pt text, 0.5 mm padding on all sides, and the
                        // document's default grid lines (borders are not cleared here).
                        tblMeasurements.StyleTableCell.Font = m_TeenyFont;
                        tblMeasurements.StyleTableCell.Padding = new UnitRectangle(TABLE_CELL_PADDING_WITH_LINE, TABLE_CELL_PADDING_WITH_LINE, TABLE_CELL_PADDING_WITH_LINE, TABLE_CELL_PADDING_WITH_LINE, UnitTypeEnum.Mm);

                        //Init Columns and Columns-Settings of Table
                        tblMeasurements.Columns.AddSome(10);
                        // Widths total 100%: 22 for the name, eight columns at 9 (72), and 6 for
                        // the OK mark.
                        tblMeasurements.Columns[0].WidthStr = "22%";
                        tblMeasurements.Columns[1].WidthStr = "9%";
                        tblMeasurements.Columns[2].WidthStr = "9%";
                        tblMeasurements.Columns[3].WidthStr = "9%";
                        tblMeasurements.Columns[4].WidthStr = "9%";
                        tblMeasurements.Columns[5].WidthStr = "9%";
                        tblMeasurements.Columns[6].WidthStr = "9%";
                        tblMeasurements.Columns[7].WidthStr = "9%";
                        tblMeasurements.Columns[8].WidthStr = "9%";
                        tblMeasurements.Columns[9].WidthStr = "6%";

                        tblMeasurements.Body.Rows.AddSome(1);
                        // Row 0 is the bold header, centred except the name and unit columns,
                        // which stay left-aligned to match the data rows below.
                        tblMeasurements.Body.Rows[0].StyleTableCell.Font = m_TeenyFontBold;
                        tblMeasurements.Body.Rows[0].StyleTableCell.TextAlignHorz = AlignHorzEnum.Center;
                        tblMeasurements.Body.Cell(0, 0).StyleTableCell.TextAlignHorz = AlignHorzEnum.Left;
                        tblMeasurements.Body.Cell(0, 1).StyleTableCell.TextAlignHorz = AlignHorzEnum.Left;
                        tblMeasurements.Body.Cell(0, 9).StyleTableCell.TextAlignHorz = AlignHorzEnum.Center;

                        //Write needed data
                        tblMeasurements.Body.Cell(0, 0).RenderText.Text = m_ResourceManager.GetString("Measuring values");
                        tblMeasurements.Body.Cell(0, 1).RenderText.Text = m_ResourceManager.GetString("Unit");
                        tblMeasurements.Body.Cell(0, 2).RenderText.Text = m_ResourceManager.GetString("Value");
                        tblMeasurements.Body.Cell(0, 3).RenderText.Text = m_ResourceManager.GetString("Min");
                        tblMeasurements.Body.Cell(0, 4).RenderText.Text = m_ResourceManager.GetString("Max");
                        tblMeasurements.Body.Cell(0, 5).RenderText.Text = m_ResourceManager.GetString("Avg");
                        tblMeasurements.Body.Cell(0, 6).RenderText.Text = m_ResourceManager.GetString("Setpoint");
                        tblMeasurements.Body.Cell(0, 7).RenderText.Text = m_ResourceManager.GetString("LimitLo");
                        tblMeasurements.Body.Cell(0, 8).RenderText.Text = m_ResourceManager.GetString("LimitHi");
                        tblMeasurements.Body.Cell(0, 9).RenderText.Text = m_ResourceManager.GetString("OK");

                        // The loop below reads entries with integer keys 0 to Count-1, so the
                        // screen's hashtable must be keyed that way; ht[i] returns null for a
                        // missing key.
                        Hashtable ht = Gui.ModernMainForm.GetSingle().NumericScreen.TableMeasurement.ScreenRowsTable;

                        for (int i = 0; i < ht.Count; i++)
                        {
                            // The cast expects every entry in this table to be a NumericRow.
                            Gui.Numerics.NumericRow nr = (Gui.Numerics.NumericRow)ht[i];

                            // Rows hidden on screen are left out, so the printed table matches
                            // what the operator sees.
                            if (nr.isVisible == true)
                            {
                                // After AddSome(1), Rows.Count - 1 is the row just added; row 0
                                // stays the header.
                                tblMeasurements.Body.Rows.AddSome(1);
                                // Numeric columns are right-aligned; name and unit are
                                // left-aligned and the OK column is centred.
                                tblMeasurements.Body.Rows[tblMeasurements.Body.Rows.Count - 1].StyleTableCell.TextAlignHorz = AlignHorzEnum.Right;
                                tblMeasurements.Body.Cell(tblMeasurements.Body.Rows.Count - 1, 0).StyleTableCell.TextAlignHorz = AlignHorzEnum.Left;
                                tblMeasurements.Body.Cell(tblMeasurements.Body.Rows.Count - 1, 1).StyleTableCell.TextAlignHorz = AlignHorzEnum.Left;
                                tblMeasurements.Body.Cell(tblMeasurements.Body.Rows.Count - 1, 9).StyleTableCell.TextAlignHorz = AlignHorzEnum.Center;

                                tblMeasurements.Body.Cell(tblMeasurements.Body.Rows.Count - 1, 0).RenderText.Text = nr.MeasureValue;
                                tblMeasurements.Body.Cell(tblMeasurements.Body.Rows.Count - 1, 1).RenderText.Text = nr.Unit;
                                tblMeasurements.Body.Cell(tblMeasurements.Body.Rows.Count - 1, 2).RenderText.Text = nr.Value;
                                tblMeasurements.Body.Cell(tblMeasurements.Body.Rows.Count - 1, 3).RenderText.Text = nr.Min;
                                tblMeasurements.Body.Cell(tblMeasurements.Body.Rows.Count - 1, 4).RenderText.Text = nr.Max;
                                tblMeasurements.Body.Cell(tblMeasurements.Body.Rows.Count - 1, 5).RenderText.Text = nr.Avg;
                                tblMeasurements.Body.Cell(tblMeasurements.Body.Rows.Count - 1, 6).RenderText.Text = nr.Setpoint;
                                tblMeasurements.Body.Cell(tblMeasurements.Body.Rows.Count - 1, 7).RenderText.Text = nr.LimitLo;
                                tblMeasurements.Body.Cell(tblMeasurements.Body.Rows.Count - 1, 8).RenderText.Text = nr.LimitHi;

                                // Only rows within limits get the OK image; rows outside limits
                                // leave the OK cell empty.
                                if (nr.LimitsOK == true)
                                {
                                    tblMeasurements.Body.Rows[tblMeasurements.Body.Rows.Count - 1].AutoHeight = false;
                                    tblMeasurements.Body.Cell(tblMeasurements.Body.Rows.Count - 1, 9).AutoHeight = false;
                                    tblMeasurements.Body.Cell(tblMeasurements.Body.Rows.Count - 1, 9).AutoWidth = false;
                                    // Fixing the image cell's height to the name cell's height
                                    // stops the stretched icon from making the row taller than its
                                    // text.
                                    tblMeasurements.Body.Cell(tblMeasurements.Body.Rows.Count - 1, 9).HeightStr = tblMeasurements.Body.Cell(tblMeasurements.Body.Rows.Count - 1, 0).HeightStr;
                                    tblMeasurements.Body.Cell(tblMeasurements.Body.Rows.Count - 1, 9).RenderObject = okyes;
                                }
                            }
                        }

                        //Output
                        RenderBlock(tblMeasurements);

                        //Insert Space
                        AdvanceBlockFlow("5mm");
                        #endregion

                        #region Monitoring
                        //Init Table and Style of Table
                        RenderTable tblMonitoring = new RenderTable(this);
                        // Monitoring table, same layout and rules as the measurement table but
                        // reading the respiratory screen table.
                        tblMonitoring.StyleTableCell.Font = m_TeenyFont;
                        tblMonitoring.StyleTableCell.Padding = new UnitRectangle(TABLE_CELL_PADDING_WITH_LINE, TABLE_CELL_PADDING_WITH_LINE, TABLE_CELL_PADDING_WITH_LINE, TABLE_CELL_PADDING_WITH_LINE, UnitTypeEnum.Mm);

                        //Init Columns and Columns-Settings of Table
                        tblMonitoring.Columns.AddSome(10);
                        tblMonitoring.Columns[0].WidthStr = "22%";
                        tblMonitoring.Columns[1].WidthStr = "9%";
                        tblMonitoring.Columns[2].WidthStr = "9%";
                        tblMonitoring.Columns[3].WidthStr = "9%";
                        tblMonitoring.Columns[4].WidthStr = "9%";
                        tblMonitoring.Columns[5].WidthStr = "9%";
                        tblMonitoring.Columns[6].WidthStr = "9%";
                        tblMonitoring.Columns[7].WidthStr = "9%";
                        tblMonitoring.Columns[8].WidthStr = "9%";
                        tblMonitoring.Columns[9].WidthStr = "6%";

                        tblMonitoring.Body.Rows.AddSome(1);
                        tblMonitoring.Body.Rows[0].StyleTableCell.Font = m_TeenyFontBold;
                        tblMonitoring.Body.Rows[0].StyleTableCell.TextAlignHorz = AlignHorzEnum.Center;
                        tblMonitoring.Body.Cell(0, 0).StyleTableCell.TextAlignHorz = AlignHorzEnum.Left;
                        tblMonitoring.Body.Cell(0, 1).StyleTableCell.TextAlignHorz = AlignHorzEnum.Left;
                        tblMonitoring.Body.Cell(0, 9).StyleTableCell.TextAlignHorz = AlignHorzEnum.Center;

                        //Write needed data
                        tblMonitoring.Body.Cell(0, 0).RenderText.Text = m_ResourceManager.GetString("Monitoring values");
                        tblMonitoring.Body.Cell(0, 1).RenderText.Text = m_ResourceManager.GetString("Unit");
                        tblMonitoring.Body.Cell(0, 2).RenderText.Text = m_ResourceManager.GetString("Value");
                        tblMonitoring.Body.Cell(0, 3).RenderText.Text = m_ResourceManager.GetString("Min");
                        tblMonitoring.Body.Cell(0, 4).RenderText.Text = m_ResourceManager.GetString("Max");
                        tblMonitoring.Body.Cell(0, 5).RenderText.Text = m_ResourceManager.GetString("Avg");
                        tblMonitoring.Body.Cell(0, 6).RenderText.Text = m_ResourceManager.GetString("Setpoint");
                        tblMonitoring.Body.Cell(0, 7).RenderText.Text = m_ResourceManager.GetString("LimitLo");
                        tblMonitoring.Body.Cell(0, 8).RenderText.Text = m_ResourceManager.GetString("LimitHi");
                        tblMonitoring.Body.Cell(0, 9).RenderText.Text = m_ResourceManager.GetString("OK");

                        // This hashtable must follow the same 0 to Count-1 integer key rule as the
                        // measurement table.
                        ht = Gui.ModernMainForm.GetSingle().NumericScreen.TableRespiratory.ScreenRowsTable;

                        for (int i = 0; i < ht.Count; i++)
                        {
                            // Entries here are cast to NumericMonitoringRow instead of NumericRow.
                            Gui.Numerics.NumericMonitoringRow nr = (Gui.Numerics.NumericMonitoringRow)ht[i];

                            if (nr.isVisible == true)
                            {
                                tblMonitoring.Body.Rows.AddSome(1);
                                tblMonitoring.Body.Rows[tblMonitoring.Body.Rows.Count - 1].StyleTableCell.TextAlignHorz = AlignHorzEnum.Right;
                                tblMonitoring.Body.Cell(tblMonitoring.Body.Rows.Count - 1, 0).StyleTableCell.TextAlignHorz = AlignHorzEnum.Left;
                                tblMonitoring.Body.Cell(tblMonitoring.Body.Rows.Count - 1, 1).StyleTableCell.TextAlignHorz = AlignHorzEnum.Left;
                                tblMonitoring.Body.Cell(tblMonitoring.Body.Rows.Count - 1, 9).StyleTableCell.TextAlignHorz = AlignHorzEnum.Center;

                                tblMonitoring.Body.Cell(tblMonitoring.Body.Rows.Count - 1, 0).RenderText.Text = nr.MeasureValue;
                                tblMonitoring.Body.Cell(tblMonitoring.Body.Rows.Count - 1, 1).RenderText.Text = nr.Unit;
                                tblMonitoring.Body.Cell(tblMonitoring.Body.Rows.Count - 1, 2).RenderText.Text = nr.Value;
                                tblMonitoring.Body.Cell(tblMonitoring.Body.Rows.Count - 1, 3).RenderText.Text = nr.Min;
                                tblMonitoring.Body.Cell(tblMonitoring.Body.Rows.Count - 1, 4).RenderText.Text = nr.Max;
                                tblMonitoring.Body.Cell(tblMonitoring.Body.Rows.Count - 1, 5).RenderText.Text = nr.Avg;
                                tblMonitoring.Body.Cell(tblMonitoring.Body.Rows.Count - 1, 6).RenderText.Text = nr.Setpoint;
                                tblMonitoring.Body.Cell(tblMonitoring.Body.Rows.Count - 1, 7).RenderText.Text = nr.LimitLo;
                                tblMonitoring.Body.Cell(tblMonitoring.Body.Rows.Count - 1, 8).RenderText.Text = nr.LimitHi;

                                if (nr.LimitsOK == true)
                                {
                                    tblMonitoring.Body.Rows[tblMonitoring.Body.Rows.Count - 1].AutoHeight = false;
                                    tblMonitoring.Body.Cell(tblMonitoring.Body.Rows.Count - 1, 9).AutoHeight = false;
                                    tblMonitoring.Body.Cell(tblMonitoring.Body.Rows.Count - 1, 9).AutoWidth = false;
                                    tblMonitoring.Body.Cell(tblMonitoring.Body.Rows.Count - 1, 9).HeightStr = tblMonitoring.Body.Cell(tblMonitoring.Body.Rows.Count - 1, 0).HeightStr;
                                    tblMonitoring.Body.Cell(tblMonitoring.Body.Rows.Count - 1, 9).RenderObject = okyes;
                                }
                            }
                        }

                        //Output
                        RenderBlock(tblMonitoring);

                        //Insert Space
                        AdvanceBlockFlow("5mm");
                        #endregion
                    }
                    break;
                #endregion
                }

                case ReportType.Trend:
                {
                    // Trend report: one snapshot of the trending control at body width, followed
                    // by a single row with the trend start time.
                    Trending.TrendingUserControl trending = Trending.TrendingUserControl.GetInstance();
                    // The snapshot is taken at a fixed 926×694 size.
                    Image trendImage = trending.GetSnapShotImage(926, 694);

                    //Get Width of Body
                    s = this.BodyAreaSize;

                    //Render Image
                    RenderBlockImage(trendImage, s.Width, 0, Style);

                    //Init Table and Style of Table
                    RenderTable tblTrend = new RenderTable(this);
                    tblTrend.Style.Borders.AllEmpty = true;
                    tblTrend.StyleTableCell.BorderTableHorz.Empty = true;
                    tblTrend.StyleTableCell.BorderTableVert.Empty = true;
                    // 1 mm padding above and below the start-time text, none at the sides.
                    tblTrend.StyleTableCell.Padding = new UnitRectangle(TABLE_CELL_PADDING_NO_LINE, TABLE_CELL_PADDING_LARGE, TABLE_CELL_PADDING_NO_LINE, TABLE_CELL_PADDING_LARGE, UnitTypeEnum.Mm);
                    tblTrend.Columns.AddSome(1);
                    tblTrend.Columns[0].WidthStr = "100%";
                    tblTrend.Body.Rows.AddSome(1);

                    //Trend: Start time
                    tblTrend.Body.Cell(0, 0).RenderText.Text = m_ResourceManager.GetString("Starttime") + ": " + SettingsFactory.GetNamedSettings("SessionSettings").GetStringValue("TrendStartTime");

                    //Output
                    RenderBlock(tblTrend);
                    break;
                }
            }

            //Comments
            {
                // Comments and the signature block are added for every report type.
                string comment = m_ReportSettings.GetStringValue("Comment");
                {
                    // Number of blank ruled lines for handwritten notes.
                    int emptyLines = m_ReportSettings.GetIntValue("CommentEmptyLines");
                    // A comments table is built only if there is comment text or at least one
                    // blank line is requested; with "" and 0, the section is skipped, along with
                    // the 5 mm space after it.
                    if (((comment.Length > 0) | (emptyLines > 0)))
                    {
                        #region Comment
                        //Init Table and Style of Table
                        RenderTable tblComments = new RenderTable(this);
                        tblComments.Style.Borders.AllEmpty = true;
                        tblComments.StyleTableCell.BorderTableHorz.Empty = true;
                        tblComments.StyleTableCell.BorderTableVert.Empty = true;
                        tblComments.StyleTableCell.Padding = new UnitRectangle(TABLE_CELL_PADDING_NO_LINE, TABLE_CELL_PADDING_LARGE, TABLE_CELL_PADDING_NO_LINE, TABLE_CELL_PADDING_LARGE, UnitTypeEnum.Mm);

                        //Init Rows and Cols of Table
                        tblComments.Columns.AddSome(2);
                        // 28/72 split: localized "Comments" label, then the text or ruled lines.
                        tblComments.Columns[0].WidthStr = "28%";
                        tblComments.Columns[1].WidthStr = "72%";
                        tblComments.Body.Rows.AddSome(1);

                        //Comment: Data
                        tblComments.Body.Cell(0, 0).RenderText.Text = m_ResourceManager.GetString("Comments");

                        // Comment text is printed without an underline. An empty comment makes row
                        // 0 itself a ruled blank line, which counts as one of the requested lines.
                        if (comment.Length > 0)
                        {
                            tblComments.Body.Cell(0, 1).RenderText.Text = comment;
                            tblComments.Body.Cell(0, 1).Style.Borders.Bottom.Empty = true;
                        }
                        else
                        {
                            tblComments.Body.Cell(0, 1).RenderText.Text = " ";
                            tblComments.Body.Cell(0, 1).Style.Borders.Bottom.Empty = false;
                            // Example: comment "" with 3 empty lines gives row 0 ruled plus 2 more
                            // rows, 3 lines in all; comment "abc" with 3 gives the text row plus 3
                            // ruled rows.
                            emptyLines += -1;
                        }

                        // Each pass adds one ruled blank row; a zero or negative count adds none.
                        for (int i = 0; i < emptyLines; i++)
                        {
                            tblComments.Body.Rows.AddSome(1);
                            // Row 0 already exists, so the row added in pass i is at index i + 1.
                            tblComments.Body.Cell(i + 1, 0).RenderText.Text = " ";
                            tblComments.Body.Cell(i + 1, 1).RenderText.Text = " ";
                            tblComments.Body.Cell(i + 1, 1).Style.Borders.Bottom.Empty = false;
                        }

                        //Output
                        RenderBlock(tblComments);

                        //Insert Space
                        AdvanceBlockFlow("5mm");
                        #endregion
                    }

                    #region Footer
                    // Signature block at the end of the body, separate from the page footer built
                    // in FillFooter.
                    RenderTable tblFooter = new RenderTable(this);
                    tblFooter.Style.Borders.AllEmpty = true;
                    tblFooter.StyleTableCell.BorderTableHorz.Empty = true;
                    tblFooter.StyleTableCell.BorderTableVert.Empty = true;
                    tblFooter.StyleTableCell.Padding = new UnitRectangle(TABLE_CELL_PADDING_NO_LINE, TABLE_CELL_PADDING_LARGE, TABLE_CELL_PADDING_NO_LINE, TABLE_CELL_PADDING_LARGE, UnitTypeEnum.Mm);
                    tblFooter.Columns.AddSome(2);
                    tblFooter.Columns[0].WidthStr = "28%";
                    // Widths total only 70%, so the signature line does not span the full page.
                    tblFooter.Columns[1].WidthStr = "42%";
                    tblFooter.Body.Rows.AddSome(4);
                    tblFooter.Body.Cell(0, 0).RenderText.Text = m_ResourceManager.GetString("Date");
                    // The date string fixed in the constructor, without the time.
                    tblFooter.Body.Cell(0, 1).RenderText.Text = m_DateString;
                    tblFooter.Body.Cell(1, 0).RenderText.Text = m_ResourceManager.GetString("OperatorTester");
                    tblFooter.Body.Cell(1, 1).RenderText.Text = m_ReportSettings.GetStringValue("Operator");
                    // Row 2 is a blank spacer that leaves room above the signature line.
                    tblFooter.Body.Cell(2, 0).RenderText.Text = " ";
                    tblFooter.Body.Cell(2, 1).RenderText.Text = " ";
                    tblFooter.Body.Cell(3, 0).RenderText.Text = m_ResourceManager.GetString("Signature");
                    tblFooter.Body.Cell(3, 1).RenderText.Text = " ";
                    // The bottom border of the empty cell is the line to sign on.
                    tblFooter.Body.Cell(3, 1).Style.Borders.Bottom.Empty = false;
                    RenderBlock(tblFooter);
                    #endregion

                    // Closes the body; rendering calls after this would fall outside the document
                    // flow.
                    EndDoc();
                }
            }
        }

        /// <summary>
        /// Loads imlReport (16×16 images) from this class's resources and sets 0.5 in column
        /// spacing; it must run before FillBody reads imlReport.Images[0].
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(StandardReportDocument));
            this.imlReport = new System.Windows.Forms.ImageList(this.components);
            // 
            // imlReport
            // 
            this.imlReport.ImageSize = new System.Drawing.Size(16, 16);
            this.imlReport.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlReport.ImageStream")));
            this.imlReport.TransparentColor = System.Drawing.Color.Transparent;
            this.ColumnSpacingUnit.DefaultType = true;
            this.ColumnSpacingUnit.UnitValue = "0.5in";
        }
        /// <summary>
        /// Renders text centred in a full-width, borderless one-cell table in large bold type, at
        /// the current point in the body flow.
        /// </summary>
        private void RenderTitle(String Text)
        {
            RenderTable tblTitle = new RenderTable(this);
            tblTitle.Style.Borders.AllEmpty = true;
            tblTitle.StyleTableCell.Font = m_LargeFontBold;
            tblTitle.StyleTableCell.Padding = new UnitRectangle(0, 0, 0, 0, UnitTypeEnum.Mm);
            tblTitle.Columns.AddSome(1);
            tblTitle.Columns[0].WidthStr = "100%";
            tblTitle.Columns[0].StyleTableCell.TextAlignHorz = AlignHorzEnum.Center;
            tblTitle.Body.Rows.AddSome(1);
            tblTitle.Body.Cell(0, 0).RenderText.Text = Text;
            RenderBlock(tblTitle);
        }

        /// <summary>
        /// Returns whole seconds since 1 January 1970 UTC as text, for example "1000000000" for one
        /// billion seconds; each call reads the current clock.
        /// </summary>
        private String GetUniqueId()
        {
            return ((int)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds).ToString();
        }
    }
}
