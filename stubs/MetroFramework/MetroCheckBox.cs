// Stand-in for the MetroFramework check box (MetroCheckBox): a WinForms CheckBox.
using System.Windows.Forms;

namespace MetroFramework.Controls
{
    public class MetroCheckBox : CheckBox
    {
        /// <summary>
        /// Styling only; kept and not used.
        /// </summary>
        public bool UseSelectable { get; set; }
    }
}
