/*
 * Command that arms a single-shot trigger, acting only while the Single command is checked. It
 * checks itself, activates the SingleShot trigger on the panels and clears the device's
 * trigger-fired flag.
 */
using telvarel.FlowLab.Debug;
using telvarel.FlowLab.Device;
using telvarel.FlowLab.Gui.Curves;

namespace telvarel.FlowLab.Gui.Commands {
    internal class CmdCurveTriggerSingleReady : GuiCommandAbs {
        public const string MY_MENU_NAME = "MN_CurveTrigger>SingleReady";
        private readonly CurvePanelIfc m_curvePanelContainer = CurvesContainerPanel.getInstance(0, 0);
        private static CmdCurveTriggerSingleReady s_instance;

        private CmdCurveTriggerSingleReady() {
            // Evaluated once, on the first GetInstance call, which also creates the auto trigger
            // command if it does not exist; Checked is not set here.
            Executable = !CmdCurveTriggerAuto.GetInstance().Checked;
        }

        public override void Execute() {
            DebugOutput.WriteDebugMessage("single ready trigger executed", DebugLevel.Detail);
            // If Single is not checked, the call writes only the debug message.
            if(CmdCurveTriggerSingle.GetInstance().Checked) {
                Checked = true;
                m_curvePanelContainer.activateTrigger(CurveTriggerType.SingleShot);
                DeviceProxy.GetInstance().ResetTriggerFired();
            }
        }

        public static CmdCurveTriggerSingleReady GetInstance() {
            if(s_instance == null) {
                s_instance = new CmdCurveTriggerSingleReady();
            }

            return s_instance;
        }
    }
}
