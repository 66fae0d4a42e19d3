// Stands in for the table of ComponentOne's C1PrintDocument library (RenderTable with its columns,
// rows and cells), which no package registry serves. Only the members the program's report
// documents use are here, written from those callers.

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;

namespace C1.C1PrintDocument
{
    /// <summary>
    /// A table of cells holding text or other render objects. Columns take their width in percent
    /// of the table's area; rows are as high as their highest cell unless given a height. A table
    /// breaks between pages only between rows. The outer border and the lines between rows and
    /// columns are drawn unless set empty; column and cell borders are drawn where set.
    /// </summary>
    public class RenderTable : RenderObject
    {
        private const float LINE_WIDTH = 0.2f;
        private readonly Style m_StyleTableCell = new Style(true);
        private readonly TableColumnCollection m_Columns = new TableColumnCollection();
        private readonly TableBody m_Body;

        public RenderTable(C1PrintDocument document) : base(document, false)
        {
            m_Body = new TableBody(this);
        }

        public TableColumnCollection Columns { get { return m_Columns; } }
        public TableBody Body { get { return m_Body; } }
        public Style StyleTableCell { get { return m_StyleTableCell; } }

        #region Layout

        /// <summary>
        /// Column widths in the width; columns without a width share what the others leave.
        /// </summary>
        private float[] ColumnWidths(float width)
        {
            float[] widths = new float[m_Columns.Count];
            float used = 0;
            int open = 0;
            for (int c = 0; c < widths.Length; c++)
            {
                string widthStr = m_Columns[c].WidthStr;
                if (string.IsNullOrEmpty(widthStr))
                {
                    open++;
                    continue;
                }
                widths[c] = widthStr.Trim().EndsWith("%")
                    ? width * float.Parse(widthStr.Trim().TrimEnd('%'), CultureInfo.InvariantCulture) / 100
                    : Unit.ParseMm(widthStr);
                used += widths[c];
            }
            for (int c = 0; c < widths.Length; c++)
            {
                if (string.IsNullOrEmpty(m_Columns[c].WidthStr))
                {
                    widths[c] = used < width ? (width - used) / open : width / widths.Length;
                }
            }
            return widths;
        }

        /// <summary>
        /// The styles a cell's content is drawn with, nearest first.
        /// </summary>
        private StyleChain CellChain(TableCell cell)
        {
            return new StyleChain(cell.RenderObject == null ? null : cell.RenderObject.OwnStyle,
                                  cell.Style, cell.StyleTableCell,
                                  m_Body.Rows[cell.m_Row].StyleTableCell, m_Columns[cell.m_Column].StyleTableCell,
                                  m_StyleTableCell, m_Document.StyleTableCell, m_Document.Style);
        }

        /// <summary>
        /// The height of a cell's content with its padding, at the column width.
        /// </summary>
        private float ContentHeight(TableCell cell, float columnWidth)
        {
            if (cell.RenderObject == null)
            {
                return 0;
            }
            StyleChain chain = CellChain(cell);
            float padding = chain.Padding(1) + chain.Padding(3);
            return Sum(cell.RenderObject.Measure(columnWidth - chain.Padding(0) - chain.Padding(2), chain)) + padding;
        }

        /// <summary>
        /// The measured height of a cell, with the table as wide as the document's body.
        /// </summary>
        internal float MeasureCell(TableCell cell)
        {
            return ContentHeight(cell, ColumnWidths(m_Document.BodyAreaSize.Width)[cell.m_Column]);
        }

        internal override float[] Measure(float width, StyleChain chain)
        {
            float[] widths = ColumnWidths(width);
            float[] heights = new float[m_Body.Rows.Count];
            for (int r = 0; r < heights.Length; r++)
            {
                TableRow row = m_Body.Rows[r];
                if (row.m_HeightMm.HasValue && !row.AutoHeight)
                {
                    heights[r] = row.m_HeightMm.Value;
                    continue;
                }
                heights[r] = row.m_HeightMm ?? 0;
                for (int c = 0; c < widths.Length; c++)
                {
                    TableCell cell = m_Body.Find(r, c);
                    if (cell != null)
                    {
                        heights[r] = Math.Max(heights[r], cell.m_HeightMm ?? ContentHeight(cell, widths[c]));
                    }
                }
            }
            return heights;
        }

        #endregion

        #region Drawing

