/*
 * Menu command that switches the curves to auto trigger mode. It disables the panel trigger and
 * reports the selection to the trigger configuration control. It then re-enables run and freeze,
 * starts a run, and unchecks the other trigger commands.
 */
using telvarel.FlowLab.Debug;
using telvarel.FlowLab.Device;
using telvarel.FlowLab.Gui.Curves;
using telvarel.FlowLab.Settings;

namespace telvarel.FlowLab.Gui.Commands {
    internal class CmdCurveTriggerAuto : GuiCommandAbs {
        public const string MY_MENU_NAME = "MN_CurveTrigger>Auto";
        private readonly CurvePanelIfc m_curvePanelContainer = CurvesContainerPanel.getInstance(0, 0);
        private static CmdCurveTriggerAuto s_instance;

        private CmdCurveTriggerAuto() {
            Executable = SettingsFactory.GetNamedSettings("SessionSettings").GetIntValue("CurrentView") == 0;
            Checked = false;
        }
        
        public override void Execute() {
            DebugOutput.WriteDebugMessage("auto trigger executed", DebugLevel.Detail);
            
            Checked = true;
            m_curvePanelContainer.disableTrigger();
            CurveTriggerConfigUserControl.getInstance().SelectedTrigger(CurveTriggerType.Auto);

            // Norm and Single clear Executable on Run and Freeze, so both are enabled again here
            // before Run executes.
            CmdCurveFreeze.GetInstance().Executable = true;
            CmdCurveRun.GetInstance().Executable = true;
            // Run hides and unchecks all cursors, unchecks freeze and resets statistics, so none
            // of that is repeated here.
            CmdCurveRun.GetInstance().Execute();
            // The Single ready command is unchecked too, so a pending single shot no longer shows
            // as armed.
            CmdCurveTriggerNorm.GetInstance().Checked = false;
            CmdCurveTriggerSingle.GetInstance().Checked = false;
            CmdCurveTriggerSingleReady.GetInstance().Checked = false;
        }

        public static CmdCurveTriggerAuto GetInstance() {
            if(s_instance == null) {
                s_instance = new CmdCurveTriggerAuto();
            }

            return s_instance;
        }
    }
}
