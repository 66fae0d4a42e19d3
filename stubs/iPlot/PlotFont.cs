// Stands in for the OLE font and picture objects (stdole.IFontDisp, stdole.IPictureDisp) that the
// native plot component hands out and takes; see README.md, "Plot component stand-in".
using System;
using System.Drawing;

namespace iPlotLibrary.StandIn
{
    /// <summary>
    /// A font of the chart, changed in place by the program (axis label fonts, title fonts).
    /// </summary>
    public class PlotFont : stdole.IFontDisp
    {
        #region members

        private string m_Name;
        private decimal m_Size;

        #endregion

        #region constructors

        /// <summary>
        /// A font of the given face and size in points.
        /// </summary>
        public PlotFont(string name, decimal size)
        {
            m_Name = name;
            m_Size = size;
        }

        /// <summary>
        /// A copy of a System.Drawing font (face, size in points, style).
        /// </summary>
        public PlotFont(Font font) : this(font.Name, (decimal)font.SizeInPoints)
        {
            Bold = font.Bold;
            Italic = font.Italic;
            Underline = font.Underline;
            Strikethrough = font.Strikeout;
        }

        #endregion

        #region IFontDisp

        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        public decimal Size
        {
            get { return m_Size; }
            set { m_Size = value; }
        }

        public bool Bold { get; set; }

        public bool Italic { get; set; }

        public bool Underline { get; set; }

        public bool Strikethrough { get; set; }

        #endregion

        #region methods

        /// <summary>
        /// The System.Drawing font for an OLE font; a face the system lacks falls back as GDI+
        /// does.
        /// </summary>
        public static Font ToFont(stdole.IFontDisp font)
        {
            FontStyle style = FontStyle.Regular;
            if (font.Bold) style |= FontStyle.Bold;
            if (font.Italic) style |= FontStyle.Italic;
            if (font.Underline) style |= FontStyle.Underline;
            if (font.Strikethrough) style |= FontStyle.Strikeout;
            return new Font(font.Name, (float)font.Size, style, GraphicsUnit.Point);
        }

        /// <summary>
        /// Copies face, size and style from another font.
        /// </summary>
        public void CopyFrom(stdole.IFontDisp font)
        {
            Name = font.Name;
            Size = font.Size;
            Bold = font.Bold;
            Italic = font.Italic;
            Underline = font.Underline;
            Strikethrough = font.Strikethrough;
        }

        #endregion
    }

    /// <summary>
    /// A picture of the chart (its snapshot), holding the bitmap.
    /// </summary>
    public class PlotPicture : stdole.IPictureDisp
    {
        private readonly Image m_Image;

        public PlotPicture(Image image)
        {
            m_Image = image;
        }

        /// <summary>
        /// The image a picture holds; null for a picture that is none of this stand-in's.
        /// </summary>
        public static Image ToImage(object picture)
        {
            PlotPicture plotPicture = picture as PlotPicture;
            return plotPicture == null ? null : plotPicture.m_Image;
        }
    }
}
