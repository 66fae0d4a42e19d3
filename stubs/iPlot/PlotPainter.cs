// Stands in for the drawing of the native plot component; see README.md, "Plot component
// stand-in". A plain chart, not the component's renderer: title, labels, legend, axes with their
// scales and titles, grid, the channels' lines, limits, annotations and data cursors.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace iPlotLibrary.StandIn
{
    public partial class PlotComponent
    {
        #region members

        private const int TICK = 4;
        private const int PICK = 4;

        private Rectangle m_DataView;
        private readonly Dictionary<PlotAxis, Rectangle> m_AxisBounds = new Dictionary<PlotAxis, Rectangle>();

        #endregion

        #region painting

        /// <summary>
        /// Draws the chart into bounds.
        /// </summary>
        public void Paint(Graphics g, Rectangle bounds)
        {
            lock (SyncRoot)
            {
                PaintChart(g, bounds);
            }
        }

        private void PaintChart(Graphics g, Rectangle bounds)
        {
            g.SmoothingMode = SmoothingMode.None;
            using (Brush back = new SolidBrush(ToColor(BackGroundColor)))
            {
                g.FillRectangle(back, bounds);
            }
            m_AxisBounds.Clear();
            Rectangle area = Rectangle.Inflate(bounds, -4, -4);

            if (TitleVisible && !string.IsNullOrEmpty(TitleText))
            {
                using (Font font = PlotFont.ToFont(TitleFont))
                {
                    DrawText(g, TitleText, font, TitleFontColor, new Rectangle(area.Left, area.Top, area.Width, font.Height), StringAlignment.Center);
                    Shrink(ref area, 0, (int)(font.Height * (1 + TitleMargin)), 0, 0);
                }
            }

            List<PlotLabel> labels = m_Labels.FindAll(l => l.Visible && !string.IsNullOrEmpty(l.Caption));
            if (labels.Count > 0)
            {
                using (Font font = PlotFont.ToFont(AnnotationDefaultFont))
                {
                    int x = area.Left;
                    foreach (PlotLabel label in labels)
                    {
                        int width = (int)g.MeasureString(label.Caption, font).Width + 8;
                        DrawText(g, label.Caption, font, label.FontColor, new Rectangle(x, area.Top, width, font.Height), StringAlignment.Near);
                        x += width;
                    }
                    Shrink(ref area, 0, font.Height + 2, 0, 0);
                }
            }

            PaintLegend(g, ref area);
            LayOutAxes(g, ref area);
            m_DataView = area;
            if (area.Width < 2 || area.Height < 2)
            {
                return;
            }

            PaintGrid(g);
            GraphicsState state = g.Save();
            g.SetClip(m_DataView);
            foreach (PlotChannel channel in m_Channels)
            {
                PaintChannel(g, channel);
            }
            PaintLimits(g);
            PaintAnnotations(g);
            g.Restore(state);
            foreach (KeyValuePair<PlotAxis, Rectangle> axis in m_AxisBounds)
            {
                PaintAxis(g, axis.Key, axis.Value);
            }
            PaintCursors(g);
            if (BorderStyle != TxiBevelStyle.ibsNone)
            {
                System.Windows.Forms.ControlPaint.DrawBorder3D(g, bounds, BorderStyle == TxiBevelStyle.ibsRaised ? System.Windows.Forms.Border3DStyle.Raised : System.Windows.Forms.Border3DStyle.Sunken);
            }
        }

        /// <summary>
        /// The legend, right of the data view.
        /// </summary>
        private void PaintLegend(Graphics g, ref Rectangle area)
        {
            PlotLegend legend = m_Legends.Count > 0 ? m_Legends[0] : null;
            List<PlotChannel> channels = m_Channels.FindAll(c => c.VisibleInLegend);
            if (legend == null || !legend.Visible || channels.Count == 0)
            {
                return;
            }
            using (Font font = PlotFont.ToFont(legend.Font))
            {
                List<string> rows = new List<string>();
                int width = 0;
                foreach (PlotChannel channel in channels)
                {
                    string text = channel.TitleText ?? "";
                    if (legend.ChannelNameMaxWidth > 0 && text.Length > legend.ChannelNameMaxWidth)
                    {
                        text = text.Substring(0, legend.ChannelNameMaxWidth);
                    }
                    if (legend.ShowColumnYValue && channel.Count > 0 && !double.IsNaN(channel.GetY(channel.Count - 1)))
                    {
                        text += "  " + channel.GetY(channel.Count - 1).ToString("0.###");
                    }
                    rows.Add(text);
                    width = Math.Max(width, (int)g.MeasureString(text, font).Width);
                }
                width += 24;
                int y = area.Top;
                for (int i = 0; i < rows.Count; i++)
                {
                    using (Pen pen = new Pen(ToColor(channels[i].Color), 2))
                    {
                        g.DrawLine(pen, area.Right - width, y + font.Height / 2, area.Right - width + 14, y + font.Height / 2);
                    }
                    DrawText(g, rows[i], font, legend.FontColor, new Rectangle(area.Right - width + 18, y, width - 18, font.Height), StringAlignment.Near);
                    y += font.Height;
                }
                Shrink(ref area, 0, 0, width + 4, 0);
            }
        }

        /// <summary>
        /// Places the X axes in rows below the data view and the Y axes in columns beside it (the
        /// first column left, the second right, and so on); Y axes whose bands do not overlap share
        /// a column. Leaves area as the data view.
        /// </summary>
        private void LayOutAxes(Graphics g, ref Rectangle area)
        {
            List<int> rowHeights = new List<int>();
            foreach (PlotAxis axis in m_XAxes)
            {
                rowHeights.Add(axis.Visible ? AxisDepth(g, axis) : 0);
            }
            List<List<PlotAxis>> columns = new List<List<PlotAxis>>();
            foreach (PlotAxis axis in m_YAxes)
            {
                if (!axis.Visible) continue;
                List<PlotAxis> column = columns.Find(c => c.TrueForAll(a => a.StopPercent <= axis.StartPercent || a.StartPercent >= axis.StopPercent));
                if (column == null)
                {
                    column = new List<PlotAxis>();
                    columns.Add(column);
                }
                column.Add(axis);
            }
            List<int> columnWidths = columns.ConvertAll(c => MaxDepth(g, c));

            int left = 0, right = 0, bottom = 0;
            for (int i = 0; i < columns.Count; i++)
            {
                if (i % 2 == 0) left += columnWidths[i]; else right += columnWidths[i];
            }
            foreach (int height in rowHeights) bottom += height;
            Shrink(ref area, left, 4, Math.Max(right, 8), bottom);

            int x = area.Left, xRight = area.Right, y = area.Bottom;
            for (int i = 0; i < columns.Count; i++)
            {
                foreach (PlotAxis axis in columns[i])
                {
                    Rectangle band = YBand(axis, area);
                    m_AxisBounds[axis] = i % 2 == 0
                        ? new Rectangle(x - columnWidths[i], band.Top, columnWidths[i], band.Height)
                        : new Rectangle(xRight, band.Top, columnWidths[i], band.Height);
                }
                if (i % 2 == 0) x -= columnWidths[i]; else xRight += columnWidths[i];
            }
            for (int i = 0; i < m_XAxes.Count; i++)
            {
                if (rowHeights[i] == 0) continue;
                m_AxisBounds[m_XAxes[i]] = new Rectangle(area.Left, y, area.Width, rowHeights[i]);
                y += rowHeights[i];
            }
        }

        private int MaxDepth(Graphics g, List<PlotAxis> axes)
        {
            int depth = 0;
            foreach (PlotAxis axis in axes) depth = Math.Max(depth, AxisDepth(g, axis));
            return depth;
        }

        /// <summary>
        /// The room an axis takes beside (Y) or below (X) the data view.
        /// </summary>
        private int AxisDepth(Graphics g, PlotAxis axis)
        {
            using (Font labels = PlotFont.ToFont(axis.LabelsFont))
            using (Font title = PlotFont.ToFont(axis.TitleFont))
            {
                int titleDepth = axis.TitleShow && !string.IsNullOrEmpty(axis.Title) ? title.Height + 2 : 0;
                if (axis.IsX)
                {
                    return TICK + labels.Height + titleDepth + 2;
                }
                int pixels = (int)(m_Size.Height * (axis.StopPercent - axis.StartPercent) / 100.0);
                string widest = FormatLabel(axis, -Math.Max(Math.Abs(axis.Min), Math.Abs(axis.Max)), pixels);
                return TICK + (int)g.MeasureString(widest, labels).Width + titleDepth + 4;
            }
        }

        /// <summary>
        /// The part of the data view's height that a Y axis spans (StartPercent from the bottom up
        /// to StopPercent).
        /// </summary>
        private static Rectangle YBand(PlotAxis axis, Rectangle dataView)
        {
            int top = dataView.Bottom - (int)(dataView.Height * axis.StopPercent / 100.0);
            int bottom = dataView.Bottom - (int)(dataView.Height * axis.StartPercent / 100.0);
            return new Rectangle(dataView.Left, top, dataView.Width, Math.Max(1, bottom - top));
        }

        private void PaintGrid(Graphics g)
        {
            PlotDataView view = m_DataViews.Count > 0 ? m_DataViews[0] : null;
            if (view == null)
            {
                return;
            }
            using (Pen pen = new Pen(ToColor(view.GridLineColor)))
            {
                pen.DashStyle = DashStyle.Dot;
                PlotAxis xAxis = FindAxis(m_XAxes, view.GridXAxisName);
                if (xAxis != null)
                {
                    foreach (double tick in Ticks(xAxis, m_DataView.Width))
                    {
                        int x = XPixel(xAxis, tick);
                        g.DrawLine(pen, x, m_DataView.Top, x, m_DataView.Bottom);
                    }
                }
                foreach (PlotAxis yAxis in m_YAxes)
                {
                    if (!yAxis.GridLinesVisible || (view.GridYAxisName != "<All>" && view.GridYAxisName != yAxis.Name))
                    {
                        continue;
                    }
                    Rectangle band = YBand(yAxis, m_DataView);
                    foreach (double tick in Ticks(yAxis, band.Height))
                    {
                        int y = YPixel(yAxis, band, tick);
                        g.DrawLine(pen, m_DataView.Left, y, m_DataView.Right, y);
                    }
                }
            }
        }

        /// <summary>
        /// A channel's line through its points in view (thinned to a few per pixel), broken at
        /// null points, filled down to its axis' band where FillEnabled.
        /// </summary>
        private void PaintChannel(Graphics g, PlotChannel channel)
        {
            PlotAxis xAxis = FindAxis(m_XAxes, channel.XAxisName);
            PlotAxis yAxis = FindAxis(m_YAxes, channel.YAxisName);
            if (!channel.Visible || channel.Count == 0 || xAxis == null || yAxis == null)
            {
                return;
            }
            Rectangle band = YBand(yAxis, m_DataView);
            int first = 0, last = channel.Count - 1;
            if (channel.Sorted)
            {
                first = Math.Max(0, channel.FindFirstAtOrAbove(xAxis.Min) - 1);
                last = Math.Min(channel.Count - 1, channel.FindFirstAtOrAbove(xAxis.Max));
            }
            int step = Math.Max(1, (last - first + 1) / Math.Max(1, 4 * m_DataView.Width));
            List<PointF> segment = new List<PointF>();
            using (Pen pen = new Pen(ToColor(channel.Color), Math.Max(1, channel.TraceLineWidth)))
            using (Brush fill = new SolidBrush(ToColor(channel.Color)))
            {
                pen.DashStyle = ToDashStyle(channel.TraceLineStyle);
                for (int i = first; i <= last; i += step)
                {
                    double y = channel.GetY(i);
                    if (double.IsNaN(y))
                    {
                        PaintSegment(g, pen, channel.FillEnabled ? fill : null, segment, band.Bottom);
                        continue;
                    }
                    segment.Add(new PointF(Clamp(m_DataView.Left + (float)(xAxis.ToFraction(channel.GetX(i)) * m_DataView.Width)),
                                           Clamp(band.Bottom - (float)(yAxis.ToFraction(y) * band.Height))));
                }
                PaintSegment(g, pen, channel.FillEnabled ? fill : null, segment, band.Bottom);
            }
        }

        private static void PaintSegment(Graphics g, Pen pen, Brush fill, List<PointF> segment, float bottom)
        {
            if (segment.Count >= 2)
            {
                if (fill != null)
                {
                    List<PointF> area = new List<PointF>(segment);
                    area.Add(new PointF(segment[segment.Count - 1].X, bottom));
                    area.Add(new PointF(segment[0].X, bottom));
                    g.FillPolygon(fill, area.ToArray());
                }
                g.DrawLines(pen, segment.ToArray());
            }
            segment.Clear();
        }

        private void PaintLimits(Graphics g)
        {
            foreach (PlotLimit limit in m_Limits)
            {
                if (!limit.Visible) continue;
                using (Pen pen = new Pen(ToColor(limit.Color), Math.Max(1, limit.LineWidth)))
                {
                    // Only the two line styles are drawn here, and a limit of any other style is
                    // skipped; the plot component draws every style its limit style enumeration
                    // names.
                    if (limit.Style == TxiPlotLimitStyle.iplsLineX)
                    {
                        PlotAxis axis = FindAxis(m_XAxes, limit.XAxisName);
                        if (axis == null) continue;
                        int x = XPixel(axis, limit.Line1Position);
                        g.DrawLine(pen, x, m_DataView.Top, x, m_DataView.Bottom);
                    }
                    else if (limit.Style == TxiPlotLimitStyle.iplsLineY && m_YAxes.Count > 0)
                    {
                        int y = YPixel(m_YAxes[0], YBand(m_YAxes[0], m_DataView), limit.Line1Position);
                        g.DrawLine(pen, m_DataView.Left, y, m_DataView.Right, y);
                    }
                }
            }
        }

        private void PaintAnnotations(Graphics g)
        {
            using (Font font = PlotFont.ToFont(AnnotationDefaultFont))
            {
                foreach (PlotAnnotation annotation in m_Annotations)
                {
                    if (!annotation.Visible || annotation.Style != TxiPlotAnnotationStyle.ipasText || string.IsNullOrEmpty(annotation.Text)) continue;
                    SizeF size = g.MeasureString(annotation.Text, font);
                    float x = m_DataView.Left + (float)(annotation.X / 100.0 * m_DataView.Width) - size.Width / 2;
                    float y = m_DataView.Bottom - (float)(annotation.Y / 100.0 * m_DataView.Height) - size.Height / 2;
                    using (Brush brush = new SolidBrush(ToColor(annotation.FontColor)))
                    {
                        g.DrawString(annotation.Text, font, brush, x, y);
                    }
                }
            }
        }

        /// <summary>
        /// An axis: its line along the data view, ticks with labels, and its title.
        /// </summary>
        private void PaintAxis(Graphics g, PlotAxis axis, Rectangle bounds)
        {
            using (Pen pen = new Pen(ToColor(axis.ScaleLinesColor)))
            using (Brush labelBrush = new SolidBrush(ToColor(axis.LabelsFontColor)))
            using (Font labels = PlotFont.ToFont(axis.LabelsFont))
            using (Font title = PlotFont.ToFont(axis.TitleFont))
            {
                bool showTitle = axis.TitleShow && !string.IsNullOrEmpty(axis.Title);
                if (axis.IsX)
                {
                    g.DrawLine(pen, bounds.Left, bounds.Top, bounds.Right, bounds.Top);
                    foreach (double tick in Ticks(axis, bounds.Width))
                    {
                        int x = XPixel(axis, tick);
                        g.DrawLine(pen, x, bounds.Top, x, bounds.Top + TICK);
                        string text = FormatLabel(axis, tick, bounds.Width);
                        float width = g.MeasureString(text, labels).Width;
                        g.DrawString(text, labels, labelBrush, x - width / 2, bounds.Top + TICK);
                    }
                    if (showTitle)
                    {
                        DrawText(g, axis.Title, title, axis.TitleFontColor, new Rectangle(bounds.Left, bounds.Top + TICK + labels.Height, bounds.Width, title.Height), StringAlignment.Center);
                    }
                    return;
                }
                bool left = bounds.Right <= m_DataView.Left;
                int edge = left ? bounds.Right - 1 : bounds.Left;
                int outward = left ? -1 : 1;
                g.DrawLine(pen, edge, bounds.Top, edge, bounds.Bottom);
                foreach (double tick in Ticks(axis, bounds.Height))
                {
                    int y = YPixel(axis, bounds, tick);
                    g.DrawLine(pen, edge, y, edge + outward * TICK, y);
                    string text = FormatLabel(axis, tick, bounds.Height);
                    SizeF size = g.MeasureString(text, labels);
                    float x = left ? edge - TICK - size.Width : edge + TICK;
                    g.DrawString(text, labels, labelBrush, x, y - size.Height / 2);
                }
                if (showTitle)
                {
                    GraphicsState state = g.Save();
                    int x = left ? bounds.Left : bounds.Right - title.Height;
                    g.TranslateTransform(x, bounds.Top + bounds.Height / 2f);
                    g.RotateTransform(-90);
                    using (Brush brush = new SolidBrush(ToColor(axis.TitleFontColor)))
                    using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center })
                    {
                        g.DrawString(axis.Title, title, brush, new RectangleF(-bounds.Height / 2f, 0, bounds.Height, title.Height), format);
                    }
                    g.Restore(state);
                }
            }
        }

        /// <summary>
        /// The visible data cursors while the toolbar's cursor button is down: their pointer lines
        /// and their hint, whose text the host may customize.
        /// </summary>
        private void PaintCursors(Graphics g)
        {
            if (m_ToolBars.Count == 0 || !m_ToolBars[0].CursorActive)
            {
                return;
            }
            List<RectangleF> hints = new List<RectangleF>();
            using (Font font = PlotFont.ToFont(HintsFont))
            {
                for (int index = 0; index < m_DataCursors.Count; index++)
                {
                    PlotDataCursor cursor = m_DataCursors[index];
                    PlotChannel channel;
                    PlotAxis xAxis, yAxis;
                    if (!cursor.Visible || !GetCursorAxes(cursor, out channel, out xAxis, out yAxis))
                    {
                        continue;
                    }
                    uint color = cursor.UseChannelColor ? channel.Color : cursor.Color;
                    Point hint;
                    using (Pen pen = new Pen(ToColor(color), Math.Max(1, cursor.PointerPenWidth)))
                    {
                        hint = DrawPointer(g, pen, cursor, cursor.Pointer1Position);
                        if (cursor.HasTwoPointers)
                        {
                            DrawPointer(g, pen, cursor, cursor.Pointer2Position);
                        }
                    }
                    string text = cursor.HintText;
                    CursorHintEventHandler customize = CustomizeCursorHint;
                    if (customize != null)
                    {
                        customize(index, ref text);
                    }
                    SizeF size = g.MeasureString(text, font);
                    RectangleF box = new RectangleF(Math.Min(hint.X + 4, m_DataView.Right - size.Width - 2), hint.Y, size.Width + 2, size.Height);
                    // A hint goes below those of the cursors before it that it would cover.
                    while (hints.Exists(other => other.IntersectsWith(box)))
                    {
                        box.Y += size.Height;
                    }
                    hints.Add(box);
                    g.FillRectangle(Brushes.LightYellow, box);
                    g.DrawRectangle(Pens.Black, box.X, box.Y, box.Width, box.Height);
                    g.DrawString(text, font, Brushes.Black, box.X + 1, box.Y);
                }
            }
        }

        /// <summary>
        /// One pointer line of a cursor; returns where its hint goes.
        /// </summary>
        private Point DrawPointer(Graphics g, Pen pen, PlotDataCursor cursor, double position)
        {
            if (cursor.Style == TxiPlotDataCursorStyle.ipcsDeltaY)
            {
                int y = m_DataView.Bottom - (int)(position / 100.0 * m_DataView.Height);
                g.DrawLine(pen, m_DataView.Left, y, m_DataView.Right, y);
                return new Point(m_DataView.Left, y - 16);
            }
            int x = m_DataView.Left + (int)(position / 100.0 * m_DataView.Width);
            g.DrawLine(pen, x, m_DataView.Top, x, m_DataView.Bottom);
            return new Point(x, m_DataView.Top + 2);
        }

        #endregion

        #region hit tests

        /// <summary>
        /// The index of the X axis drawn at a point, or -1.
        /// </summary>
        public int HitTestXAxis(Point point)
        {
            return HitTestAxis(m_XAxes, point);
        }

        /// <summary>
        /// The index of the Y axis drawn at a point, or -1.
        /// </summary>
        public int HitTestYAxis(Point point)
        {
            return HitTestAxis(m_YAxes, point);
        }

        private int HitTestAxis(List<PlotAxis> axes, Point point)
        {
            for (int i = 0; i < axes.Count; i++)
            {
                Rectangle bounds;
                if (m_AxisBounds.TryGetValue(axes[i], out bounds) && bounds.Contains(point))
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// The visible data cursor with a pointer line at a point (cursor mode on), and which of its
        /// pointers (1 or 2); -1 for none.
        /// </summary>
        public int HitTestCursor(Point point, out int pointer)
        {
            pointer = 0;
            if (m_ToolBars.Count == 0 || !m_ToolBars[0].CursorActive || !m_DataView.Contains(point))
            {
                return -1;
            }
            for (int index = m_DataCursors.Count - 1; index >= 0; index--)
            {
                PlotDataCursor cursor = m_DataCursors[index];
                if (!cursor.Visible) continue;
                for (pointer = cursor.HasTwoPointers ? 2 : 1; pointer >= 1; pointer--)
                {
                    double position = pointer == 1 ? cursor.Pointer1Position : cursor.Pointer2Position;
                    int distance = cursor.Style == TxiPlotDataCursorStyle.ipcsDeltaY
                        ? point.Y - (m_DataView.Bottom - (int)(position / 100.0 * m_DataView.Height))
                        : point.X - (m_DataView.Left + (int)(position / 100.0 * m_DataView.Width));
                    if (Math.Abs(distance) <= PICK)
                    {
                        return index;
                    }
                }
            }
            pointer = 0;
            return -1;
        }

        /// <summary>
        /// Moves a pointer of a data cursor to a point of the data view.
        /// </summary>
        public void MoveCursorPointer(int index, int pointer, Point point)
        {
            PlotDataCursor cursor = m_DataCursors[index];
            double position = cursor.Style == TxiPlotDataCursorStyle.ipcsDeltaY
                ? 100.0 * (m_DataView.Bottom - point.Y) / Math.Max(1, m_DataView.Height)
                : 100.0 * (point.X - m_DataView.Left) / Math.Max(1, m_DataView.Width);
            position = Math.Max(0, Math.Min(100, position));
            if (pointer == 2) cursor.Pointer2Position = position; else cursor.Pointer1Position = position;
            RequestRepaint();
        }

        #endregion

        #region helpers

        /// <summary>
        /// Scale values for about one tick per 50 pixels, at round steps (1, 2 or 5 times a power
        /// of ten).
        /// </summary>
        private static List<double> Ticks(PlotAxis axis, int pixels)
        {
            List<double> ticks = new List<double>();
            double min = axis.Min, span = axis.Span, step = TickStep(axis, pixels);
            if (step <= 0)
            {
                return ticks;
            }
            for (double tick = Math.Ceiling(min / step) * step; tick <= min + span + step / 1000; tick += step)
            {
                ticks.Add(Math.Abs(tick) < step / 1000 ? 0 : tick);
            }
            return ticks;
        }

        /// <summary>
        /// The distance between the ticks of an axis drawn along so many pixels (0: no ticks).
        /// </summary>
        private static double TickStep(PlotAxis axis, int pixels)
        {
            double span = axis.Span;
            if (span <= 0 || pixels <= 0 || double.IsNaN(span) || double.IsInfinity(span))
            {
                return 0;
            }
            double rough = span / Math.Max(1, pixels / 50);
            double power = Math.Pow(10, Math.Floor(Math.Log10(rough)));
            return rough / power < 1.5 ? power : rough / power < 3.5 ? 2 * power : rough / power < 7.5 ? 5 * power : 10 * power;
        }

        /// <summary>
        /// A label of an axis drawn along so many pixels: with LabelsPrecision decimals, or with
        /// as many more as its ticks need to differ.
        /// </summary>
        private static string FormatLabel(PlotAxis axis, double value, int pixels)
        {
            double step = TickStep(axis, pixels);
            int decimals = step > 0 && step < 1 ? (int)Math.Ceiling(-Math.Log10(step) - 1e-9) : 0;
            return value.ToString("F" + Math.Max(0, Math.Min(10, Math.Max(axis.LabelsPrecision, decimals))));
        }

        private int XPixel(PlotAxis axis, double value)
        {
            return (int)Clamp(m_DataView.Left + (float)(axis.ToFraction(value) * m_DataView.Width));
        }

        private static int YPixel(PlotAxis axis, Rectangle band, double value)
        {
            return (int)Clamp(band.Bottom - (float)(axis.ToFraction(value) * band.Height));
        }

        /// <summary>
        /// Keeps far-off coordinates within what GDI+ draws.
        /// </summary>
        private static float Clamp(float value)
        {
            return float.IsNaN(value) ? 0 : Math.Max(-100000f, Math.Min(100000f, value));
        }

        private static void Shrink(ref Rectangle area, int left, int top, int right, int bottom)
        {
            area = new Rectangle(area.Left + left, area.Top + top, Math.Max(0, area.Width - left - right), Math.Max(0, area.Height - top - bottom));
        }

        private static void DrawText(Graphics g, string text, Font font, uint color, Rectangle bounds, StringAlignment alignment)
        {
            using (Brush brush = new SolidBrush(ToColor(color)))
            using (StringFormat format = new StringFormat { Alignment = alignment, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap })
            {
                g.DrawString(text, font, brush, bounds, format);
            }
        }

        private static DashStyle ToDashStyle(TxiPlotLineStyle style)
        {
            switch (style)
            {
                case TxiPlotLineStyle.iplsDash: return DashStyle.Dash;
                case TxiPlotLineStyle.iplsDot: return DashStyle.Dot;
                case TxiPlotLineStyle.iplsDashDot: return DashStyle.DashDot;
                case TxiPlotLineStyle.iplsDashDotDot: return DashStyle.DashDotDot;
                default: return DashStyle.Solid;
            }
        }

        /// <summary>
        /// The colour of an OLE colour number (0x00BBGGRR, or a system colour).
        /// </summary>
        internal static Color ToColor(uint color)
        {
            return ColorTranslator.FromOle((int)color);
        }

        #endregion
    }
}
