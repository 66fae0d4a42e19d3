using System;
using System.Linq;
using telvarel.FlowLab.Device;
using telvarel.FlowLab.Helper;
using telvarel.FlowLab.Model;

namespace telvarel.FlowLab.Gui.Test
{
	/// <summary>
	/// Maps a requested value id to the id the current device type reports; ids with no rule pass
	/// through unchanged.
	/// </summary>
	public class MeasurementIdTranslator
	{
		private static MeasurementIdTranslator s_instance;

		/// <summary>
		/// Created on first call; the constructor subscribes to DeviceAgentChanged once per
		/// instance.
		/// </summary>
		public static MeasurementIdTranslator GetInstance()
		{
			if (s_instance == null)
			{
				s_instance = new MeasurementIdTranslator();
			}

			return s_instance;
		}

		private MeasurementIdTranslator()
		{
			DeviceProxy.GetInstance().DeviceAgentChanged += new DeviceAgentChangedHandler(MeasurementIdTranslator_DeviceAgentChanged);
		}

		private void MeasurementIdTranslator_DeviceAgentChanged(object sender, DeviceAgentIfc oldAgent, DeviceAgentIfc newAgent)
		{
		}

		public MeasurementValueId GetMeasurementId(MeasurementValueId valueId)
		{
			// Read on every call, so the mapping follows device type changes.
			DeviceType deviceType = DeviceProxy.GetInstance().DeviceType;
			if (valueId == MeasurementValueId.PRESSURE_DIFF_HIGH || valueId == MeasurementValueId.PRESSURE_DIFF_LOW)
			{
				if (deviceType == DeviceType.Citrex || deviceType == DeviceType.None)
				{
					return MeasurementValueId.PRESSURE_DIFF;
				}
			}

			if (valueId == MeasurementValueId.PRESSURE_DIFF && deviceType == DeviceType.PF300Pro)
			{
				return MeasurementValueId.PRESSURE_DIFF_HIGH;
			}
			else if (valueId == MeasurementValueId.FLOW_LOW && deviceType == DeviceType.Citrex)
			{
				return MeasurementValueId.FLOW_HIGH;
			}
			else if (valueId == MeasurementValueId.VOLUME_LOW_FLOW && deviceType == DeviceType.Citrex)
			{
				return MeasurementValueId.VOLUME_HIGH_FLOW;
			}
			return valueId;
		}
	}

	/// <summary>
	/// Class for updating displayed values,
	/// The displayed value should changed max 2 times per second
	/// To realize this there is a deviation of the start time for a timeframe of 500ms. 
	///
	/// * Older FP2 start the timeframe, when receiving a second on UserInterface... 
	///		Syncronisation problem:	OK Entscheidung: realisierung 2 sekunden mitteln, immer alte 0,5 sekunden vorhersage 0,5 anzeige
	///		Aber aber: gemittelt wird auf allen 0,2 sekunden scheiben und nicht auf allen 0,5 sekunden fenstern 
	/// * The first running timeframe for showing the mean values is zero... next showing is 0,5 seconds 
	/// Next macht ins buffer, sollte genügen um auch bei 10Hz zu funktionieren
	/// The Display Delay is only used for the first delay after start 
	/// </summary>
	public class MeasurementHelper
	{
		private const float FILTER_TIME = 0.5f;
		private const float DISPLAY_DELAY_TIME = 0.5f;
		public const string UNVALID_VALUE_String = "--.--";

		/// <summary>
		/// Starts at 0, so the first call with data and a positive time refreshes the display at
		/// once.
		/// </summary>
		protected double m_NextUpdateTime;
		protected Unit m_Unit; //actualUnit
		protected Unit m_DefaultUnit; //to compare with received UnitString
		private float[] m_CircullarBuffer;
		private int m_CircullarBufferIndex;
		private MeasurementValueId m_measurementValue;
		private MeasurementValueCollection m_MeasValColl; 
		private UnitCollection m_UnitColl; 

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="measurementValue">measurementvalue for which helper instance should be used.</param>
		public MeasurementHelper(MeasurementValueId measurementValue)
		{
			m_measurementValue = measurementValue;
			m_MeasValColl = MeasurementValueCollection.GetInstance();
			m_UnitColl = UnitCollection.getInstance();
			// Slot count is FILTER_TIME divided by the sampling period, truncated; for example, a
			// 0.125 s period gives 4 slots.
			m_CircullarBuffer = new float[(int)(FILTER_TIME / DeviceProxy.GetInstance().SamplingRateSeconds)];
			m_DefaultUnit = m_UnitColl.GetDefaultUnit(m_measurementValue);
			m_Unit = m_DefaultUnit;
		}

