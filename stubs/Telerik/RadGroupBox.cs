// Stand-in for the Telerik group box (RadGroupBox): a WinForms GroupBox.
using System.ComponentModel;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// A group box whose header shows its Text; HeaderText is the same text.
    /// </summary>
    public class RadGroupBox : GroupBox, ISupportInitialize
    {
        private readonly RootRadElement m_RootElement = new RootRadElement(new RadGroupBoxElement());

        public RootRadElement RootElement
        {
            get { return m_RootElement; }
        }

        public string HeaderText
        {
            get { return Text; }
            set { Text = value; }
        }

        public RadElement GetChildAt(int index)
        {
            return m_RootElement.GetChildAt(index);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
