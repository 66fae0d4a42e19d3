/*
 * Menu command that prints a report of the actual data. It first runs the report save-settings
 * command, so its subscribers act before the document is created.
 */
using System.Windows.Forms;

using C1.C1PrintDocument;
using telvarel.FlowLab.Gui.Reports;
using telvarel.FlowLab.Settings;


namespace telvarel.FlowLab.Gui.Commands {
    internal class CmdReportPrintActual : GuiCommandAbs {
        public const string MY_MENU_NAME = "MN_Reports>PrintActual";
        private static CmdReportPrintActual s_instance = null;

        private CmdReportPrintActual() {
            Executable = true;
            Checked = false;
        }

        public override void Execute() {
            // Called before the document is created, as the preview commands also do.
            CmdReportSaveSettings.GetInstance().Execute();
            C1.C1PrintDocument.C1PrintDocument reportDocument = 
                new StandardReportDocument(ReportType.ActualData);
            // No preview is shown here, unlike the preview command for the same report type.
            reportDocument.Print(true);
        }

        public static CmdReportPrintActual GetInstance() {
            if(s_instance == null) {
                s_instance = new CmdReportPrintActual();
            }

            return s_instance;
        }

    }
}
