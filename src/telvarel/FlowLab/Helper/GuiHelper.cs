using System;
using System.Drawing;

namespace telvarel.FlowLab.Helper
{
    /// <summary>
    /// Rounding, colour and bitmap helpers for the views and the settings.
    /// </summary>
    public class GuiHelper
    {
        private GuiHelper()
        {
        }

        /// <summary>
        /// Commercial rounding: halves go away from zero, so 2.5 gives 3 and -0.125 with two
        /// decimals gives -0.13.
        /// </summary>
        public static float getEuroRound(float value, int decimals)
        {
            // The decimal type keeps the value as written (2.675f stays 2.675), so a half is seen
            // as a half; values outside its range are rounded as double.
            if (float.IsNaN(value) || float.IsInfinity(value) || Math.Abs(value) > 1e27f)
            {
                return (float)Math.Round((double)value, decimals, MidpointRounding.AwayFromZero);
            }
            return (float)Math.Round((decimal)value, decimals, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// The colour as a Windows COLORREF (0x00BBGGRR), the form the plot component takes.
        /// </summary>
        public static int changeFromRGBtoBGR(Color color)
        {
            return color.R | (color.G << 8) | (color.B << 16);
        }

        /// <summary>
        /// Paints a frame of the given width along the edges of the bitmap.
        /// </summary>
        public static void drawBitmapBorder(Bitmap bitmap, int width, Color color)
        {
            using (Graphics graphics = Graphics.FromImage(bitmap))
            using (SolidBrush brush = new SolidBrush(color))
            {
                graphics.FillRectangle(brush, 0, 0, bitmap.Width, width);
                graphics.FillRectangle(brush, 0, bitmap.Height - width, bitmap.Width, width);
                graphics.FillRectangle(brush, 0, 0, width, bitmap.Height);
                graphics.FillRectangle(brush, bitmap.Width - width, 0, width, bitmap.Height);
            }
        }
    }
}
