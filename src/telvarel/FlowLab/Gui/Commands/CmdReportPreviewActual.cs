/*
 * Menu command that builds a report of the actual data and shows it in a modal preview window,
 * after first running the report save-settings command.
 */
using System.Windows.Forms;
using telvarel.FlowLab.Gui.Reports;

namespace telvarel.FlowLab.Gui.Commands {
    internal class CmdReportPreviewActual : GuiCommandAbs {
        public const string MY_MENU_NAME = "MN_Reports>PreviewActual";
        private static CmdReportPreviewActual s_instance = null;

        private CmdReportPreviewActual() {
            Executable = true;
            Checked = false;
        }

        public override void Execute() {
            // This runs first, so its subscribers have finished before the report document is
            // created.
            CmdReportSaveSettings.GetInstance().Execute();

            C1.C1PrintDocument.C1PrintDocument reportDocument = new StandardReportDocument(ReportType.ActualData);
            // ShowDialog blocks until the preview window is closed.
            new ReportPreview(reportDocument).ShowDialog();
        }

        public static CmdReportPreviewActual GetInstance() {
            if(s_instance == null) {
                s_instance = new CmdReportPreviewActual();
            }

            return s_instance;
        }
    }
}
