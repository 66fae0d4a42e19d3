/*
 * Sets the shared SoftwareFeatureAvailability singleton to this device's fixed feature profile. It
 * covers gas types, standardisation modes, pressure and flow ranges, value scaling and available
 * measurement values. It then tells MeasurementValueCollection that its values need updating, so
 * consumers pick up the new flags. It holds no state, so each call writes the same values.
 */
namespace telvarel.FlowLab.Device.PF300Pro
{
	class PF300ProSoftwareFeaturesHandler
	{
		#region SoftwareFeatureAvailability
		/// <summary>
		/// Each listed flag is set explicitly, to true or false, so none keeps a value left by an
		/// earlier profile. The update notice is raised only after all flags are set.
		/// </summary>
		public static void UpdateSoftwareFeatures()
		{
			// The instance is shared, and the flags are written one by one with no locking here.
			var sfa = telvarel.FlowLab.Model.SoftwareFeatureAvailability.GetInstance();

			sfa.CalibrationDateAvailable = true;
			sfa.SerialNumberAvailable = true;
			sfa.AlphaNumericSerialNumber = true;
			sfa.TriggerDelayAvailable = true;
			sfa.Ti2TcycleValueAvailable = true;
			sfa.PeakFlowAvailable = true;
			sfa.ComplianceAvailable = true;
			sfa.PlateauPressureAvailable = true;
			sfa.GasTypeN2OOxygenAvailable = true;
			sfa.GasTypeN2OOxygenManualAvailable = true;
			sfa.GasTypeHelioxAvailable = true;
			sfa.GasTypeN2Available = true;
			sfa.GasTypeCO2Available = true;
			sfa.GasTypeHeOxygenAvailable = true;
			sfa.GasTypeCustomAvailable = false; // not supported
			sfa.StandardisationStphAvailable = true;
			sfa.StandardisationAP21Available = true;
			sfa.StandardisationAtpdAvailable = true;
			sfa.PressureLowAvailable = false;
			sfa.PressureVacuumAvailable = false;
			sfa.FlowLowAvailable = true;
			sfa.IrmaSensorAvailable = true;
			sfa.FlowAnalyserHwOptionAvailable = false;
			sfa.VolumeLfNewScaling = false;
			sfa.BreathRateNewScaling = true;
			sfa.VolumeValues32Bit = true;
			sfa.PressureDiffHighLowAvailable = true;
			sfa.PressureDiffAvailable = false;
			sfa.StandardisationBtpsaAvailable = true;
			sfa.StandardisationBtpdaAvailable = true;
			sfa.StandardisationNtpdAvailable = true;
			sfa.StandardisationNtpsAvailable = true;
			sfa.StandardisationSTP20Available = true;
			sfa.StandardisationSTPD0Available = true;
			sfa.Standardisation231013Available = true;
			sfa.StandardisationAP25Available = true;
			sfa.StandardisationSTPD21Available = true;
			sfa.IpapValuesAvailable = true;
			sfa.TriggerSourceFlowLowAvailable = false;

			// update all values 
			telvarel.FlowLab.Model.MeasurementValueCollection.GetInstance().NotifyMeasurementValueCollectionUpdateRequired();
		}
		#endregion

	}
}
