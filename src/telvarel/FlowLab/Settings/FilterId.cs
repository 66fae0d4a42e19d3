namespace telvarel.FlowLab.Settings
{
    /// <summary>
    /// The filter of a numeric value, stored as its number under Filter_ID and
    /// NumMonitoring_Filter_ID; cut_off_A (0) is the default and cut_off_G the highest.
    /// </summary>
    public enum FilterId
    {
        cut_off_A,
        cut_off_B,
        cut_off_C,
        cut_off_D,
        cut_off_E,
        cut_off_F,
        cut_off_G
    }
}
