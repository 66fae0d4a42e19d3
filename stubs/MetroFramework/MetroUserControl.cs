// Stand-in for the MetroFramework user control (MetroUserControl): a WinForms UserControl.
using System.Windows.Forms;

namespace MetroFramework.Controls
{
    public class MetroUserControl : UserControl
    {
        /// <summary>
        /// Styling only; kept and not used.
        /// </summary>
        public bool UseCustomBackColor { get; set; }
    }
}
