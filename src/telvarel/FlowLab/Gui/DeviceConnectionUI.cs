/*
 * Access levels, GUI view ids and ids for highlighted connection pictures.
 */
namespace telvarel.FlowLab.Gui
{
    public enum AccessLevel
    {
        /// <summary>
        /// ACCESS_DENIED is 0, the value any uninitialised AccessLevel holds.
        /// </summary>
        ACCESS_DENIED,
        SUPERUSER,
        LOGGING,
        SIMULATION
    }

    public enum CurrentViewId
    {
        Panels,
        Panel_Config,
        Trigger_Config,
        Numerics,
        Numerics_Config,
        Trending,
        Trending_Config,
        Alarms,
        Alarms_Config
    }
    
    public enum DeviceConnectionPicId
    {
        /// <summary>
        /// NoHighlight is 0, so a zeroed value equals NoHighlight.
        /// </summary>
        NoHighlight = 0,
        FlowLow, 
        FlowHigh,
        PressureHwOption,
        PressureDiffHwOption,
        PressureHigh,
        PressureDiff,
        PressureDiffHigh,
        PressureDiffLow
    }
}