        internal override void Draw(Graphics g, RectangleF area, StyleChain chain, int first, int last)
        {
            float[] widths = ColumnWidths(area.Width);
            float[] heights = Measure(area.Width, chain);
            float tableWidth = Sum(widths);
            float top = area.Y;
            float bottom = top;
            for (int r = first; r <= last; r++)
            {
                bottom += heights[r];
            }

            // Every line and border is drawn with this single black pen 0.2 mm wide, so any width
            // or colour set on a border is not used. C1PrintDocument, by contrast, draws each
            // border with the width and colour of its own line definition.
            using (Pen pen = new Pen(Color.Black, LINE_WIDTH))
            {
                float y = top;
                for (int r = first; r <= last; r++)
                {
                    float x = area.X;
                    for (int c = 0; c < widths.Length; c++)
                    {
                        TableCell cell = m_Body.Find(r, c);
                        if (cell != null)
                        {
                            DrawCell(g, pen, cell, new RectangleF(x, y, widths[c], heights[r]));
                        }
                        x += widths[c];
                    }
                    y += heights[r];
                    if (r < last && !m_StyleTableCell.BorderTableHorz.Empty)
                    {
                        g.DrawLine(pen, area.X, y, area.X + tableWidth, y);
                    }
                }

                float left = area.X;
                for (int c = 0; c < widths.Length; c++)
                {
                    Borders borders = m_Columns[c].Style.Borders;
                    if (c > 0 && !m_StyleTableCell.BorderTableVert.Empty)
                    {
                        g.DrawLine(pen, left, top, left, bottom);
                    }
                    if (!borders.Left.Empty)
                    {
                        g.DrawLine(pen, left, top, left, bottom);
                    }
                    if (!borders.Right.Empty)
                    {
                        g.DrawLine(pen, left + widths[c], top, left + widths[c], bottom);
                    }
                    left += widths[c];
                }

                DrawBorders(g, pen, Style.Borders, RectangleF.FromLTRB(area.X, top, area.X + tableWidth, bottom));
            }
        }

        private void DrawCell(Graphics g, Pen pen, TableCell cell, RectangleF bounds)
        {
            StyleChain chain = CellChain(cell);
            Color? backColor = chain.BackColor;
            if (backColor.HasValue && backColor.Value.A > 0)
            {
                using (Brush brush = new SolidBrush(backColor.Value))
                {
                    g.FillRectangle(brush, bounds);
                }
            }
            if (cell.RenderObject != null)
            {
                RectangleF inner = RectangleF.FromLTRB(bounds.Left + chain.Padding(0), bounds.Top + chain.Padding(1),
                                                       bounds.Right - chain.Padding(2), bounds.Bottom - chain.Padding(3));
                float[] parts = cell.RenderObject.Measure(inner.Width, chain);
                GraphicsState state = g.Save();
                g.IntersectClip(bounds);
                cell.RenderObject.Draw(g, inner, chain, 0, parts.Length - 1);
                g.Restore(state);
            }
            DrawBorders(g, pen, cell.Style.Borders, bounds);
        }

        private static void DrawBorders(Graphics g, Pen pen, Borders borders, RectangleF bounds)
        {
            if (!borders.Left.Empty) g.DrawLine(pen, bounds.Left, bounds.Top, bounds.Left, bounds.Bottom);
            if (!borders.Top.Empty) g.DrawLine(pen, bounds.Left, bounds.Top, bounds.Right, bounds.Top);
            if (!borders.Right.Empty) g.DrawLine(pen, bounds.Right, bounds.Top, bounds.Right, bounds.Bottom);
            if (!borders.Bottom.Empty) g.DrawLine(pen, bounds.Left, bounds.Bottom, bounds.Right, bounds.Bottom);
        }

        #endregion
    }

    public class TableColumnCollection
    {
        private readonly List<TableColumn> m_Columns = new List<TableColumn>();

        public int Count { get { return m_Columns.Count; } }
        public TableColumn this[int index] { get { return m_Columns[index]; } }

        public void AddSome(int count)
        {
            for (int i = 0; i < count; i++)
            {
                m_Columns.Add(new TableColumn());
            }
        }
    }

    public class TableColumn
    {
        private readonly Style m_Style = new Style(true);
        private readonly Style m_StyleTableCell = new Style(true);
        private string m_WidthStr;

