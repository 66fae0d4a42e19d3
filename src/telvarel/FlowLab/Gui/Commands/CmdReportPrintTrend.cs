/*
 * Menu command that saves the report settings and then prints a trend report; its single instance
 * is created on first GetInstance and is always executable.
 */
using telvarel.FlowLab.Gui.Reports;

namespace telvarel.FlowLab.Gui.Commands
{
   internal class CmdReportPrintTrend : GuiCommandAbs
   {
      public const string MY_MENU_NAME = "MN_Reports>PrintTrend";
      static private CmdReportPrintTrend s_instance;

      private CmdReportPrintTrend()
      {
         Executable = true;
         Checked = false;
      }

      public override void Execute()
      {
         // Runs first so the report document is built after the settings have been saved.
         CmdReportSaveSettings.GetInstance().Execute();
         StandardReportDocument standardReportDocument = new StandardReportDocument(ReportType.Trend);
         standardReportDocument.Print(true);
      }

      static public CmdReportPrintTrend GetInstance()
      {
         if(null == s_instance)
         {
            s_instance = new CmdReportPrintTrend();
         }
         return s_instance;
      }
   }
}
