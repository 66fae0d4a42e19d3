// Stand-in for the MetroFramework label (MetroLabel): a WinForms Label.
using System.Windows.Forms;

namespace MetroFramework.Controls
{
    public class MetroLabel : Label
    {
        /// <summary>
        /// Styling only; kept and not used.
        /// </summary>
        public bool UseCustomBackColor { get; set; }
    }
}
