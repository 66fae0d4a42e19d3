/*
 * Menu command that clears the statistics held by the block data set buffer container; it is
 * executable only when the session's CurrentView setting is 3 or 4.
 */
using telvarel.FlowLab.Buffering;
using telvarel.FlowLab.Settings;

namespace telvarel.FlowLab.Gui.Commands
{
   internal class CmdToolsResetStatistics : GuiCommandAbs
   {
      public const string MY_MENU_NAME = "MN_Tools>ResetStat";
      static private CmdToolsResetStatistics s_instance;

      private CmdToolsResetStatistics()
      {
         // The view is read once, when the single instance is first created, so a later view
         // change does not re-run this check.
         if (4 == SettingsFactory.GetNamedSettings("SessionSettings").GetIntValue("CurrentView"))
         {
            Executable = true;
         }
         else
         {
            if (3 == SettingsFactory.GetNamedSettings("SessionSettings").GetIntValue("CurrentView"))
            {
               Executable = true;
            }
            else
            {
               Executable = false;
            }
         }
         Checked = false;
      }

      public override void Execute()
      {
         BlockDataSetBufferContainer.GetInstance().ClearStatistics();
      }

      static public CmdToolsResetStatistics GetInstance()
      {
         if (null == s_instance)
         {
            s_instance = new CmdToolsResetStatistics();
         }
         return s_instance;
      }
   }
}
