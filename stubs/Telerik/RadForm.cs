// Stand-in for the Telerik form (RadForm): a WinForms Form.
using System.ComponentModel;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// A form whose designer code goes through ISupportInitialize and RootElement.
    /// </summary>
    public class RadForm : Form, ISupportInitialize
    {
        private readonly RootRadElement m_RootElement = new RootRadElement();

        public RootRadElement RootElement
        {
            get { return m_RootElement; }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
