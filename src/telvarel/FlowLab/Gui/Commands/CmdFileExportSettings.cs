/*
 * Menu command, always enabled and never checked, that saves the settings to a file through a
 * dialog from the Settings class.
 */
using telvarel.FlowLab.Settings;

namespace telvarel.FlowLab.Gui.Commands {
    internal class CmdFileExportSettings : GuiCommandAbs {
        public const string MY_MENU_NAME = "MN_File>ExportSettings";
        private static CmdFileExportSettings s_instance = null;

        private CmdFileExportSettings() {
            // Executable does not depend on CurrentView.
            Executable = true;
            Checked = false;
        }

        public override void Execute() {
            Settings.Settings.SaveToFileDialog();
        }

        public static CmdFileExportSettings GetInstance() {
            if(s_instance == null) {
                s_instance = new CmdFileExportSettings();
            }

            return s_instance;
        }
    }
}
