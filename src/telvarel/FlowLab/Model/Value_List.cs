/*
 * Model-side enumerations for volume standard, trigger slope, mode, signal and source, base flow
 * mode and fields, gas type, and measurement units with unit sets. VolumeStandard, GasType,
 * TriggerModeId and BaseFlowModeId use the same numbers as the matching remote identifier enums.
 * TriggerSourceId does not.
 */
using System.Windows.Forms;


namespace telvarel.FlowLab.Model
{
    public enum VolumeStandard
    {
        ATP,
        STP,
        BTPS,
        BTPD,
        Standard0_1013,
        Standard20_981,
        Standard15_1013,
        Standard20_1013,
        Standard25_991,
        AP21,
        STPH,
        ATPD,
        ATPS,
        BTPS_A,
        BTPD_A,
        NTPD,
        NTPS,
        STP20,
        STPD0, 
        AP25,
        Standard23_1013,
        STPD21
    }
        
    public enum TriggerSlopeId
    {
        RisingEdge = 0,
        FallingEdge
    }

    public enum TriggerModeId
    {
        Adult = 0,
        Pediatric,
        HighFreq,
        AutoTrigger
    }

    public enum TriggerSignalId
    {
        Flow = 0,
        Press
    }

    /// <summary>
    /// Numbering starts at 1, so the default value 0 names no member.
    /// </summary>
    public enum TriggerSourceId
    {
        InternHf = 1,
        InternLf,
        ExternHf,
        ExternLf
    }
    public enum BaseFlowModeId
    {
        Off = 0,
        BaseFlow,
        LeakageEstimation
    }
    /// <summary>
    /// Indexes base flow fields from 0: source, then value, then enabled flag.
    /// </summary>
    public enum BaseflowFieldId
    {
        BaseflowSource = 0,
        BaseflowValue,
        BaseflowEnabled
    }


    public enum GasType
    {
        Air,
        AirOxygenManual,
        AirOxygenAuto,
        N2oOxygenManual,
        N2oOxygenAuto,
        Heliox,
        HeOxygenManual,
        HeOxygenAuto,
        N2,
        CO2,
        CustomGas,
        N2O,
        He
    }

    #region Units

    /// <summary>
    /// UNITLESS is 0, the default; the other members count on by position up to Hz at 33.
    /// </summary>
    public enum Unit
    {
        UNITLESS = 0,
        LPM,
        CFM,
        PERCENT,
        DEGREE_CELSIUS,
        DEGREE_FARENHEIT,
        DEGREE_KELVIN,
        BAR,
        MBAR,
        KPA,
        HPA,
        MMHG,
        INHG,
        TORR,
        PSIG,
        PSIA,
        CMH2O,
        INH2O,
        L,
        ML,
        CF,
        S,          //time
        BPM,
        ML_DIV_MBAR,
        MBAR_DIV_L_DIV_S,
        CMH2O_DIV_L_DIV_S,
        B_DIV_MIN_DIV_L,
        LPS,
        MLPS,
        MLPM,
        ML_DIV_CMH2O,
        L_DIV_MBAR,
        L_DIV_CMH2O,
        Hz
    };

    public enum UnitSet
    {
        SET_1,
        ALL
    }
    
    #endregion
}
