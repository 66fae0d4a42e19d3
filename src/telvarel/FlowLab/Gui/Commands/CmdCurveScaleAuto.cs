/*
 * Toggle command that switches automatic scaling of the curve panels and keeps the Autoscale
 * session setting in step. The constructor applies the stored value to the panels directly. After
 * that, each change of Checked goes through the handler, which applies the new state, writes it
 * back to the setting and, when autoscale is turned on, deselects panels 0, 1 and 2. Callers set
 * Checked instead of calling Execute.
 */
using System.ComponentModel;
using telvarel.FlowLab.Debug;
using telvarel.FlowLab.Gui.Curves;
using telvarel.FlowLab.Settings;

namespace telvarel.FlowLab.Gui.Commands {
    internal class CmdCurveScaleAuto : GuiCommandAbs {
        public const string MY_MENU_NAME = "MN_Curve>Scale>AutoScale";
        private readonly CurvePanelIfc m_curvePanelContainer = CurvesContainerPanel.getInstance(0, 0);
        private static CmdCurveScaleAuto s_instance;

        private CmdCurveScaleAuto() {
            PropertyChanged += new PropertyChangedEventHandler(OnPropertyChanged);
            Checked = SettingsFactory.GetNamedSettings("SessionSettings").GetBoolValue("Autoscale");
            // Always enabled, unlike the curve commands that depend on CurrentView.
            Executable = true;
            // Applied explicitly so the panels match the stored setting as soon as the command
            // exists.
            m_curvePanelContainer.autoScale(Checked);
        }

        public override void Execute() {
            DebugOutput.WriteDebugMessage("should not be called, use .Checked property", DebugLevel.Standard);
            Checked = true;
        }

        public static CmdCurveScaleAuto GetInstance() {
            if(s_instance == null) {
                s_instance = new CmdCurveScaleAuto();
            }
            return s_instance;
        }
        
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs) {
            if(propertyChangedEventArgs.PropertyName.Equals("Checked")) {
                m_curvePanelContainer.autoScale(Checked);

                // Because the value is persisted here, any code that sets Checked, such as the
                // settings import command, also updates the Autoscale setting.
                SettingsFactory.GetNamedSettings("SessionSettings").SetBoolValue("Autoscale", Checked, true);

                // Panel selections are cleared only when autoscale turns on; turning it off leaves
                // them as they are.
                if(Checked) {
                    m_curvePanelContainer.deselectPanels(PanelId.PANEL_0);
                    m_curvePanelContainer.deselectPanels(PanelId.PANEL_1);
                    m_curvePanelContainer.deselectPanels(PanelId.PANEL_2);
                }
            }
        }
    }
}
