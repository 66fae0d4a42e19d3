// Stand-in for the Telerik button (RadButton): a WinForms Button.
using System.ComponentModel;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// Unlike Telerik's RadButton, its RootElement has no children and paints nothing.
    /// </summary>
    public class RadButton : Button, ISupportInitialize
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
