/*
 * Enumerations for electrical safety test entries and their units, each member tagged with a
 * DescriptionAttribute display text. Resistance measurements take 0 to 2 and leakage currents 100
 * to 104.
 */
namespace telvarel.FlowLab.Gui.Test
{
    public enum ElectricalSafetyMeasurement
    {
        [System.ComponentModel.Description("Ground Resistance")]
        GroundResistance = 0,
        [System.ComponentModel.Description("Ground Isolation Resistance")]
        GroundIsolationResistance = 1,
        [System.ComponentModel.Description("Protective Earth Resistance")]
        ProtectiveEarthResistance = 2,
        /// <summary>
        /// Leakage currents are numbered from 100, so values 3 to 99 name no member.
        /// </summary>
        [System.ComponentModel.Description("Earth Leakage Current")]
        EearthLeakageCurrent = 100,
        [System.ComponentModel.Description("Touch Leakage Current")]
        TouchLeakageCurrent = 101,
        [System.ComponentModel.Description("Patient Leakage Current")]
        PatientLeakageCurrent = 102,
        [System.ComponentModel.Description("Patient Auxiliary Leakage Current")]
        PatientAuxiliaryLeakageCurrent = 103,
        [System.ComponentModel.Description("Mains on Applied Part Leakage Current")]
        MainsonAppliedPartLeakageCurrent = 104
    }

    public enum ElectricResistanceUnit
    {
        /// <summary>
        /// ToString returns the member name, such as MOhm; the symbol text must be read from the
        /// DescriptionAttribute through reflection.
        /// </summary>
        [System.ComponentModel.Description("MΩ")]
        MOhm = 0,
        [System.ComponentModel.Description("Ω")]
        Ohm = 1,
        [System.ComponentModel.Description("mΩ")]
        mOhm = 2
    }

    public enum ElectricalCurrentUnit
    {
        [System.ComponentModel.Description("A")]
        A = 0,
        [System.ComponentModel.Description("mA")]
        mA = 1,
        [System.ComponentModel.Description("μA")]
        uA = 2
    }
}
