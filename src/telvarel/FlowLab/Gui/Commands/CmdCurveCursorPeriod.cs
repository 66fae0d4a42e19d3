/*
 * Menu command that shows the Period cursor on all curve panels when checked and hides it when
 * unchecked. All panel work is done in the property-changed handler, and Execute only sets
 * Checked. Turning it on unchecks the Frequency command, which hides that cursor, because the two
 * are kept mutually exclusive. Turning it on also freezes the curves whenever freeze is
 * executable.
 */
using System.ComponentModel;

using telvarel.FlowLab.Debug;
using telvarel.FlowLab.Gui.Curves;
using telvarel.FlowLab.Settings;


namespace telvarel.FlowLab.Gui.Commands {
    internal class CmdCurveCursorPeriod : GuiCommandAbs {
        public const string MY_MENU_NAME = "MN_Curve>Cursor>Period";
        private readonly CurvePanelIfc m_curvePanelContainer = CurvesContainerPanel.getInstance(0, 0);
        private static CmdCurveCursorPeriod s_instance;

        private CmdCurveCursorPeriod() {
            this.PropertyChanged += new PropertyChangedEventHandler(OnPropertyChanged);
            // Evaluated once at construction: the command is enabled only when CurrentView is 0.
            Executable = SettingsFactory.GetNamedSettings("SessionSettings").GetIntValue("CurrentView") == 0;
            Checked = false;
        }

        public override void Execute() {
            Checked = true;
        }

        /// <summary>
        /// The instance is created lazily and shared, so the Frequency command's GetInstance call
        /// reaches this same object.
        /// </summary>
        public static CmdCurveCursorPeriod GetInstance() {
            if(s_instance == null) {
                s_instance = new CmdCurveCursorPeriod();
            }

            return s_instance;
        }
        
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs) {
            if(propertyChangedEventArgs.PropertyName.Equals("Checked")) {
                if(Checked) {
                    m_curvePanelContainer.showCursorAll(CursorType.Period);
                    // The Frequency handler, run for false, only hides its cursor, so there is no
                    // recursion between the two commands.
                    CmdCurveCursorFrequency.GetInstance().Checked = false;
                    if(CmdCurveFreeze.GetInstance().Executable) {
                        CmdCurveFreeze.GetInstance().Execute();
                    }
                }else {
                    m_curvePanelContainer.hideCursorAll(CursorType.Period);
                }
            }
        }
    }
}
