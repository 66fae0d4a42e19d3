/*
 * Command, always enabled, that raises SaveSettings to its subscribers; the report preview and
 * print commands execute it before building their documents.
 */
using System;

namespace telvarel.FlowLab.Gui.Commands {
    internal class CmdReportSaveSettings : GuiCommandAbs {

        public event EventHandler SaveSettings;
        private static CmdReportSaveSettings s_instance = null;

        private CmdReportSaveSettings() {
            Executable = true;
            Checked = false;
        }

        public override void Execute() {
            // With no subscribers, Execute does nothing.
            if(SaveSettings != null) {
                SaveSettings(this, EventArgs.Empty);
            }
        }

        public static CmdReportSaveSettings GetInstance() {
            if(s_instance == null) {
                s_instance = new CmdReportSaveSettings();
            }

            return s_instance;
        }
    }
}
