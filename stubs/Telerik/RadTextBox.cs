// Stand-in for the Telerik text boxes (RadTextBox, RadTextBoxControl): WinForms TextBoxes.
using System.ComponentModel;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// A WinForms TextBox here, unlike Telerik's RadControl-based text box.
    /// </summary>
    public class RadTextBox : TextBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class RadTextBoxControl : TextBox, ISupportInitialize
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
