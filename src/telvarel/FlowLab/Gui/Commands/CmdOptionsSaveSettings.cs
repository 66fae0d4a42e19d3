/*
 * Command, always enabled, whose Execute raises SaveSettings so that subscribers can store their
 * settings; with no subscriber it does nothing.
 */
using System;

namespace telvarel.FlowLab.Gui.Commands {
    internal class CmdOptionsSaveSettings : GuiCommandAbs {

        public event EventHandler SaveSettings;
        private static CmdOptionsSaveSettings s_instance = null;

        private CmdOptionsSaveSettings() {
            Executable = true;
            Checked = false;
        }

        public override void Execute() {
            if(SaveSettings != null) {
                // Subscribers run synchronously on the calling thread, in subscription order.
                SaveSettings(this, EventArgs.Empty);
            }
        }

        public static CmdOptionsSaveSettings GetInstance() {
            if(s_instance == null) {
                s_instance = new CmdOptionsSaveSettings();
            }

            return s_instance;
        }
    }
}
