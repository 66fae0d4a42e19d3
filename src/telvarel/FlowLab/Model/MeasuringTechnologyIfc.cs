/*
 * Identifies measured and derived values, grouped by the comments into flow and pressure, volume,
 * patient gas, ambient, differential pressure, respiratory, agent gas and last-breath values. It
 * also names sets of values for panel config, high and low flow triggers, numeric measure and
 * monitoring, the metas and raw modes, and trending.
 */
namespace telvarel.FlowLab.Model
{
    /// <summary>
    /// Members are numbered by position, from FLOW_HIGH at 0 to PRESSURE_DIFF_LOW at 48, so
    /// inserting one renumbers every later member.
    /// </summary>
    public enum MeasurementValueId
    {
        // pressure & flow
        FLOW_HIGH,
        FLOW_LOW,
        PRESSURE_LOW,
        PRESSURE_DIFF,
        PRESSURE_HIGHFLOW,
        PRESSURE_VACUUM,
        

        // volume
        VOLUME_HIGH_FLOW,
        VOLUME_LOW_FLOW,
        VOLUME_EXT_FLOW,

        // patient gas
        OXYGEN,
        HUMIDITY,

        // ambient
        TEMPERATURE,         
        DEWPOINT_TEMP,
        HIGHPRESSURE,       
        PRESSURE_AMBIENT,    

        // high flow differential pressure
        PRESSURE_DIFF_HIGHFLOW,     
        PRESSURE_DIFF_LOWFLOW,      
        PRESSURE_DIFF_EXTERNAL,      

        // other
        TEMPERATURE_PRINT,

        // respiratory
        INSP_TIME,
        EXP_TIME,
        I_TO_E,
        BREATH_RATE,
        VTI,
        VTE,
        VI,
        VE,
        PEAK_PRESSURE,
        MEAN_PRESSURE,
        PEEP_CPAP,
        TI_OVER_TCYCLE,
        PEAK_FLOW_INSP,
        PEAK_FLOW_EXP,

        // irMA
        CO2_IRMA,
        N2O_IRMA,
        O2_IRMA,
        HALOTHANE_IRMA,
        ENFLURANE_IRMA,
        ISOFLURANE_IRMA,
        SEVOFLURANE_IRMA,
        DESFLURANE_IRMA,
        
        // last 5 breaths (test settings)
        PLATEAU_PRESSURE,
        COMPLIANCE,
        IPAP,
        INSP_TIME_HOLD,
        EXP_TIME_HOLD,
        POST_RESPIRATORY_PAUSE,
        PRESSURE_DIFF_HIGH,
        PRESSURE_DIFF_LOW,
    }

    public enum MeasureValueSets
    {
        PANEL_CONFIG,
        TRIGGER_HIGHFLOW,
        TRIGGER_LOWFLOW,
        NUMERIC_MEASURE,
        NUMERIC_MONITORING,
        METAS,
        RAWMODE,
        TRENDING
    }

}
