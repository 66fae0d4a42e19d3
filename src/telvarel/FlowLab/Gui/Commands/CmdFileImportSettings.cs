/*
 * Menu command that loads settings from a file chosen in a dialog and stops trend logging. It
 * holds autoscale off while FileImportEvent subscribers react, then restores the autoscale value
 * read after the load.
 */
using System;
using System.Windows.Forms;
using telvarel.FlowLab.Settings;
using telvarel.FlowLab.Gui.Trending;

namespace telvarel.FlowLab.Gui.Commands {
    internal class CmdFileImportSettings : GuiCommandAbs {

        public event EventHandler FileImportEvent;
        private static CmdFileImportSettings s_instance = null;

        private CmdFileImportSettings() {
            Executable = true;
            Checked = false;
        }

        public override void Execute() {
            Settings.Settings.LoadFromFileDialog();
            GuiCommandIfc autoscaleMenuItem = CmdCurveScaleAuto.GetInstance();
            TrendingUserControl.GetInstance().StopLogging();
            // Read before unchecking, because unchecking runs the autoscale handler, which writes
            // false to the Autoscale setting.
            bool autoscaleChecked = SessionSettings.getInstance().GetBoolValue("Autoscale");
            autoscaleMenuItem.Checked = false;

            if(FileImportEvent != null) {
                FileImportEvent(this, EventArgs.Empty);
            }
            // Restoring it runs the handler again, reapplying autoscale to the panels after
            // subscribers have run and storing the value back.
            autoscaleMenuItem.Checked = autoscaleChecked;
        }

        public static CmdFileImportSettings GetInstance() {
            if(s_instance == null) {
                s_instance = new CmdFileImportSettings();
            }

            return s_instance;
        }
    }
}
