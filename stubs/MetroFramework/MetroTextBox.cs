// Stand-in for the MetroFramework text box (MetroTextBox): a WinForms TextBox.
using System.Windows.Forms;

namespace MetroFramework.Controls
{
    public class MetroTextBox : TextBox
    {
        /// <summary>
        /// Styling only; kept and not used.
        /// </summary>
        public bool UseSelectable { get; set; }
    }
}
