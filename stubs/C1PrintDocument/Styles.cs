// Stands in for the style, unit and page-area types of ComponentOne's C1PrintDocument library
// (namespace C1.C1PrintDocument), which no package registry serves. Only the members that the
// program's report documents use are here; they are written from those callers.

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;

namespace C1.C1PrintDocument
{
    #region Enums

    /// <summary>
    /// Units of lengths. Auto is the document's default unit, which is the millimetre here, so
    /// both values measure in millimetres.
    /// </summary>
    public enum UnitTypeEnum
    {
        Auto,
        Mm
    }

    public enum AlignHorzEnum
    {
        Left,
        Center,
        Right
    }

    public enum AlignVertEnum
    {
        Top,
        Center,
        Bottom
    }

    public enum ImageAlignHorzEnum
    {
        Left,
        Center,
        Right
    }

    /// <summary>
    /// Center and Middle both centre the image.
    /// </summary>
    public enum ImageAlignVertEnum
    {
        Top,
        Center,
        Middle
    }

    #endregion

    #region Units

    /// <summary>
    /// The unit of a length, or a length written as text ("5mm", "0.5in").
    /// </summary>
    public class Unit
    {
        private UnitTypeEnum m_Type = UnitTypeEnum.Auto;
        private bool m_DefaultType;
        private string m_UnitValue;

        public UnitTypeEnum Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }

        public bool DefaultType
        {
            get { return m_DefaultType; }
            set { m_DefaultType = value; }
        }

        public string UnitValue
        {
            get { return m_UnitValue; }
            set { m_UnitValue = value; }
        }

