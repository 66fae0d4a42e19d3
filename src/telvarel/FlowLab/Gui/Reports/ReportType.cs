/*
 * Report kinds: actual data or trend; ActualData is 0, so it is the default.
 */
namespace telvarel.FlowLab.Gui.Reports
{
    public enum ReportType
    {
        ActualData,
        Trend
    }
}
