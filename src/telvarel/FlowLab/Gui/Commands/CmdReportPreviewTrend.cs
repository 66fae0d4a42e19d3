/*
 * Menu command that builds a Trend report and shows it in a modal preview, after first running the
 * report save-settings command.
 */
using telvarel.FlowLab.Gui.Reports;


namespace telvarel.FlowLab.Gui.Commands {
    internal class CmdReportPreviewTrend : GuiCommandAbs {
        public const string MY_MENU_NAME = "MN_Reports>PreviewTrend";
        private static CmdReportPreviewTrend s_instance = null;

        /// <summary>
        /// This constructor is public, so instances other than the one from GetInstance can be
        /// created.
        /// </summary>
        public CmdReportPreviewTrend() {
            Executable = true;
            Checked = false;
        }

        public override void Execute() {
            // Save-settings subscribers finish before the document is created.
            CmdReportSaveSettings.GetInstance().Execute();
            C1.C1PrintDocument.C1PrintDocument reportDocument = new StandardReportDocument(ReportType.Trend);

            new ReportPreview(reportDocument).ShowDialog();
        }

        public static CmdReportPreviewTrend GetInstance() {
            if(s_instance == null) {
                s_instance = new CmdReportPreviewTrend();
            }

            return s_instance;
        }
    }
}