		/// <summary>
		/// updates the measurementValue in the helper instance
		/// This method may be used in situation where all values need to be calculated again like at a device type change.
		/// </summary>
		/// <param name="measurementValue">new measurement value</param>
		public void UpdateMeasurementValue(MeasurementValueId measurementValue)
		{
			// Also resets the display unit to the new default, discarding any earlier UpdateUnit
			// choice.
			m_measurementValue = measurementValue;
			m_DefaultUnit = m_UnitColl.GetDefaultUnit(m_measurementValue);
			m_Unit = m_DefaultUnit;
		}

		/// <summary>
		/// updates the unit of the measured values.
		/// </summary>
		/// <param name="unit">new unit</param>
		public void UpdateUnit(Unit unit)
		{
			m_Unit = unit;
		}
		
		/// <summary>
		/// This Method is used to update the Display item.
		/// </summary>
		/// <param name="oldValue">The last displayed value. This value is used, when no new displayed value is needed.</param>
		/// <param name="actualTime">The actual simulationtime.</param>
		/// <param name="measureValue">The measurement value for which the display value is calculated</param>
		/// <param name="realTimeValues">New measured real time values</param>
		/// <param name="min">New measured minimum values</param>
		/// <param name="max">New measured maximum values</param>
		/// <param name="avg">New measured average values</param>
		/// <returns>returns the new displayed as string.</returns>
		public string AddData(string oldValue, double actualTime, MeasurementValueId measureValue, 
		                        float[] realTimeValues, float min, float max, float avg)
		{
			String returnValue = oldValue;
			// An empty batch returns oldValue and leaves the buffer and the next update time
			// untouched.
			int valueInfoRecordCount = realTimeValues.Length;
			// a value was received
			if (valueInfoRecordCount > 0)
			{
				addValuesToRingbuffer((float[])realTimeValues.Clone());

				// if a new updatetime starts
				if (actualTime > m_NextUpdateTime)
				{
					// Averages every slot, so slots never filled since construction count as 0,
					// and one NaN sample turns the result into the invalid string.
					float realTimeValue = m_CircullarBuffer.Average();
					float minFiltered = min; 
					float maxFiltered = max;
					float averageFiltered = avg; 
					float spanMin = m_MeasValColl.GetMeasVal(m_measurementValue).DeadbandSpanMin;
					float spanMax = m_MeasValColl.GetMeasVal(m_measurementValue).DeadbandSpanMax;
					// For example, 10 samples at 0.01 s received at t = 3.0 give the next refresh
					// after t = 3.6.
					m_NextUpdateTime = actualTime + DISPLAY_DELAY_TIME +
					                   (valueInfoRecordCount * DeviceProxy.GetInstance().SamplingRateSeconds);
					// Conversion to new unit was made
					if (m_DefaultUnit != m_Unit)
					{
						// Conversion to display Unit.
						if (!float.IsNaN(realTimeValue))
						{
							// Deadband limits are stored in the default unit and must be converted
							// with the value before the comparison in calculateValuesMinusSpan.
							realTimeValue = m_UnitColl.ConvertUnit(m_DefaultUnit, m_Unit, realTimeValue);
							spanMin = m_UnitColl.ConvertUnit(m_DefaultUnit, m_Unit, spanMin);
							spanMax = m_UnitColl.ConvertUnit(m_DefaultUnit, m_Unit, spanMax);
						}

						if (!float.IsNaN(minFiltered))
						{
							minFiltered = m_UnitColl.ConvertUnit(m_DefaultUnit, m_Unit, minFiltered);
						}

						if (!float.IsNaN(maxFiltered))
						{
							maxFiltered = m_UnitColl.ConvertUnit(m_DefaultUnit, m_Unit, maxFiltered);
						}

						if (!float.IsNaN(averageFiltered))
						{
							averageFiltered = m_UnitColl.ConvertUnit(m_DefaultUnit, m_Unit, averageFiltered);
						}
					}
					// Spezial for Value I:E and respiration Rate
					// I : E
					if (float.IsNaN(realTimeValue))
					{
						returnValue = UNVALID_VALUE_String;
					}
					else
					{
						// First take value and convert to string:
						switch (measureValue)
						{
							// I : E handling
							// positive values must be changed to unit I:1,
							// negative values must be changed to unit 1:E 
							case MeasurementValueId.I_TO_E:
							{
								// Zero and negative ratios take the 1:E form, so -2 is shown as
								// "1:" followed by 2 in the unit's format.
								if (realTimeValue > 0.0)
								{
									returnValue = realTimeValue.ToString(m_UnitColl.GetNumericFormatting(measureValue, m_Unit)) + ":1";
								}
								else
								{
									realTimeValue *= -1;
									returnValue = ("1:" + realTimeValue.ToString(m_UnitColl.GetNumericFormatting(measureValue, m_Unit)));
								}
							}
								break;
							// Breath Rate handling
							case MeasurementValueId.BREATH_RATE:
							{
								// The old scaling selects the formatting by BPM versus any other
								// unit, not by measurement id.
								if (SoftwareFeatureAvailability.GetInstance().BreathRateNewScaling)
								{
									returnValue =
										realTimeValue.ToString(m_UnitColl.GetNumericFormatting(measureValue, m_Unit));
								}
								else
								{
									if (m_Unit == Unit.BPM)
									{
										returnValue = realTimeValue.ToString(m_UnitColl.GetNumericFormatting(0));
									}
									else
									{
										returnValue = realTimeValue.ToString(m_UnitColl.GetNumericFormatting(1));
									}
								}
							}
								break;
						default:
							// The switch selects on the measureValue argument, but deadband and
							// formatting use this helper's own id.
							returnValue = calculateValuesMinusSpan(realTimeValue, spanMin, spanMax)
								.ToString(m_UnitColl.GetNumericFormatting(m_measurementValue, m_Unit));
							break;
						}
					}
				}
			}
			return returnValue;
		}

