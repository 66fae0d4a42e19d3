/*
 * Menu command that starts single-shot trigger mode in two steps. First it prepares the panels for
 * a SingleShot trigger, reports the choice to the trigger configuration control, unchecks the auto
 * and Norm commands and all cursors, and disables run and freeze. Then it enables and executes the
 * Single ready command, which arms the trigger.
 */
using telvarel.FlowLab.Debug;
using telvarel.FlowLab.Device;
using telvarel.FlowLab.Gui.Curves;
using telvarel.FlowLab.Settings;

namespace telvarel.FlowLab.Gui.Commands {
    internal class CmdCurveTriggerSingle : GuiCommandAbs {
        public const string MY_MENU_NAME = "MN_CurveTrigger>Single";
        private readonly CurvePanelIfc m_curvePanelContainer = CurvesContainerPanel.getInstance(0, 0);
        private static CmdCurveTriggerSingle s_instance;

        private CmdCurveTriggerSingle() {
            Executable = SettingsFactory.GetNamedSettings("SessionSettings").GetIntValue("CurrentView") == 0;
            Checked = false;
        }

        public override void Execute() {
            DebugOutput.WriteDebugMessage("single trigger executed", DebugLevel.Detail);

            // Checked must be true before Single ready executes at the end, because that command
            // arms the trigger only while this one is checked.
            Checked = true;
            m_curvePanelContainer.prepairForTrigger(CurveTriggerType.SingleShot);
            CurveTriggerConfigUserControl.getInstance().SelectedTrigger(CurveTriggerType.SingleShot);
            CmdCurveTriggerAuto.GetInstance().Checked = false;
            CmdCurveTriggerNorm.GetInstance().Checked = false;
            CmdCurveCursorValueY.GetInstance().Checked = false;
            CmdCurveCursorPeriod.GetInstance().Checked = false;
            CmdCurveCursorFrequency.GetInstance().Checked = false;
            CmdCurveCursorPeakPeak.GetInstance().Checked = false;
            CmdCurveRun.GetInstance().Checked = false;
            CmdCurveRun.GetInstance().Executable = false;
            // Freeze is made non-executable, so cursors checked later in this mode do not trigger
            // a freeze.
            CmdCurveFreeze.GetInstance().Executable = false;
            CmdCurveFreeze.GetInstance().Checked = false;
            // Enabled here regardless of the value Single ready got from the auto trigger state
            // when it was created.
            CmdCurveTriggerSingleReady.GetInstance().Executable = true;
            CmdCurveTriggerSingleReady.GetInstance().Execute();
        }

        public static CmdCurveTriggerSingle GetInstance() {
            if(s_instance == null) {
                s_instance = new CmdCurveTriggerSingle();
            }

            return s_instance;
        }
    }
}
