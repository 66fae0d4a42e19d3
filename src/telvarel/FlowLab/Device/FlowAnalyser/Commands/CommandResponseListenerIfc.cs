/*
 * Hardware option ids, with Unknown at -1 kept apart from None at 0, and a listener for command
 * responses.
 */
using System;

namespace telvarel.FlowLab.Device.FlowAnalyser.Commands
{
    public enum HwOptionId
    {
        Unknown = -1,
        None = 0,
        PressureLow = 1,
        PressureVacuum = 2
    }

    public interface CommandResponseListenerIfc
    {
        bool HandleCmdResponse(int cmdId, int errorId, String dataBlock);
    }
}
