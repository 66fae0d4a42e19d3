// Stand-in for the MetroFramework form (MetroForm): a WinForms Form.
using System.Windows.Forms;

namespace MetroFramework.Forms
{
    public class MetroForm : Form
    {
        /// <summary>Styling only: whether the frameless Metro window shows its resize grip.</summary>
        public bool Resizable { get; set; }
    }
}
