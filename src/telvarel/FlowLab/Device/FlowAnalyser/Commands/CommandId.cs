namespace telvarel.FlowLab.Device.FlowAnalyser.Commands
{
    /// <summary>
    /// The command ids of the %CM commands, as FlowAnalyserProtocol.CMD_ID_* gives them.
    /// </summary>
    public enum CommandId
    {
        CheckCompatibility = FlowAnalyserProtocol.CMD_ID_SOFTWARE_COMPATIBILITY,
        GetSetting = FlowAnalyserProtocol.CMD_ID_SETTINGS_LOAD,
        SetSettings = FlowAnalyserProtocol.CMD_ID_SETTINGS_SEND,
        LiveCheck = FlowAnalyserProtocol.CMD_ID_LIVECHECK,
        SetOperationalMode = FlowAnalyserProtocol.CMD_ID_OPERATING_MODE,
        InitConnection = FlowAnalyserProtocol.CMD_ID_INIT_CONNECTION,
        GetLastCalibDate = FlowAnalyserProtocol.CMD_ID_GET_LAST_CALIB_DATE,
        GetSerialNumber = FlowAnalyserProtocol.CMD_ID_GET_SERIAL_NUMBER,
        GetIrmaAvailable = FlowAnalyserProtocol.CMD_ID_GET_IRMA_AVAILABLE,
        GetHwOption = FlowAnalyserProtocol.CMD_ID_GET_HW_OPTION
    }

    /// <summary>
    /// The error codes of a command reply, as FlowAnalyserProtocol.CMD_ERROR_* gives them.
    /// </summary>
    public enum FlowAnalyserDeviceErrorId
    {
        NoError = FlowAnalyserProtocol.CMD_ERROR_NO,
        IncompatibleSoftware = FlowAnalyserProtocol.CMD_ERROR_INCOMPATIBLE_SOFTWARE,
        LicenseNotActive = FlowAnalyserProtocol.CMD_ERROR_PCSW_LOCKED
    }
}
