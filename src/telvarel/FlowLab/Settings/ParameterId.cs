using telvarel.FlowLab.Device.FlowAnalyser;

namespace telvarel.FlowLab.Settings
{
    /// <summary>
    /// The setting ids that CmdSetSettings sends, as FlowAnalyserProtocol.SETTING_ID_* gives them.
    /// DataRate, VolGain and Venturi have no protocol constant; they take the next free ids.
    /// </summary>
    public enum ParameterId
    {
        TriggerVolume = FlowAnalyserProtocol.SETTING_ID_TRIGGER,
        Baseflow = FlowAnalyserProtocol.SETTING_ID_BASEFLOW,
        TriggerRespMode = FlowAnalyserProtocol.SETTING_ID_TRIGGER_RESP_MODE,
        IrmaAgent = FlowAnalyserProtocol.SETTING_ID_IRMA_AGENT,
        CustomGas = FlowAnalyserProtocol.SETTING_ID_CUSTOM_GAS_PROPERTIES,
        DataRate = 14,
        VolGain = 15,
        Venturi = 16
    }
}
