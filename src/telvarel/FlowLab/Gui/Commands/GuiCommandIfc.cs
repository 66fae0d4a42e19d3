/*
 * A GUI command with settable Executable and Checked flags and an Execute action.
 */
using System;

namespace telvarel.FlowLab.Gui.Commands
{
    public interface GuiCommandIfc
    {
        Boolean Executable { get; set; }
        Boolean Checked { get; set; }
        void Execute();
    }
}
