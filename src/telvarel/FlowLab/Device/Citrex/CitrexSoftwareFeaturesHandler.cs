/*
 * Sets the Citrex device's feature flags on the shared SoftwareFeatureAvailability instance from
 * its firmware version, then asks the measurement value collection to refresh. Most flags are
 * fixed. Only four standardisation options and the IPAP values depend on the version.
 */
using telvarel.FlowLab.Device.Citrex;
using telvarel.FlowLab.Model;

namespace telvarel.FlowLab.Device.Citrex
{
    class CitrexSoftwareFeaturesHandler
    {
        public static void UpdateSoftwareFeatures(System.Version citrexVersion)
        {
            SoftwareFeatureAvailability availability = SoftwareFeatureAvailability.GetInstance();
            bool lowerZeroFlowThreshold = false;
            availability.CalibrationDateAvailable = true;
            availability.SerialNumberAvailable = true;
            availability.AlphaNumericSerialNumber = true;
            availability.TriggerDelayAvailable = true;
            availability.Ti2TcycleValueAvailable = true;
            availability.PeakFlowAvailable = true;
            availability.ComplianceAvailable = true;
            availability.PlateauPressureAvailable = true;
            availability.GasTypeN2OOxygenAvailable = true;
            availability.GasTypeN2OOxygenManualAvailable = true;
            availability.GasTypeHelioxAvailable = true;
            availability.GasTypeN2Available = true;
            availability.GasTypeCO2Available = true;
            availability.GasTypeHeOxygenAvailable = false;
            availability.GasTypeCustomAvailable = false;
            availability.StandardisationStphAvailable = true;
            availability.StandardisationAP21Available = true;
            availability.StandardisationAtpdAvailable = true;
            availability.PressureLowAvailable = false;
            availability.PressureVacuumAvailable = false;
            availability.FlowLowAvailable = false;
            availability.IrmaSensorAvailable = false;
            availability.FlowAnalyserHwOptionAvailable = false;
            availability.VolumeLfNewScaling = false;
            availability.BreathRateNewScaling = true;
            availability.VolumeValues32Bit = true;
            availability.PressureDiffHighLowAvailable = false;
            availability.PressureDiffAvailable = true;
            
            // System.Version compares component by component, so 3.6.9 gives false and 3.7.0 or
            // 4.1 gives true. A version read as "3.7" has an undefined build of -1 and compares
            // below 3.7.0, so it also gives false.
            lowerZeroFlowThreshold = citrexVersion >= new System.Version(3, 7, 0);

            availability.StandardisationBtpsaAvailable = lowerZeroFlowThreshold;
            availability.StandardisationBtpdaAvailable = lowerZeroFlowThreshold;
            availability.StandardisationNtpdAvailable = lowerZeroFlowThreshold;
            availability.StandardisationNtpsAvailable = lowerZeroFlowThreshold;
            availability.StandardisationSTP20Available = false;
            availability.StandardisationSTPD0Available = false;
            availability.Standardisation231013Available = false;
            availability.StandardisationAP25Available = false;
            availability.StandardisationSTPD21Available = false;

            // IPAP values need firmware 4.0.0 or later. The same rule applies to versions that
            // lack a build number.
            availability.IpapValuesAvailable = citrexVersion >= new System.Version(4, 0, 0);
            availability.TriggerSourceFlowLowAvailable = false;

            // This call runs last so that the refresh sees all the flags set above.
            MeasurementValueCollection.GetInstance().NotifyMeasurementValueCollectionUpdateRequired();
        }
    }
}
