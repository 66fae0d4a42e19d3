/*
 * Gives access to a test element's RTFEditor.
 */
namespace telvarel.FlowLab.Gui.Test.Elements
{
    public interface TestRTFEditorIfc
    {
        RTFEditor RTFEditor { get; }
    }
}
