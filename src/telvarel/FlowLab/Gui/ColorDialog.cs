/*
 * Wraps the WinForms color picker as one lazily created shared instance. The dialog's custom
 * colors persist in the "SessionSettings" entry "CustomColors" as semicolon-separated integers.
 * They load once, when the instance is built, and are saved only after the user confirms with OK.
 * ShowDialog returns the chosen color, or the color it was given if the dialog is cancelled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using telvarel.FlowLab.Settings;

namespace telvarel.FlowLab.Gui
{
    public class ColorDialog
    {
        private static ColorDialog s_instance = null;
        private System.Windows.Forms.ColorDialog m_ColorDialog;

        public ColorDialog()
        {
            m_ColorDialog = new System.Windows.Forms.ColorDialog();
            m_ColorDialog.AllowFullOpen = true;

            LoadCustomColors();
        }

        public static ColorDialog getInstance()
        {
            if (s_instance == null)
            {
                s_instance = new ColorDialog();
            }
            return s_instance;
        }

        public Color ShowDialog(Color Color)
        {
            m_ColorDialog.Color = Color;
            if (m_ColorDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                SaveCustomColors();
                return m_ColorDialog.Color;
            }
            return Color;
        }

        private void LoadCustomColors()
        {
            try
            {
                // For example, "255;65280" parses to {255, 65280}. Any exception while reading or
                // converting is swallowed, so the dialog keeps its own custom colors.
                string[] strColors = SettingsFactory.GetNamedSettings("SessionSettings").GetStringValue("CustomColors").Split(";".ToCharArray());
                int[] iColors = new int[strColors.GetLength(0)];
                for (int i = 0; i < strColors.GetLength(0); i++)
                {
                    iColors[i] = Convert.ToInt32(strColors[i]);
                }
                m_ColorDialog.CustomColors = iColors;
            }
            catch
            {
            }
        }

        private void SaveCustomColors()
        {
            try
            {
                // Writes the same semicolon-joined form that LoadCustomColors parses, so a save
                // followed by a load round-trips the values.
                string[] strColors = new string[m_ColorDialog.CustomColors.GetLength(0)];
                for (int i = 0; i < m_ColorDialog.CustomColors.GetLength(0); i++)
                {
                    strColors[i] = m_ColorDialog.CustomColors[i].ToString();
                }

                SettingsFactory.GetNamedSettings("SessionSettings").SetStringValue("CustomColors", string.Join(";", strColors), true);
            }
            catch
            {

            }
        }

        private int ColorToInt32(Color Color)
        {
            // Packs the color as B, G, R bytes from high to low. Pure red (R=255, G=0, B=0) gives
            // ((0*256)+0)*256+255 = 255.
            return ((Color.B * 256) + Color.G) * 256 + Color.R;
        }
    }
}
