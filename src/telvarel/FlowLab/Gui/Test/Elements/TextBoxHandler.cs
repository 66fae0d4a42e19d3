/*
 * Keeps a TextBox's font style and alignment in two-way sync with three style checkboxes and an
 * alignment combo box. Checkbox changes rebuild the text box's font from all three boxes, and a
 * combo selection sets its TextAlign. Changes made to the TextBox directly flow back the other
 * way: a font change resets the checkboxes while their handlers are detached, and an alignment
 * change moves the combo selection to match.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace telvarel.FlowLab.Gui.Test.Elements
{
    class TextBoxHandler
    {
        private TextBox m_textBox;
        private CheckBox m_boldCheckBox;
        private CheckBox m_italicCheckBox;
        private CheckBox m_underlineCheckBox;
        private ComboBox m_alignComboBox;

        public TextBoxHandler(TextBox textBox, CheckBox boldCheckBox, CheckBox italicCheckBox, CheckBox underlineCheckBox, ComboBox alignComboBox)
        {
            m_textBox = textBox;
            m_boldCheckBox = boldCheckBox;
            m_italicCheckBox = italicCheckBox;
            m_underlineCheckBox = underlineCheckBox;            
            m_alignComboBox = alignComboBox;

            m_boldCheckBox.CheckedChanged += new EventHandler(boldCheckBox_CheckedChanged);
            m_italicCheckBox.CheckedChanged += new EventHandler(italicCheckBox_CheckedChanged);
            m_underlineCheckBox.CheckedChanged += new EventHandler(underlineCheckBox_CheckedChanged);


            m_alignComboBox.SelectedValueChanged += new EventHandler(metroComboBox1_SelectedIndexChanged);
            // The items are the enum member names as strings, so SelectedItem holds a string that
            // Enum.Parse turns back into a HorizontalAlignment on both sync paths.
            m_alignComboBox.DataSource = Enum.GetNames(typeof(HorizontalAlignment));

            m_alignComboBox.SelectedItem = Enum.GetName(typeof(HorizontalAlignment), HorizontalAlignment.Left);

            m_textBox.FontChanged += new EventHandler(TextBox1_FontChanged);
            m_textBox.TextAlignChanged += new EventHandler(TextBox1_TextAlignChanged);

        }

        private void TextBox1_TextAlignChanged(object sender, EventArgs e)
        {
            HorizontalAlignment ha = (HorizontalAlignment)Enum.Parse(typeof(HorizontalAlignment), (string)m_alignComboBox.SelectedItem);
            // Reselecting only on mismatch stops the loop when the change came from the combo
            // itself, since that alignment already equals the selection.
            if (m_textBox.TextAlign != ha)
            {
                m_alignComboBox.SelectedItem = Enum.GetName(typeof(HorizontalAlignment), m_textBox.TextAlign);
            }
        }

        private void TextBox1_FontChanged(object sender, EventArgs e)
        {
            // Detaching first keeps the Checked assignments below from calling UpdateTextStyle,
            // which would build a new Font and raise FontChanged again for each box that flips.
            m_boldCheckBox.CheckedChanged -= new EventHandler(boldCheckBox_CheckedChanged);
            m_italicCheckBox.CheckedChanged -= new EventHandler(italicCheckBox_CheckedChanged);
            m_underlineCheckBox.CheckedChanged -= new EventHandler(underlineCheckBox_CheckedChanged);
            m_boldCheckBox.Checked = m_textBox.Font.Bold;
            m_italicCheckBox.Checked = m_textBox.Font.Italic;
            m_underlineCheckBox.Checked = m_textBox.Font.Underline;

            // The handlers are reattached only after all three boxes reflect the current font.
            m_boldCheckBox.CheckedChanged += new EventHandler(boldCheckBox_CheckedChanged);
            m_italicCheckBox.CheckedChanged += new EventHandler(italicCheckBox_CheckedChanged);
            m_underlineCheckBox.CheckedChanged += new EventHandler(underlineCheckBox_CheckedChanged);
        }




        private void boldCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            UpdateTextStyle();
        }

        private void italicCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            UpdateTextStyle();
        }

        private void underlineCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            UpdateTextStyle();
        }


        /// <summary>
        /// The style is rebuilt from every box rather than toggling one flag, so the font always
        /// matches all three boxes. For example, Bold and Underline checked gives Bold|Underline.
        /// The font name and size are kept, and assigning the new Font raises FontChanged, which
        /// writes the same values back to the boxes.
        /// </summary>
        private void UpdateTextStyle()
        {
            // Get base settings.
            FontStyle style = FontStyle.Regular;

            // Apply desired settings.
            if (m_boldCheckBox.Checked)
            {
                style |= FontStyle.Bold;
            }
            if (m_italicCheckBox.Checked)
            {
                style |= FontStyle.Italic;
            }

            if (m_underlineCheckBox.Checked)
            {
                style |= FontStyle.Underline;
            }
            Font font = new Font(m_textBox.Font.Name, m_textBox.Font.Size, style);
            m_textBox.Font = font;
        }


        private void metroComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When the alignment actually changes, TextAlignChanged fires, and its handler finds
            // the selection already matching and leaves it alone.
            m_textBox.TextAlign = (HorizontalAlignment)Enum.Parse(typeof(HorizontalAlignment), (string)m_alignComboBox.SelectedItem);
        }

    }
}
