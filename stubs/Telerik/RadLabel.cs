// Stand-in for the Telerik label (RadLabel): a WinForms Label.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// A label that sizes itself to its text unless AutoSize is set false, as the designer code
    /// expects: it sets AutoSize only where it is off.
    /// </summary>
    public class RadLabel : Label, ISupportInitialize
    {
        private readonly RootRadElement m_RootElement = new RootRadElement();

        public RadLabel()
        {
            AutoSize = true;
        }

        public RootRadElement RootElement
        {
            get { return m_RootElement; }
        }

        public ContentAlignment TextAlignment
        {
            get { return TextAlign; }
            set { TextAlign = value; }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
