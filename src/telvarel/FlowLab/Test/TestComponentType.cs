/*
 * Kinds of test component; Invalid is 0, so a zeroed value names no real kind, and TestConfig is
 * last at 19.
 */
namespace telvarel.FlowLab.Test
{
    public enum TestComponentType
    {
        Invalid,
        TextBox,
        TextBlock,
        Title,
        CheckBoxTextBox,
        Image,
        MeasureValue,
        MonitoringValue,
        MeasureObserve,
        MonitoringObserve,
        Graph,
        Interaction,
        CountdownTimer,
        ElectricalSafety,
        Remarks,
        ImageField,
        Table,
        PageBreak,
        DeviceSettings,
        TestConfig
    }
}