        /// <summary>
        /// The width, in percent of the table's area ("28%") or as a length.
        /// </summary>
        public string WidthStr { get { return m_WidthStr; } set { m_WidthStr = value; } }
        public Style Style { get { return m_Style; } }
        public Style StyleTableCell { get { return m_StyleTableCell; } }
    }

    public class TableRowCollection
    {
        private readonly List<TableRow> m_Rows = new List<TableRow>();

        public int Count { get { return m_Rows.Count; } }
        public TableRow this[int index] { get { return m_Rows[index]; } }

        public void AddSome(int count)
        {
            for (int i = 0; i < count; i++)
            {
                m_Rows.Add(new TableRow());
            }
        }
    }

    /// <summary>
    /// A row. Given a height, it is at least that high; with AutoHeight off, exactly that high.
    /// </summary>
    public class TableRow
    {
        private readonly Style m_StyleTableCell = new Style(true);
        private readonly Unit m_HeightUnit = new Unit();
        private bool m_AutoHeight = true;
        internal float? m_HeightMm;

        public bool AutoHeight { get { return m_AutoHeight; } set { m_AutoHeight = value; } }
        public Unit HeightUnit { get { return m_HeightUnit; } }
        public Style StyleTableCell { get { return m_StyleTableCell; } }

        public double Height
        {
            get { return m_HeightMm ?? 0; }
            set { m_HeightMm = (float)value; }
        }
    }

    public class TableBody
    {
        private readonly RenderTable m_Table;
        private readonly TableRowCollection m_Rows = new TableRowCollection();
        private readonly Dictionary<long, TableCell> m_Cells = new Dictionary<long, TableCell>();

        internal TableBody(RenderTable table)
        {
            m_Table = table;
        }

        public TableRowCollection Rows { get { return m_Rows; } }

        public TableCell Cell(int row, int column)
        {
            TableCell cell = Find(row, column);
            if (cell == null)
            {
                cell = new TableCell(m_Table, row, column);
                m_Cells.Add(((long)row << 32) + column, cell);
            }
            return cell;
        }

        /// <summary>
        /// The cell, or null where none was asked for.
        /// </summary>
        internal TableCell Find(int row, int column)
        {
            TableCell cell;
            m_Cells.TryGetValue(((long)row << 32) + column, out cell);
            return cell;
        }
    }

    /// <summary>
    /// A cell. Its height, unless set, is measured from its content and padding, so it can be read
    /// back before the document is laid out.
    /// </summary>
    public class TableCell
    {
        private readonly RenderTable m_Table;
        internal readonly int m_Row;
        internal readonly int m_Column;
        private readonly Style m_Style = new Style(true);
        private readonly Style m_StyleTableCell = new Style(true);
        private readonly Unit m_HeightUnit = new Unit();
        private bool m_AutoHeight = true;
        private bool m_AutoWidth = true;
        private RenderObject m_RenderObject;
        internal float? m_HeightMm;

        internal TableCell(RenderTable table, int row, int column)
        {
            m_Table = table;
            m_Row = row;
            m_Column = column;
        }

        public bool AutoHeight { get { return m_AutoHeight; } set { m_AutoHeight = value; } }
        public bool AutoWidth { get { return m_AutoWidth; } set { m_AutoWidth = value; } }
        public Unit HeightUnit { get { return m_HeightUnit; } }
        public Style Style { get { return m_Style; } }
        public Style StyleTableCell { get { return m_StyleTableCell; } }
        public RenderObject RenderObject { get { return m_RenderObject; } set { m_RenderObject = value; } }

        /// <summary>
        /// The cell's text object; asking for it puts one in the cell when it holds none.
        /// </summary>
        public RenderText RenderText
        {
            get
            {
                RenderText renderText = m_RenderObject as RenderText;
                if (renderText == null)
                {
                    renderText = new RenderText(m_Table.m_Document);
                    m_RenderObject = renderText;
                }
                return renderText;
            }
        }

        public double Height
        {
            get { return m_HeightMm ?? m_Table.MeasureCell(this); }
            set { m_HeightMm = (float)value; }
        }

        /// <summary>
        /// The height as a length in millimetres ("4.2mm").
        /// </summary>
        public string HeightStr
        {
            get { return Height.ToString(CultureInfo.InvariantCulture) + "mm"; }
            set { m_HeightMm = Unit.ParseMm(value); }
        }
    }
}