        /// <summary>
        /// Reads a length in millimetres ("5mm", as the callers write them); a bare number is
        /// taken as millimetres too.
        /// </summary>
        internal static float ParseMm(string text)
        {
            string s = text.Trim().ToLowerInvariant();
            if (s.EndsWith("mm"))
            {
                s = s.Substring(0, s.Length - 2);
            }
            return float.Parse(s.Trim(), CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// Four lengths (left, top, right, bottom), used for cell padding. A side that was never set
    /// is taken from the next style in the chain.
    /// </summary>
    public class UnitRectangle
    {
        private readonly double?[] m_Sides = new double?[4];
        private readonly Unit[] m_Units = { new Unit(), new Unit(), new Unit(), new Unit() };

        internal UnitRectangle()
        {
        }

        public UnitRectangle(double left, double top, double right, double bottom, UnitTypeEnum unitType)
        {
            m_Sides[0] = left;
            m_Sides[1] = top;
            m_Sides[2] = right;
            m_Sides[3] = bottom;
            foreach (Unit unit in m_Units)
            {
                unit.Type = unitType;
            }
        }

        public double Left { get { return m_Sides[0] ?? 0; } set { m_Sides[0] = value; } }
        public double Top { get { return m_Sides[1] ?? 0; } set { m_Sides[1] = value; } }
        public double Bottom { get { return m_Sides[3] ?? 0; } set { m_Sides[3] = value; } }

        public Unit LeftUnit { get { return m_Units[0]; } }
        public Unit TopUnit { get { return m_Units[1]; } }
        public Unit BottomUnit { get { return m_Units[3]; } }

        /// <summary>
        /// Side 0..3 (left, top, right, bottom) in millimetres, or null when it was never set.
        /// </summary>
        internal double? SideMm(int side)
        {
            return m_Sides[side];
        }
    }

    #endregion

    #region Borders and image alignment

    /// <summary>
    /// One border line; drawn unless Empty.
    /// </summary>
    public class LineDef
    {
        private bool m_Empty;

        internal LineDef(bool empty)
        {
            m_Empty = empty;
        }

        public bool Empty
        {
            get { return m_Empty; }
            set { m_Empty = value; }
        }
    }

    public class Borders
    {
        private readonly LineDef m_Left, m_Top, m_Right, m_Bottom;

        internal Borders(bool empty)
        {
            m_Left = new LineDef(empty);
            m_Top = new LineDef(empty);
            m_Right = new LineDef(empty);
            m_Bottom = new LineDef(empty);
        }

        public LineDef Left { get { return m_Left; } }
        public LineDef Top { get { return m_Top; } }
        public LineDef Right { get { return m_Right; } }
        public LineDef Bottom { get { return m_Bottom; } }

        public bool AllEmpty
        {
            get { return m_Left.Empty && m_Top.Empty && m_Right.Empty && m_Bottom.Empty; }
            set { m_Left.Empty = m_Top.Empty = m_Right.Empty = m_Bottom.Empty = value; }
        }
    }

    /// <summary>
    /// How an image sits in its cell. A member that was never set is taken from the next style in
    /// the chain.
    /// </summary>
    public class ImageAlign
    {
        internal ImageAlignHorzEnum? m_AlignHorz;
        internal ImageAlignVertEnum? m_AlignVert;
        internal bool? m_KeepAspectRatio;
        internal bool? m_StretchHorz;
        internal bool? m_StretchVert;

        public ImageAlignHorzEnum AlignHorz { get { return m_AlignHorz ?? ImageAlignHorzEnum.Left; } set { m_AlignHorz = value; } }
        public ImageAlignVertEnum AlignVert { get { return m_AlignVert ?? ImageAlignVertEnum.Top; } set { m_AlignVert = value; } }
        public bool KeepAspectRatio { get { return m_KeepAspectRatio ?? true; } set { m_KeepAspectRatio = value; } }
        public bool StretchHorz { get { return m_StretchHorz ?? false; } set { m_StretchHorz = value; } }
        public bool StretchVert { get { return m_StretchVert ?? false; } set { m_StretchVert = value; } }
    }

    #endregion

    #region Style

    /// <summary>
    /// A set of style values. Values left unset come from the next style of the chain that an
    /// object is drawn with (cell, row, column, table, document).
    /// </summary>
    public class Style
    {
        internal Font m_Font;
        internal AlignHorzEnum? m_TextAlignHorz;
        internal AlignVertEnum? m_TextAlignVert;
        internal Color? m_BackColor;
        internal UnitRectangle m_Padding;
        internal AlignVertEnum? m_AlignChildrenVert;
        private readonly Borders m_Borders;
        private readonly LineDef m_BorderTableHorz = new LineDef(false);
        private readonly LineDef m_BorderTableVert = new LineDef(false);
        private readonly ImageAlign m_ImageAlign = new ImageAlign();

        /// <param name="bordersEmpty">Whether the own borders start empty: a table's outer border
        /// starts drawn, a cell's or column's starts empty.</param>
        internal Style(bool bordersEmpty)
        {
            m_Borders = new Borders(bordersEmpty);
        }

        public Font Font { get { return m_Font; } set { m_Font = value; } }
        public AlignHorzEnum TextAlignHorz { get { return m_TextAlignHorz ?? AlignHorzEnum.Left; } set { m_TextAlignHorz = value; } }
        public AlignVertEnum TextAlignVert { get { return m_TextAlignVert ?? AlignVertEnum.Top; } set { m_TextAlignVert = value; } }
        public Color BackColor { get { return m_BackColor ?? Color.Empty; } set { m_BackColor = value; } }
        public AlignVertEnum AlignChildrenVert { get { return m_AlignChildrenVert ?? AlignVertEnum.Top; } set { m_AlignChildrenVert = value; } }

        public UnitRectangle Padding
        {
            get { return m_Padding ?? (m_Padding = new UnitRectangle()); }
            set { m_Padding = value; }
        }

        /// <summary>
        /// The own border lines of a table (outer border), a column (its sides) or a cell.
        /// </summary>
        public Borders Borders { get { return m_Borders; } }

        /// <summary>
        /// The lines between the rows and between the columns of a table; drawn by default.
        /// </summary>
        public LineDef BorderTableHorz { get { return m_BorderTableHorz; } }
        public LineDef BorderTableVert { get { return m_BorderTableVert; } }

        public ImageAlign ImageAlign { get { return m_ImageAlign; } }
    }

    /// <summary>
    /// The styles an object is drawn with, nearest first; each value is the first one set.
    /// </summary>
    internal class StyleChain
    {
        private static readonly Font s_DefaultFont = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Regular, GraphicsUnit.Point);
        private readonly Style[] m_Styles;

        internal StyleChain(params Style[] styles)
        {
            m_Styles = Array.FindAll(styles, s => s != null);
        }

        private T? First<T>(Func<Style, T?> value) where T : struct
        {
            foreach (Style style in m_Styles)
            {
                T? v = value(style);
                if (v.HasValue)
                {
                    return v;
                }
            }
            return null;
        }

        internal Font Font
        {
            get
            {
                foreach (Style style in m_Styles)
                {
                    if (style.m_Font != null)
                    {
                        return style.m_Font;
                    }
                }
                return s_DefaultFont;
            }
        }

        internal AlignHorzEnum TextAlignHorz { get { return First(s => s.m_TextAlignHorz) ?? AlignHorzEnum.Left; } }
        internal AlignVertEnum TextAlignVert { get { return First(s => s.m_TextAlignVert) ?? AlignVertEnum.Top; } }
        internal Color? BackColor { get { return First(s => s.m_BackColor); } }
        internal ImageAlignHorzEnum ImageAlignHorz { get { return First(s => s.ImageAlign.m_AlignHorz) ?? ImageAlignHorzEnum.Left; } }
        internal ImageAlignVertEnum ImageAlignVert { get { return First(s => s.ImageAlign.m_AlignVert) ?? ImageAlignVertEnum.Top; } }
        internal bool KeepAspectRatio { get { return First(s => s.ImageAlign.m_KeepAspectRatio) ?? true; } }
        internal bool StretchHorz { get { return First(s => s.ImageAlign.m_StretchHorz) ?? false; } }
        internal bool StretchVert { get { return First(s => s.ImageAlign.m_StretchVert) ?? false; } }

        /// <summary>
        /// Padding side 0..3 (left, top, right, bottom) in millimetres.
        /// </summary>
        internal float Padding(int side)
        {
            return (float)(First(s => s.m_Padding == null ? null : s.m_Padding.SideMm(side)) ?? 0);
        }
    }

    #endregion

    #region Page areas and settings

    /// <summary>
    /// The page header or footer: one object drawn on every page in a band of the given height.
    /// </summary>
    public class PageArea
    {
        private readonly C1PrintDocument m_Document;
        private readonly Unit m_HeightUnit = new Unit();
        private readonly Style m_Style = new Style(true);
        private double m_Height;
        private RenderObject m_RenderObject;

        internal PageArea(C1PrintDocument document)
        {
            m_Document = document;
        }

        public C1PrintDocument Document { get { return m_Document; } }
        public Unit HeightUnit { get { return m_HeightUnit; } }
        public Style Style { get { return m_Style; } }
        public RenderObject RenderObject { get { return m_RenderObject; } set { m_RenderObject = value; } }

        public double Height
        {
            get { return m_Height; }
            set { m_Height = value; }
        }

        internal float HeightMm { get { return (float)m_Height; } }
    }

    /// <summary>
    /// The paper and margins the document is laid out on. Margins are in hundredths of an inch,
    /// as in System.Drawing.Printing. The paper is the default printer's, or A4 where no printer
    /// is installed (Mono's own PageSettings can't be read then).
    /// </summary>
    public class DocumentPageSettings
    {
        private Margins m_Margins = new Margins(100, 100, 100, 100);
        internal float m_PaperWidthMm = 210;
        internal float m_PaperHeightMm = 297;

        internal DocumentPageSettings(PrinterSettings printerSettings)
        {
            TakePaper(printerSettings);
        }

        public Margins Margins
        {
            get { return m_Margins; }
            set { m_Margins = value; }
        }

        /// <summary>
        /// Takes the paper of the printer's default page settings, where the printer exists.
        /// </summary>
        internal void TakePaper(PrinterSettings printerSettings)
        {
            if (printerSettings.IsValid)
            {
                PageSettings pageSettings = printerSettings.DefaultPageSettings;
                PaperSize paperSize = pageSettings.PaperSize;
                m_PaperWidthMm = (pageSettings.Landscape ? paperSize.Height : paperSize.Width) * 0.254f;
                m_PaperHeightMm = (pageSettings.Landscape ? paperSize.Width : paperSize.Height) * 0.254f;
            }
        }

        internal float LeftMm { get { return m_Margins.Left * 0.254f; } }
        internal float TopMm { get { return m_Margins.Top * 0.254f; } }
        internal float RightMm { get { return m_Margins.Right * 0.254f; } }
        internal float BottomMm { get { return m_Margins.Bottom * 0.254f; } }
    }

    #endregion
}
