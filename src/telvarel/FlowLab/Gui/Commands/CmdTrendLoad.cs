/*
 * Menu command that hands trend file selection to the singleton trending control; its own single
 * instance is created on first GetInstance and is always executable.
 */
using telvarel.FlowLab.Gui.Trending;

namespace telvarel.FlowLab.Gui.Commands
{
   internal class CmdTrendLoad : GuiCommandAbs
   {
      static private CmdTrendLoad s_instance;

      private CmdTrendLoad()
      {
         Executable = true;
         Checked = false;
      }

      public override void Execute()
      {
         TrendingUserControl.GetInstance().SelectTrendFile();
      }

      static public CmdTrendLoad GetInstance()
      {
         if(null == s_instance)
         {
            s_instance = new CmdTrendLoad();
         }
         return s_instance;
      }
   }
}
