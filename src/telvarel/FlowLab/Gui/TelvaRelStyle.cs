/*
 * Provides shared font names, opaque RGB colors and a title font as static members; each property
 * builds a new value on every read, so nothing is cached between calls.
 */
using System.Drawing;

namespace telvarel.FlowLab.Gui
{
    class TelvaRelStyle
    {
        public const string DEFAULT_FONT = "Segoe UI";
        /// <summary>
        /// Concatenation gives the family name "Segoe UI Light", which the title font uses.
        /// </summary>
        public const string DEFAULT_FONT_LIGHT = DEFAULT_FONT + " Light";

        // Generate standard telvarel colors (main blue and green)
        public static Color TelvaRelBlueColor { get { return Color.FromArgb(0, 159, 218); } }
        public static Color TelvaRelGreenColor { get { return Color.FromArgb(134, 191, 188); } }
        /// <summary>
        /// Three-argument FromArgb sets alpha to 255, so these tints are fully opaque.
        /// </summary>
        public static Color LightBlueColor { get { return Color.FromArgb(231, 244, 255); } }
        public static Color BrightBlueColor { get { return Color.FromArgb(247, 252, 255); } }
        public static Color GreyBlueColor { get { return Color.FromArgb(213, 225, 233); } }
        public static Color LightGreenColor { get { return Color.FromArgb(232, 246, 247); } }
        public static Color BrightGreenColor { get { return Color.FromArgb(246, 254, 255); } }
        public static Color GreyGreenColor { get { return Color.FromArgb(213, 233, 233); } }
        public static Color ApplicationTitleColor { get { return Color.FromArgb(147, 147, 147); } }

        /// <summary>
        /// Each read returns a new 36-point Font, so every caller owns and disposes its own
        /// instance.
        /// </summary>
        public static Font ApplicationTitleFont 
        { 
            get 
            {
                return new Font(DEFAULT_FONT_LIGHT, 36);
            }
        }
    }
}
