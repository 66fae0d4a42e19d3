

/*
 * Enumerations for this device's remote settings and requests. They extend the sibling identifier
 * set with more device types, AutoTrigger entries, volume standards and gases. They also add
 * request kinds, a reduced gas and volume standard list and base flow modes. All but the analog
 * output ids count up from 0, so each Last equals the number of members before it.
 */
namespace telvarel.FlowLab.Device.PF300Pro.RemoteObjects.EnumIdentifiers
{
    public enum DeviceType
    {
	    Invalid		        = 0,
	    TelvaRelH4	    = 1,
	    FlukeVT305		    = 2,
	    TelvaRelH5	    = 3,
        WelvirelAnalyticsH3      = 4,
        WelvirelAnalyticsPF300Pro= 5,

        /// <summary>
        /// Evaluates to 6, two above the sibling set's Last because of the two added device types.
        /// </summary>
        Last			    //Anzahl Bitmustercodierung
    }; 

    public enum TriggerMode
    {
	    Adult = 0,
	    Pediatric,
	    HighFreq,
        /// <summary>
        /// AutoTrigger is 3, the same number as Model.TriggerModeId.AutoTrigger, so the four modes
        /// line up by value with that enum.
        /// </summary>
        AutoTrigger,
	    Last					//Anzahl Bitmustercodierung
    };

    public enum TriggerSignal
    {
	    Flow = 0,
	    Pressure,
	    Last					//Anzahl Bitmustercodierung
    };

    public enum TriggerSource
    {
	    Internal = 0,
	    External,
        /// <summary>
        /// AutoTrigger is 2 here, while Model.TriggerSourceId starts at 1 and has no AutoTrigger,
        /// so the two do not line up by value.
        /// </summary>
        AutoTrigger,
	    Last				//Anzahl Bitmustercodierung
    };

    public enum TriggerEdge
    {
	    Rising = 0,
	    Falling,
	    Last					//Anzahl Bitmustercodierung
    };

    public enum FilterType
    {
	    None = 0,
	    Low,
	    Medium,
	    High,
	    Last					//Anzahl Bitmustercodierung
    };

    /// <summary>
    /// Values 0 to 21 match the positions of the same standards in Model.VolumeStandard; for
    /// example, STPD21 is 21 in both. Last evaluates to 22.
    /// </summary>
    public enum VolumeStandard
    {
	    VolumeStandard_ATP	    = 0,		// 20C, 98.06kPa, 0 rel. humidity
	    VolumeStandard_STP	    = 1,		// 0C, 101.3kPA, 0 rel. humidity
	    VolumeStandard_BTPS     = 2,		// BODY TEMP,PRESS,SAT, 37C, 21mbar + actual pressure, 100rel. humidity 
	    VolumeStandard_BTPD     = 3,		// BODY TEMP,PRESS,DRY 37C, 21mbar + actual pressure, 0 rel. humidity
	    VolumeStandard_0x1013   = 4,
	    VolumeStandard_20x981   = 5,
	    VolumeStandard_15x1013  = 6,
	    VolumeStandard_20x1013  = 7,
	    VolumeStandard_25x991   = 8,
	    VolumeStandard_AP21     = 9,
	    VolumeStandard_STPH     = 10,
	    VolumeStandard_ATPD     = 11,
	    VolumeStandard_ATPS     = 12,
	    VolumeStandard_BTPS_A   = 13,
	    VolumeStandard_BTPD_A   = 14,
	    VolumeStandard_NTPD     = 15,
	    VolumeStandard_NTPS     = 16,
        VolumeStandard_STP20    = 17,
        VolumeStandard_STPD0    = 18,
        VolumeStandard_AP25     = 19,
        VolumeStandard_23x1013  = 20,
        VolumeStandard_STPD21   = 21,
	    VolumeStandard_Last
    }

