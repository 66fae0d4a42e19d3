/*
 * Enumerations for the device's remote settings: device type, trigger mode, signal, source and
 * edge, filter, volume standard, gas type, plot time scale, pressure compensation and source,
 * Ethernet mode, serial protocol and analog output ids. All but the analog output ids count up
 * from 0 without gaps. Each of them ends in a Last member whose value equals the number of members
 * before it.
 */
namespace telvarel.FlowLab.Device.Citrex.RemoteObjects.EnumIdentifiers
{
    /// <summary>
    /// Not the same type as the other DeviceType enums in this program; code that imports more than
    /// one of their namespaces must qualify the name.
    /// </summary>
    public enum DeviceType
    {
	    Invalid			= 0,
	    TelvaRelH4	= 1,
	    FlukeVT305		= 2,
	    TelvaRelH5	= 3,
        /// <summary>
        /// Evaluates to 4, so value &lt; Last admits 0 to 3, Invalid included.
        /// </summary>
        Last			//Anzahl Bitmustercodierung
    }; 

    public enum TriggerMode
    {
	    Adult = 0,
	    Pediatric,
	    HighFreq,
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
	    /// <summary>
	    /// Evaluates to 17 because the explicit values run without gaps from 0 to 16.
	    /// </summary>
	    VolumeStandard_Last
    }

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
	    /// <summary>
	    /// Evaluates to 11; the explicit values 0 to 10 leave no gaps.
	    /// </summary>
	    Last
    }

    public enum XAxisScale
    {
	    Time_2Sec = 0,
	    Time_4Sec,
	    Time_6Sec,
	    Time_8Sec,
	    Time_10Sec,
	    /// <summary>
	    /// Evaluates to 5, the number of time scales before it.
	    /// </summary>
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

    public enum AnalogOutValueModelId
    {
	    /// <summary>
	    /// Values are fixed ids, not positions, and are declared out of numeric order, so cast only
	    /// with these numbers.
	    /// </summary>
	    AnalogOut_Flow					= 6002,

	    AnalogOut_PressureDiff			= 6003,

	    AnalogOut_PressureFlowChannel	= 6004,

	    AnalogOut_HighPressure			= 6010,

	    AnalogOut_Oxygen				= 6007,

	    AnalogOut_Temperature			= 6009,

        AnalogOut_Last					= 6010				//Anzahl Bitmustercodierung
    }
}
