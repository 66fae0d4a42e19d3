// Stand-in for the MetroFramework button (MetroButton): a WinForms Button.
using System.Windows.Forms;

namespace MetroFramework.Controls
{
    public class MetroButton : Button
    {
        /// <summary>
        /// Styling only; kept and not used.
        /// </summary>
        public bool UseSelectable { get; set; }
    }
}
