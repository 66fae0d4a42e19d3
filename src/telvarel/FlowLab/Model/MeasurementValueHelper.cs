/*
 * Turns measurement-value ids into localized captions and sorts ids into fast-data and IRMA-data
 * groups. Captions and part of the fast-data grouping depend on the device type that DeviceProxy
 * reports at the time of each call, so the results follow whichever device is current.
 */
using System.Globalization;
using telvarel.FlowLab.Device;
using telvarel.FlowLab.Gui.Language;

namespace telvarel.FlowLab.Model
{
	/// <summary>
	/// A lazily created singleton with no instance state. The static classifiers need no instance.
	/// </summary>
	public class MeasurementValueHelper
	{
		#region singleton

		private static MeasurementValueHelper s_instance;

		public static MeasurementValueHelper GetInstance()
		{
			if (s_instance == null)
				s_instance = new MeasurementValueHelper();
			return s_instance;
		}

		#endregion

		public string GetMeasurementValueCaption(MeasurementValueId id, CultureInfo culture)
		{
			// On a PF300Pro, eight ids use their own resource keys. Every other id, and every id
			// on other devices, falls through to the enum-name key below.
			if (DeviceProxy.GetInstance().DeviceType == DeviceType.PF300Pro)
			{
				switch (id)
				{
					case MeasurementValueId.FLOW_HIGH:
						return LanguageResourceManager.GetInstance().GetString("Flow", culture);
					case MeasurementValueId.FLOW_LOW:
						return LanguageResourceManager.GetInstance().GetString("ULTRA_LOW_FLOW", culture);
					case MeasurementValueId.PRESSURE_HIGHFLOW:
						return LanguageResourceManager.GetInstance().GetString("PRESSURE_CHANNEL", culture);
					case MeasurementValueId.HIGHPRESSURE:
						return LanguageResourceManager.GetInstance().GetString("PRESSURE_HIGH", culture);
					case MeasurementValueId.PRESSURE_AMBIENT:
						return LanguageResourceManager.GetInstance().GetString("PRESSURE_ATOM", culture);
					case MeasurementValueId.VOLUME_HIGH_FLOW:
						return LanguageResourceManager.GetInstance().GetString("Volume", culture);
					case MeasurementValueId.PEAK_FLOW_INSP:
						return LanguageResourceManager.GetInstance().GetString("PF_INSP", culture);
					case MeasurementValueId.PEAK_FLOW_EXP:
						return LanguageResourceManager.GetInstance().GetString("PF_EXP", culture);
				}
			}
			// Example: FLOW_HIGH on a device that is not a PF300Pro looks up the key "FLOW_HIGH".
			return LanguageResourceManager.GetInstance().GetString(id.ToString(), culture);
		}


		/// <summary>
		/// Uses the UI culture of the calling thread.
		/// </summary>
		public string GetMeasurementValueCaption(MeasurementValueId id)
		{
			return GetMeasurementValueCaption(id, System.Threading.Thread.CurrentThread.CurrentUICulture);
		}

		public static bool IsMeasurementFastData(MeasurementValueId id)
		{
			switch (id)
			{
				case MeasurementValueId.FLOW_HIGH:
				case MeasurementValueId.FLOW_LOW:
				case MeasurementValueId.PRESSURE_LOW:
				case MeasurementValueId.PRESSURE_DIFF:
				case MeasurementValueId.PRESSURE_HIGHFLOW:
				case MeasurementValueId.PRESSURE_VACUUM:
				case MeasurementValueId.VOLUME_HIGH_FLOW:
				case MeasurementValueId.VOLUME_LOW_FLOW:
				case MeasurementValueId.VOLUME_EXT_FLOW:
					return true;
				// Differential high and low pressure count as fast data only on a PF300Pro.
				case MeasurementValueId.PRESSURE_DIFF_HIGH:
				case MeasurementValueId.PRESSURE_DIFF_LOW:
					return (DeviceProxy.GetInstance().DeviceType == DeviceType.PF300Pro);
				case MeasurementValueId.HIGHPRESSURE:
					// Every device type except the FlowAnalyser counts high pressure as fast data.
					return (DeviceProxy.GetInstance().DeviceType != DeviceType.FlowAnalyser);
				default:
					return false;
			}
		}

		/// <summary>
		/// Unlike fast data, this grouping does not depend on the device type.
		/// </summary>
		public static bool IsMeasurementIrmaData(MeasurementValueId id)
		{
			switch (id)
			{
				case MeasurementValueId.CO2_IRMA:
				case MeasurementValueId.N2O_IRMA:
				case MeasurementValueId.O2_IRMA:
				case MeasurementValueId.HALOTHANE_IRMA:
				case MeasurementValueId.ENFLURANE_IRMA:
				case MeasurementValueId.ISOFLURANE_IRMA:
				case MeasurementValueId.SEVOFLURANE_IRMA:
				case MeasurementValueId.DESFLURANE_IRMA:
					return true;
				default:
					return false;
			}
		}
	}
}
