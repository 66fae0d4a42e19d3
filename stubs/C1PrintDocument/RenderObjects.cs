// Stands in for the render objects of ComponentOne's C1PrintDocument library (RenderObject,
// RenderText, RenderImage, RenderRichText), which no package registry serves. Only the members the
// program's report documents use are here, written from those callers; rich text is shown as its
// plain text.

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace C1.C1PrintDocument
{
    /// <summary>
    /// Something the document lays out and draws: in the body flow, in a table cell or in the page
    /// header or footer. All lengths are in millimetres.
    /// </summary>
    public abstract class RenderObject
    {
        internal readonly C1PrintDocument m_Document;
        private readonly bool m_BordersEmpty;
        private Style m_Style;

        internal RenderObject(C1PrintDocument document, bool bordersEmpty)
        {
            m_Document = document;
            m_BordersEmpty = bordersEmpty;
        }

        public Style Style
        {
            get { return m_Style ?? (m_Style = new Style(m_BordersEmpty)); }
        }

        /// <summary>
        /// The own style, or null when none was asked for.
        /// </summary>
        internal Style OwnStyle { get { return m_Style; } }

        /// <summary>
        /// The heights of the parts that a page break may fall between (table rows, text lines),
        /// for the given width.
        /// </summary>
        internal abstract float[] Measure(float width, StyleChain chain);

        /// <summary>
        /// Draws parts first..last from the top of the area; when all parts are drawn, they are
        /// aligned in the area's height.
        /// </summary>
        internal abstract void Draw(Graphics g, RectangleF area, StyleChain chain, int first, int last);

        internal static float Sum(float[] parts)
        {
            float sum = 0;
            foreach (float part in parts)
            {
                sum += part;
            }
            return sum;
        }
    }

    /// <summary>
    /// Plain text, wrapped at word boundaries to its width.
    /// </summary>
    public class RenderText : RenderObject
    {
        private string m_Text = "";
        internal float m_Width;

        public RenderText(C1PrintDocument document) : base(document, true)
        {
        }

        public string Text
        {
            get { return m_Text; }
            set { m_Text = value ?? ""; }
        }

        internal override float[] Measure(float width, StyleChain chain)
        {
            return TextLayout.Measure(m_Document, m_Text, m_Width > 0 ? m_Width : width, chain);
        }

        internal override void Draw(Graphics g, RectangleF area, StyleChain chain, int first, int last)
        {
            if (m_Width > 0)
            {
                area.Width = m_Width;
            }
            TextLayout.Draw(g, m_Document, m_Text, area, chain, first, last);
        }
    }

    /// <summary>
    /// Rich text, shown as its plain text in the style of its place.
    /// </summary>
    public class RenderRichText : RenderObject
    {
        private string m_Rtf;
        private string m_PlainText = "";

        public RenderRichText(C1PrintDocument document) : base(document, true)
        {
        }

        public string Rtf
        {
            get { return m_Rtf; }
            set
            {
                m_Rtf = value;
                using (RichTextBox richTextBox = new RichTextBox())
                {
                    richTextBox.Rtf = value;
                    // The closing paragraph mark of the rich text adds no line.
                    m_PlainText = richTextBox.Text.TrimEnd('\r', '\n');
                }
            }
        }

        internal override float[] Measure(float width, StyleChain chain)
        {
            return TextLayout.Measure(m_Document, m_PlainText, width, chain);
        }

        internal override void Draw(Graphics g, RectangleF area, StyleChain chain, int first, int last)
        {
            TextLayout.Draw(g, m_Document, m_PlainText, area, chain, first, last);
        }
    }

    /// <summary>
    /// An image. In a cell it is placed by the ImageAlign of its styles; in the body flow it has
    /// the size it was given (a height of 0 keeps its aspect ratio), shrunk to fit a page.
    /// </summary>
    public class RenderImage : RenderObject
    {
        private Image m_Image;
        internal float m_Width;
        internal float m_Height;

        public RenderImage(C1PrintDocument document) : base(document, true)
        {
        }

        public Image Image
        {
            get { return m_Image; }
            set { m_Image = value; }
        }

        /// <summary>
        /// The image's size in an area; a height of float.PositiveInfinity means the area's height
        /// follows the image.
        /// </summary>
        private SizeF GetSize(float areaWidth, float areaHeight, StyleChain chain)
        {
            float dpiX = m_Image.HorizontalResolution > 0 ? m_Image.HorizontalResolution : 96;
            float dpiY = m_Image.VerticalResolution > 0 ? m_Image.VerticalResolution : 96;
            float width = m_Image.Width * 25.4f / dpiX;
            float height = m_Image.Height * 25.4f / dpiY;

            if (m_Width > 0)
            {
                // A block image: its given size, shrunk to the body height.
                float scale = m_Width / width;
                height = m_Height > 0 ? m_Height : height * scale;
                width = m_Width;
                float maxHeight = m_Document.BodyAreaSize.Height;
                if (height > maxHeight)
                {
                    width *= maxHeight / height;
                    height = maxHeight;
                }
                return new SizeF(width, height);
            }

            bool stretchVert = chain.StretchVert && !float.IsInfinity(areaHeight);
            if (chain.KeepAspectRatio)
            {
                float scale = float.PositiveInfinity;
                if (chain.StretchHorz)
                {
                    scale = areaWidth / width;
                }
                if (stretchVert)
                {
                    scale = Math.Min(scale, areaHeight / height);
                }
                if (float.IsInfinity(scale))
                {
                    scale = 1;
                }
                return new SizeF(width * scale, height * scale);
            }
            return new SizeF(chain.StretchHorz ? areaWidth : width, stretchVert ? areaHeight : height);
        }

        internal override float[] Measure(float width, StyleChain chain)
        {
            if (m_Image == null)
            {
                return new float[0];
            }
            return new float[] { GetSize(width, float.PositiveInfinity, chain).Height };
        }

        internal override void Draw(Graphics g, RectangleF area, StyleChain chain, int first, int last)
        {
            if (m_Image == null)
            {
                return;
            }
            SizeF size = GetSize(area.Width, area.Height, chain);
            float x = area.X;
            float y = area.Y;
            switch (chain.ImageAlignHorz)
            {
                case ImageAlignHorzEnum.Center: x += (area.Width - size.Width) / 2; break;
                case ImageAlignHorzEnum.Right: x += area.Width - size.Width; break;
            }
            if (chain.ImageAlignVert != ImageAlignVertEnum.Top)
            {
                y += (area.Height - size.Height) / 2;
            }

            GraphicsState state = g.Save();
            g.IntersectClip(area);
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            g.DrawImage(m_Image, new RectangleF(x, y, size.Width, size.Height));
            g.Restore(state);
        }
    }

    /// <summary>
    /// Measures, wraps and draws text in millimetres. Text is drawn as glyph outlines: libgdiplus
    /// misplaces DrawString text on scaled pages and on Mono's printer pages, while a path is
    /// placed exactly on both.
    /// </summary>
    internal static class TextLayout
    {
        /// <summary>
        /// Text is measured and outlined 100 times as large, in hundredths of a millimetre,
        /// because libgdiplus rounds measured sizes up to whole units.
        /// </summary>
        private const float SCALE = 100;
        private static readonly Dictionary<Font, Font> s_MeasureFonts = new Dictionary<Font, Font>();
        private static readonly StringFormat s_Format = new StringFormat(StringFormat.GenericTypographic);
        private static Graphics s_Graphics;

        /// <summary>
        /// The font's em size in millimetres, times SCALE.
        /// </summary>
        private static float EmSize(Font font)
        {
            return font.SizeInPoints * 25.4f / 72 * SCALE;
        }

        private static Font MeasureFont(Font font)
        {
            Font measureFont;
            if (!s_MeasureFonts.TryGetValue(font, out measureFont))
            {
                measureFont = new Font(font.FontFamily, EmSize(font), font.Style, GraphicsUnit.World);
                s_MeasureFonts.Add(font, measureFont);
            }
            return measureFont;
        }

        private static Graphics MeasureGraphics
        {
            get
            {
                if (s_Graphics == null)
                {
                    s_Graphics = Graphics.FromImage(new Bitmap(1, 1));
                    s_Graphics.PageUnit = GraphicsUnit.Pixel;
                    s_Graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
                }
                return s_Graphics;
            }
        }

        private static float Width(string text, Font font)
        {
            return MeasureGraphics.MeasureString(text, MeasureFont(font), PointF.Empty, s_Format).Width / SCALE;
        }

        private static float LineHeight(Font font)
        {
            return MeasureFont(font).GetHeight(MeasureGraphics) / SCALE;
        }

        /// <summary>
        /// The text with the page tags filled in for the page being drawn.
        /// </summary>
        private static string FillTags(C1PrintDocument document, string text)
        {
            return text.Replace("[@@PageNo@@]", document.DrawnPageNo.ToString())
                       .Replace("[@@PageCount@@]", document.PageCount.ToString());
        }

        /// <summary>
        /// The lines of the text at the width; paragraphs break at line breaks, lines at spaces.
        /// An empty text has no line, a blank one has one.
        /// </summary>
        private static List<string> Wrap(string text, Font font, float width)
        {
            List<string> lines = new List<string>();
            if (text.Length == 0)
            {
                return lines;
            }
            foreach (string paragraph in text.Replace("\r\n", "\n").Split('\n'))
            {
                string line = null;
                foreach (string word in paragraph.Split(' '))
                {
                    string longer = line == null ? word : line + " " + word;
                    if (line != null && Width(longer, font) > width)
                    {
                        lines.Add(line);
                        line = word;
                    }
                    else
                    {
                        line = longer;
                    }
                }
                lines.Add(line);
            }
            return lines;
        }

        internal static float[] Measure(C1PrintDocument document, string text, float width, StyleChain chain)
        {
            Font font = chain.Font;
            List<string> lines = Wrap(FillTags(document, text), font, width);
            float[] heights = new float[lines.Count];
            for (int i = 0; i < heights.Length; i++)
            {
                heights[i] = LineHeight(font);
            }
            return heights;
        }

        internal static void Draw(Graphics g, C1PrintDocument document, string text, RectangleF area, StyleChain chain, int first, int last)
        {
            Font font = chain.Font;
            List<string> lines = Wrap(FillTags(document, text), font, area.Width);
            float lineHeight = LineHeight(font);
            float y = area.Y;
            if (first == 0 && last == lines.Count - 1)
            {
                float height = lines.Count * lineHeight;
                switch (chain.TextAlignVert)
                {
                    case AlignVertEnum.Center: y += (area.Height - height) / 2; break;
                    case AlignVertEnum.Bottom: y += area.Height - height; break;
                }
            }

            for (int i = first; i <= last && i < lines.Count; i++)
            {
                float x = area.X;
                switch (chain.TextAlignHorz)
                {
                    case AlignHorzEnum.Center: x += (area.Width - Width(lines[i], font)) / 2; break;
                    case AlignHorzEnum.Right: x += area.Width - Width(lines[i], font); break;
                }
                using (GraphicsPath path = new GraphicsPath())
                using (Matrix matrix = new Matrix())
                {
                    path.AddString(lines[i], font.FontFamily, (int)font.Style, EmSize(font), PointF.Empty, s_Format);
                    matrix.Translate(x, y);
                    matrix.Scale(1 / SCALE, 1 / SCALE);
                    path.Transform(matrix);
                    g.FillPath(Brushes.Black, path);
                }
                y += lineHeight;
            }
        }
    }
}
