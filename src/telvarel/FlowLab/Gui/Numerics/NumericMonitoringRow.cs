using System.Drawing;
using telvarel.FlowLab.Settings;

namespace telvarel.FlowLab.Gui.Numerics
{
	/// <summary>
	/// A row of the monitoring table: a NumericRow bound to the "NumMonitoring_" keys of a
	/// NumericMonitoringSetting instead of the "Num_" keys of a NumericSetting.
	/// </summary>
	public class NumericMonitoringRow : NumericRow
	{
		public NumericMonitoringRow(Font lFont, int[] lColumnwith, Color lBackcolor, SettingsIfc lNumericSettings, int lSpaceLeft)
			: base(lFont, lColumnwith, lBackcolor, lNumericSettings, lSpaceLeft, "NumMonitoring_")
		{
		}
	}
}
