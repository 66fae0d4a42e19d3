/*
 * Holds static member counts of three enums, computed once when the type initializes; the private
 * constructor blocks instances.
 */
using System.Windows.Forms;
using telvarel.FlowLab.Helper;

namespace telvarel.FlowLab.Gui
{
    public class SessionInfo
    {
        private SessionInfo()
        {
        }

        public static readonly int VIEW_COUNTER = StringHelper.getEnumElementCount(typeof(CurrentViewId));
        public static readonly int OPERATION_COUNTER = StringHelper.getEnumElementCount(typeof(Settings.OperationMode));
        public static readonly int TRENDING_XRESOLUTION_COUNTER = StringHelper.getEnumElementCount(typeof(Trending.TrendingResolution));
    }
}