		/// <summary>
		/// Method for converting a string display value in the corrosponding double value. 
		/// </summary>
		/// <param name="StringValue">The string value to convert.</param>
		/// <returns>The double value or Nan if error occur or no value is set.</returns>
		public static double ConvertStringToDouble(string StringValue)
		{
			double returnValue;
			try
			{
				// A null string throws here; the catch turns this and the parse failure below into
				// NaN.
				if (StringValue.Length > 0)
				{
					if (StringValue == UNVALID_VALUE_String)
					{
						returnValue = Double.NaN;
					}
					else if (StringHelper.TryToSingle(StringValue, out var v, 0f))
					{
						returnValue = v;
					}
					else
					{
						throw new ArgumentException("Can not parse string (" + StringValue + ") to double.");
					}
				}
				else
				{
					returnValue = Double.NaN;
				}
			}
			catch
			{
				returnValue = Double.NaN;
			}

			return returnValue;
		}

		/// <summary>
		/// adds the given values to the internal ringbuffer.
		/// </summary>
		/// <param name="lValues"></param>
		private void addValuesToRingbuffer(float[] lValues)
		{
			try
			{
				foreach (float lvalue in lValues)
				{
					// reset Index
					if (m_CircullarBufferIndex > (m_CircullarBuffer.Length - 1))
					{
						m_CircullarBufferIndex = 0;
					}

					m_CircullarBuffer[m_CircullarBufferIndex] = lvalue;
					m_CircullarBufferIndex++;
				}
			}
			catch (Exception excep)
			{
				Debug.DebugOutput.WriteDebugException(excep, Debug.DebugLevel.Standard);
			}
		}

		/// <summary>
		/// Function that calculates values minus span.
		/// </summary>
		/// <param name="lnewValue">New value total.</param>
		/// <param name="lspanMin">Lowspan value.</param>
		/// <param name="lspanMax">Highspan value.</param>
		/// <returns>Returns calculated value, if newvalue is inside span the defaultvalue.</returns>
		private float calculateValuesMinusSpan(float lnewValue, float lspanMin, float lspanMax)
		{
			switch (m_measurementValue)
			{
				case MeasurementValueId.FLOW_HIGH:
				case MeasurementValueId.FLOW_LOW:
				case MeasurementValueId.PRESSURE_DIFF:
				case MeasurementValueId.HIGHPRESSURE:
				case MeasurementValueId.PRESSURE_DIFF_HIGHFLOW:
					{
						// Bounds are exclusive: a value exactly on a limit is shown as measured,
						// and values strictly inside are replaced by the default value in the
						// current unit.
						if ((lspanMin < lnewValue) && (lnewValue < lspanMax))
						{
							return m_MeasValColl.GetMeasVal(m_measurementValue).GetDefaultValue(m_Unit);
						}
						else
						{
							return lnewValue;
						}
					}
				default:
					{
						return lnewValue;
					}
			}
		}
	}
}
