/*
 * Exposes a test text field's MetroFramework remove button and its label and text boxes.
 */
namespace telvarel.FlowLab.Gui.Test.Elements
{
    public interface TestTextFieldUserControlIfc
    {
        MetroFramework.Controls.MetroButton RemoveButton { get; }
        System.Windows.Forms.TextBox LabelBox { get; }
        System.Windows.Forms.TextBox TextBox { get; }
    }
}
