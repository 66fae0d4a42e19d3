// Stands in for ComponentOne's C1PrintDocument (namespace C1.C1PrintDocument), which no package
// registry serves. A working replacement on System.Drawing.Printing.PrintDocument with only the
// members the program's report documents and their callers use, written from those callers: a
// flow of blocks laid out on pages between a page header and footer, tables broken between rows,
// [@@PageNo@@] and [@@PageCount@@] filled in, printing with or without a progress dialog.

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace C1.C1PrintDocument
{
    /// <summary>
    /// A printable document. The body is a flow of blocks between StartDoc and EndDoc; EndDoc lays
    /// it out on pages, so the page count is known when the pages are drawn. Lengths are in
    /// millimetres; the page margins are in hundredths of an inch.
    /// </summary>
    public class C1PrintDocument : PrintDocument
    {
        #region Layout types

        /// <summary>
        /// One step of the body flow: an object, a gap or a page break.
        /// </summary>
        private class FlowItem
        {
            internal RenderObject Object;
            internal StyleChain Chain;
            internal float Gap;
            internal bool PageBreak;
        }

        /// <summary>
        /// Parts first..last of an object, placed on a page at Top below the page header.
        /// </summary>
        private class Placement
        {
            internal RenderObject Object;
            internal StyleChain Chain;
            internal float Top;
            internal float Height;
            internal int First;
            internal int Last;
        }

        #endregion

        private DocumentPageSettings m_PageSettings;
        private readonly Style m_Style = new Style(true);
        private readonly Style m_StyleTableCell = new Style(true);
        private readonly PageArea m_PageHeader;
        private readonly PageArea m_PageFooter;
        private readonly Unit m_ColumnSpacingUnit = new Unit();
        private readonly List<FlowItem> m_Flow = new List<FlowItem>();
        private List<List<Placement>> m_Pages;
        private int m_PrintedPage;

        /// <summary>
        /// The number (1-based) of the page being drawn, for [@@PageNo@@].
        /// </summary>
        private int m_DrawnPageNo = 1;

        internal int DrawnPageNo { get { return m_DrawnPageNo; } }

        public C1PrintDocument()
        {
            m_PageSettings = new DocumentPageSettings(PrinterSettings);
            m_PageHeader = new PageArea(this);
            m_PageFooter = new PageArea(this);
        }

        #region Settings and styles

        public DocumentPageSettings PageSettings
        {
            get { return m_PageSettings; }
            set { m_PageSettings = value; }
        }

        /// <summary>
        /// The document's style; text in the body flow takes what its own style leaves.
        /// </summary>
        public Style Style { get { return m_Style; } }

        /// <summary>
        /// The style every table cell takes what its nearer styles leave.
        /// </summary>
        public Style StyleTableCell { get { return m_StyleTableCell; } }

        public PageArea PageHeader { get { return m_PageHeader; } }
        public PageArea PageFooter { get { return m_PageFooter; } }

        /// <summary>
        /// The spacing of text columns; the body is a single column, so it is kept but not used.
        /// </summary>
        public Unit ColumnSpacingUnit { get { return m_ColumnSpacingUnit; } }

        /// <summary>
        /// The size of the body: the page within the margins, less the page header and footer.
        /// </summary>
        public SizeF BodyAreaSize
        {
            get
            {
                return new SizeF(m_PageSettings.m_PaperWidthMm - m_PageSettings.LeftMm - m_PageSettings.RightMm,
                                 m_PageSettings.m_PaperHeightMm - m_PageSettings.TopMm - m_PageSettings.BottomMm
                                 - m_PageHeader.HeightMm - m_PageFooter.HeightMm);
            }
        }

        /// <summary>
        /// The number of pages (an addition of this stand-in, for the preview).
        /// </summary>
        public int PageCount
        {
            get
            {
                if (m_Pages == null)
                {
                    Layout();
                }
                return m_Pages.Count;
            }
        }

        #endregion

        #region Body flow

        public void StartDoc()
        {
            m_Flow.Clear();
            m_Pages = null;
        }

        public void EndDoc()
        {
            Layout();
        }

        public void NewPage()
        {
            m_Flow.Add(new FlowItem { PageBreak = true });
        }

        /// <summary>
        /// Leaves a gap of the given length ("5mm").
        /// </summary>
        public void AdvanceBlockFlow(string length)
        {
            m_Flow.Add(new FlowItem { Gap = Unit.ParseMm(length) });
        }

        public void RenderBlock(RenderObject renderObject)
        {
            AddBlock(renderObject, new StyleChain(renderObject.OwnStyle, m_StyleTableCell, m_Style));
        }

        /// <summary>
        /// Text of the given width in the given style; the height (0 from the callers) is the
        /// text's own.
        /// </summary>
        public void RenderBlockText(string text, double width, double height, Style style)
        {
            RenderText renderText = new RenderText(this);
            renderText.Text = text;
            renderText.m_Width = (float)width;
            AddBlock(renderText, new StyleChain(style, m_Style));
        }

        public void RenderBlockText(string text, Font font, AlignHorzEnum alignHorz)
        {
            RenderText renderText = new RenderText(this);
            renderText.Text = text;
            renderText.Style.Font = font;
            renderText.Style.TextAlignHorz = alignHorz;
            AddBlock(renderText, new StyleChain(renderText.Style, m_Style));
        }

        /// <summary>
        /// An image of the given width; a height of 0 keeps its aspect ratio.
        /// </summary>
        public void RenderBlockImage(Image image, double width, double height, Style style)
        {
            RenderImage renderImage = new RenderImage(this);
            renderImage.Image = image;
            renderImage.m_Width = (float)width;
            renderImage.m_Height = (float)height;
            AddBlock(renderImage, new StyleChain(style, m_StyleTableCell, m_Style));
        }

        public void RenderBlockRichText(string rtf)
        {
            RenderRichText renderRichText = new RenderRichText(this);
            renderRichText.Rtf = rtf;
            AddBlock(renderRichText, new StyleChain(m_Style));
        }

        private void AddBlock(RenderObject renderObject, StyleChain chain)
        {
            m_Flow.Add(new FlowItem { Object = renderObject, Chain = chain });
        }

        #endregion

        #region Layout

        /// <summary>
        /// Places the flow on pages. An object goes on as many parts (table rows, text lines) as
        /// fit, the rest on the next page; a part higher than a page gets a page of its own. A gap
        /// that reaches the page's end ends the page.
        /// </summary>
        private void Layout()
        {
            SizeF body = BodyAreaSize;
            m_Pages = new List<List<Placement>>();
            List<Placement> page = new List<Placement>();
            m_Pages.Add(page);
            float y = 0;

            foreach (FlowItem item in m_Flow)
            {
                if (item.PageBreak || (item.Object == null && y + item.Gap >= body.Height))
                {
                    if (page.Count > 0)
                    {
                        page = new List<Placement>();
                        m_Pages.Add(page);
                        y = 0;
                    }
                    continue;
                }
                if (item.Object == null)
                {
                    y += item.Gap;
                    continue;
                }

                float[] parts = item.Object.Measure(body.Width, item.Chain);
                int first = 0;
                while (first < parts.Length)
                {
                    int next = first;
                    float height = 0;
                    while (next < parts.Length && y + height + parts[next] <= body.Height + 0.01f)
                    {
                        height += parts[next];
                        next++;
                    }
                    if (next == first && page.Count > 0)
                    {
                        page = new List<Placement>();
                        m_Pages.Add(page);
                        y = 0;
                        continue;
                    }
                    if (next == first)
                    {
                        height = parts[first];
                        next = first + 1;
                    }
                    page.Add(new Placement { Object = item.Object, Chain = item.Chain, Top = y, Height = height, First = first, Last = next - 1 });
                    y += height;
                    first = next;
                    if (first < parts.Length)
                    {
                        page = new List<Placement>();
                        m_Pages.Add(page);
                        y = 0;
                    }
                }
            }
        }

        #endregion

        #region Drawing

        /// <summary>
        /// Draws page pageIndex (0-based); unitsPerMm is the scale of the Graphics' page units.
        /// </summary>
        private void DrawPage(Graphics g, int pageIndex, float unitsPerMm)
        {
            GraphicsState state = g.Save();
            g.ScaleTransform(unitsPerMm, unitsPerMm);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            m_DrawnPageNo = pageIndex + 1;

            float width = BodyAreaSize.Width;
            float bodyTop = m_PageSettings.TopMm + m_PageHeader.HeightMm;
            DrawArea(g, m_PageHeader, m_PageSettings.TopMm, width);
            DrawArea(g, m_PageFooter, m_PageSettings.m_PaperHeightMm - m_PageSettings.BottomMm - m_PageFooter.HeightMm, width);
            foreach (Placement placement in m_Pages[pageIndex])
            {
                RectangleF area = new RectangleF(m_PageSettings.LeftMm, bodyTop + placement.Top, width, placement.Height);
                placement.Object.Draw(g, area, placement.Chain, placement.First, placement.Last);
            }
            g.Restore(state);
        }

        /// <summary>
        /// Draws the page header or footer object in its band, aligned by AlignChildrenVert.
        /// </summary>
        private void DrawArea(Graphics g, PageArea pageArea, float top, float width)
        {
            RenderObject renderObject = pageArea.RenderObject;
            if (renderObject == null)
            {
                return;
            }
            StyleChain chain = new StyleChain(renderObject.OwnStyle, m_StyleTableCell, m_Style);
            float[] parts = renderObject.Measure(width, chain);
            float height = RenderObject.Sum(parts);
            switch (pageArea.Style.AlignChildrenVert)
            {
                case AlignVertEnum.Center: top += (pageArea.HeightMm - height) / 2; break;
                case AlignVertEnum.Bottom: top += pageArea.HeightMm - height; break;
            }
            renderObject.Draw(g, new RectangleF(m_PageSettings.LeftMm, top, width, height), chain, 0, parts.Length - 1);
        }

        /// <summary>
        /// Page pageIndex (0-based) drawn on a white bitmap of the paper's size at the resolution
        /// (an addition of this stand-in, for the preview).
        /// </summary>
        public Bitmap GetPageImage(int pageIndex, float dpi)
        {
            if (m_Pages == null)
            {
                Layout();
            }
            Bitmap bitmap = new Bitmap((int)Math.Round(m_PageSettings.m_PaperWidthMm / 25.4f * dpi),
                                       (int)Math.Round(m_PageSettings.m_PaperHeightMm / 25.4f * dpi));
            bitmap.SetResolution(dpi, dpi);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                g.PageUnit = GraphicsUnit.Pixel;
                DrawPage(g, pageIndex, dpi / 25.4f);
            }
            return bitmap;
        }

        #endregion

        #region Printing

        /// <summary>
        /// Prints on the document's printer; showProgress shows the progress dialog.
        /// </summary>
        public void Print(bool showProgress)
        {
            Print(PrinterSettings, showProgress);
        }

        public void Print(PrinterSettings printerSettings, bool showProgress)
        {
            PrinterSettings = printerSettings;
            PrintController printController = new StandardPrintController();
            PrintController = showProgress ? new PrintControllerWithStatusDialog(printController) : printController;
            Print();
        }

        /// <summary>
        /// Lays the document out again on the printer's paper.
        /// </summary>
        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            m_PageSettings.TakePaper(PrinterSettings);
            Layout();
            m_PrintedPage = 0;
        }

        /// <summary>
        /// Draws the next page; the page units of a printer are hundredths of an inch, counted
        /// from the printable area, which starts at the hard margins.
        /// </summary>
        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            Graphics g = e.Graphics;
            g.PageUnit = GraphicsUnit.Display;
            if (!PrintController.IsPreview)
            {
                g.TranslateTransform(-e.PageSettings.HardMarginX, -e.PageSettings.HardMarginY);
            }
            DrawPage(g, m_PrintedPage, 100 / 25.4f);
            m_PrintedPage++;
            e.HasMorePages = m_PrintedPage < m_Pages.Count;
        }

        #endregion
    }
}
