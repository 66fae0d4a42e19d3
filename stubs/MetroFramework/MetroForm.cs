// Stand-in for the MetroFramework form (MetroForm): a WinForms Form.
using System.Windows.Forms;

namespace MetroFramework.Forms
{
    public class MetroForm : Form
    {
    }
}