    /// <summary>
    /// Values 0 to 12 match Model.GasType position for position; for example, He is 12 in both.
    /// </summary>
    public enum GasType 
    {
	    Air             = 0,	// "Air"),
	    AirO2xMan       = 1,	// "Air-O2x":"manual"
	    AirO2xAut       = 2,	// "Air-O2x":"auto"
	    N2OxO2xMan      = 3,	// "N2Ox-O2x":"manual"
	    N2OxO2xAut      = 4,	// "N2Ox-O2x":"auto"
	    Heliox          = 5,	// "Heliox"
	    HeO2xMan        = 6,	// "He-O2x":"manual"
	    HeO2xAut        = 7,	// "He-O2x":"auto"
	    N2              = 8,	// "N2"
	    CO2             = 9,	// "CO2")
	    Custom	        = 10,	// "Custom")
        N2O             = 11,   // "N2O")
        He              = 12,   // "He")
	    Last
    }

    public enum XAxisScale
    {
	    Time_2Sec       = 0,
	    Time_4Sec,
	    Time_6Sec,
	    Time_8Sec,
	    Time_10Sec,
	    Time_Last
    }

    public enum SensorPressureCompensationType
    {
        pChannel = 0,
	    pHigh,
	    Last    //Anzahl Bitmustercodierung
    }

    public enum RespiratoryPressureSource
    {
	    PressureChannel = 0,
	    PressureDiff,
	    PressureHigh,
	    Last					//Anzahl Bitmustercodierung
    };

    public enum EthernetIpMode
    {
	    Default = 0,
	    Config,
	    DHCP,
	    Last					//Anzahl Bitmustercodierung
    };

    public enum RS232Protocol
    {
	    WelvirelProtocol = 0,
	    TSI4000Protocol,
	    Last					//Anzahl Bitmustercodierung
    };

    /// <summary>
    /// Fixed ids, not positions, declared out of numeric order, so cast only with these numbers.
    /// </summary>
    public enum AnalogOutValueModelId
    {
	    AnalogOut_Flow					= 6002,

	    AnalogOut_PressureDiff			= 6003,

	    AnalogOut_PressureFlowChannel	= 6004,

	    AnalogOut_HighPressure			= 6010,

	    AnalogOut_Oxygen				= 6007,

	    AnalogOut_Temperature			= 6009,

        AnalogOut_Last					= 6010				//Anzahl Bitmustercodierung
    }

    /// <summary>
    /// Ordered differently from the settings RemoteObjectIds: adding 5000 to DeviceSettings, which
    /// is 2 here, gives 5002, the TriggerSettings id.
    /// </summary>
    public enum RequestType
    {
        MeasurementSettings,
        TriggerSettings,
        DeviceSettings,
        Options,
        Last,
    }

    /// <summary>
    /// Numbers differ from GasType: N2 is 1 here but 8 there, so a plain cast would turn N2 into
    /// AirO2xMan; convert by name.
    /// </summary>
    public enum UlfGasType
    {
        Air             = 0,         // "Air"),
        N2              = 1,         // "N2"),
        CO2             = 2,         // "CO2"),
        N2O             = 3,         // "N2O"),
        He              = 4,         // "He")
        Last,
    }

    /// <summary>
    /// Also renumbered against VolumeStandard: VolumeStandard_STP is 0 here and 1 there. Last
    /// evaluates to 11.
    /// </summary>
    public enum UlfVolumeStandard
    {
        VolumeStandard_STP = 0,      // 0C, 101.3kPA, 0 rel. humidity
        VolumeStandard_STPD0,        // 0C, 101.3kPA, 0 rel. humidity, 0 vppm CO2 - new calculation basis
        VolumeStandard_STPD21,       // STP dry 21%
        VolumeStandard_0x1013,
        VolumeStandard_20x981,
        VolumeStandard_15x1013,
        VolumeStandard_25x991,
        VolumeStandard_20x1013,
        VolumeStandard_23x1013,
        VolumeStandard_NTPD,
        VolumeStandard_NTPS,
        VolumeStandard_Last
    }

    /// <summary>
    /// Off, BaseFlow and LeakageEstimation equal 0 to 2, as in Model.BaseFlowModeId.
    /// </summary>
    public enum BaseFlowMode
    {
        Off = 0,
        BaseFlow,
        LeakageEstimation,
        Last
    }
}
