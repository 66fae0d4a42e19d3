using System.Windows.Forms;

namespace telvarel.FlowLab.Gui.Test.Elements
{
    /// <summary>
    /// The combo box type the test steps' designers create; it adds nothing to ComboBox.
    /// </summary>
    public class CustomComboBox : ComboBox
    {
    }
}
