/*
 * Holds one shared set of on/off flags for the rest of the program. The flags cover measurement
 * values, gas types, standardisation modes, sensor and pressure options and data formats, and
 * every change is announced through INotifyPropertyChanged so bound views can refresh. Callers get
 * the single object through GetInstance, which builds it on the first call. The private
 * constructor switches a fixed subset of flags on and leaves the rest false. Every setter writes
 * its backing field only when the new value differs, then raises PropertyChanged with the
 * property's name, so writing the same value again is silent.
 */
using System.ComponentModel;

namespace telvarel.FlowLab.Model
{
    /// <summary>
    /// The constructor is private, so GetInstance is the only way to obtain an object, and all
    /// readers and writers see the same flag values.
    /// </summary>
    public class SoftwareFeatureAvailability : INotifyPropertyChanged
    {
        #region Singleton implementation

        /// <summary>
        /// Null until the first GetInstance call fills it. Nothing in the class clears or replaces
        /// it afterwards, so every later call gets the same object.
        /// </summary>
        private static SoftwareFeatureAvailability s_instance;

        #endregion

        /// <summary>
        /// Raised by NotifyPropertyChanged only after a flag has actually changed. The arguments
        /// carry the property name as a string, which listeners compare against the property they
        /// watch.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// These backing fields start false because that is the default for bool; only the fields
        /// behind the properties the constructor assigns begin as true. Inside the class they are
        /// written only in their setters, which keeps every change paired with its event.
        /// </summary>
        private bool m_calibrationDateAvailable;
        private bool m_serialNumberAvailable;
        private bool m_alphaNumericSerialNumber;
        private bool m_triggerDelayAvailable;
        private bool m_ti2TcycleValueAvailable;
        private bool m_peakFlowAvailable;
        private bool m_complianceAvailable;
        private bool m_plateauPressureAvailable;

        /// <summary>
        /// None of the gas type flags is set by the constructor, so each stays false until a caller
        /// turns it on.
        /// </summary>
        private bool m_gasTypeN2OOxygenAvailable;
        private bool m_gasTypeN2OOxygenManualAvailable;
        private bool m_gasTypeHelioxAvailable;
        private bool m_gasTypeHeOxygenAvailable;
        private bool m_gasTypeN2Available;
        private bool m_gasTypeCO2Available;
        private bool m_gasTypeCustomAvailable;

        /// <summary>
        /// The standardisation flags also start false; the constructor sets none of them.
        /// </summary>
        private bool m_standardisationStphAvailable;
        private bool m_standardisationAP21Available;
        private bool m_standardisationAtpdAvailable;
        private bool m_standardisationAtpsAvailable;
        private bool m_standardisationBtpsaAvailable;
        private bool m_standardisationBtpdaAvailable;
        private bool m_standardisationNtpdAvailable;
        private bool m_standardisationNtpsAvailable;
        private bool m_standardisationSTP20Available;
        private bool m_standardisationSTPD0Available;
        private bool m_standardisation231013Available;
        private bool m_standardisationAP25Available;
        private bool m_standardisationSTPD21Available;

        /// <summary>
        /// In this group the constructor turns on pressure-low, vacuum, flow-low, the sensor flag
        /// and both pressure difference flags. The hardware option flag and the volume scaling flag
        /// stay false.
        /// </summary>
        private bool m_pressureLowAvailable;
        private bool m_pressureVacuumAvailable;
        private bool m_flowLowAvailable;
        private bool m_irmaSensorAvailable;
        private bool m_flowAnalyserHwOptionAvailable;
        private bool m_pressureDiffHighLowAvailable;
        private bool m_pressureDiffAvailable;
        private bool m_volumeLfNewScaling;

        /// <summary>
        /// Of these four, only m_ipapAvailable and m_triggerSourceFlowLowAvailable are switched on
        /// by the constructor; the breath rate scaling and 32-bit volume flags start false.
        /// </summary>
        private bool m_breathRateNewScaling;
        private bool m_volumeValues32Bit;
        private bool m_ipapAvailable;
        private bool m_triggerSourceFlowLowAvailable;

        /// <summary>
        /// Starts false, since the constructor does not assign it.
        /// </summary>
        public bool CalibrationDateAvailable
        {
            get { return m_calibrationDateAvailable; }
            set
            {
                // Comparing first keeps the event from firing when the value is unchanged, so a
                // caller that writes the current value again disturbs no listener.
                if (m_calibrationDateAvailable != value)
                {
                    m_calibrationDateAvailable = value;
                    // The string must match the property name exactly. A listener that filters on
                    // PropertyName would miss the change if the two ever drifted apart after a
                    // rename.
                    NotifyPropertyChanged("CalibrationDateAvailable");
                }
            }
        }

        public bool SerialNumberAvailable
        {
            get { return m_serialNumberAvailable; }
            set
            {
                if (m_serialNumberAvailable != value)
                {
                    m_serialNumberAvailable = value;
                    NotifyPropertyChanged("SerialNumberAvailable");
                }
            }
        }

        /// <summary>
        /// This flag has no "Available" suffix, but it works like its neighbours: it starts false
        /// and uses the same compare-then-notify pattern.
        /// </summary>
        public bool AlphaNumericSerialNumber
        {
            get { return m_alphaNumericSerialNumber; }
            set { 
                if (m_alphaNumericSerialNumber != value)
                    {
                m_alphaNumericSerialNumber = value;
                // Raised only inside the inequality branch, as in the other setters, even though
                // this block is indented differently.
                NotifyPropertyChanged("AlphaNumericSerialNumber");
                    }
            }
        }

        public bool TriggerDelayAvailable
        {
            get { return m_triggerDelayAvailable; }
            set
            {
                if (m_triggerDelayAvailable != value)
                {
                    m_triggerDelayAvailable = value;
                    NotifyPropertyChanged("TriggerDelayAvailable");
                }
            }
        }

        /// <summary>
        /// The first of the flags the constructor turns on; it is true from the moment the object
        /// exists.
        /// </summary>
        public bool Ti2TcycleValueAvailable
        {
            get { return m_ti2TcycleValueAvailable; }
            set
            {
                if (m_ti2TcycleValueAvailable != value)
                {
                    m_ti2TcycleValueAvailable = value;
                    NotifyPropertyChanged("Ti2TcycleValueAvailable");
                }
            }
        }

        public bool PeakFlowAvailable
        {
            get { return m_peakFlowAvailable; }
            set
            {
                if (m_peakFlowAvailable != value)
                {
                    m_peakFlowAvailable = value;
                    NotifyPropertyChanged("PeakFlowAvailable");
                }
            }
        }

        public bool ComplianceAvailable
        {
            get { return m_complianceAvailable; }
            set
            {
                if (m_complianceAvailable != value)
                {
                    m_complianceAvailable = value;
                    NotifyPropertyChanged("ComplianceAvailable");
                }
            }
        }

        public bool PlateauPressureAvailable
        {
            get { return m_plateauPressureAvailable; }
            set
            {
                if (m_plateauPressureAvailable != value)
                {
                    m_plateauPressureAvailable = value;
                    NotifyPropertyChanged("PlateauPressureAvailable");
                }
            }
        }

        /// <summary>
        /// The constructor turns this flag on. Its backing field is declared among the pressure and
        /// flow fields, although the property sits here with the measurement flags.
        /// </summary>
        public bool IrmaSensorAvailable
        {
            get { return m_irmaSensorAvailable; }
            set
            {
                if (m_irmaSensorAvailable != value)
                {
                    m_irmaSensorAvailable = value;
                    NotifyPropertyChanged("IrmaSensorAvailable");
                }
            }
        }

        /// <summary>
        /// Each gas type flag is independent. No setter clears the others, so several gas types can
        /// be true at once, and turning one on does not turn another off.
        /// </summary>
        public bool GasTypeN2OOxygenAvailable
        {
            get { return m_gasTypeN2OOxygenAvailable; }
            set
            {
                if (m_gasTypeN2OOxygenAvailable != value)
                {
                    m_gasTypeN2OOxygenAvailable = value;
                    NotifyPropertyChanged("GasTypeN2OOxygenAvailable");
                }
            }
        }

        public bool GasTypeN2OOxygenManualAvailable
        {
            get { return m_gasTypeN2OOxygenManualAvailable; }
            set
            {
                if (m_gasTypeN2OOxygenManualAvailable != value)
                {
                    m_gasTypeN2OOxygenManualAvailable = value;
                    NotifyPropertyChanged("GasTypeN2OOxygenManualAvailable");
                }
            }
        }
        
        public bool GasTypeHelioxAvailable
        {
            get { return m_gasTypeHelioxAvailable; }
            set
            {
                if (m_gasTypeHelioxAvailable != value)
                {
                    m_gasTypeHelioxAvailable = value;
                    NotifyPropertyChanged("GasTypeHelioxAvailable");
                }
            }
        }

        public bool GasTypeHeOxygenAvailable
        {
            get { return m_gasTypeHeOxygenAvailable; }
            set
            {
                if (m_gasTypeHeOxygenAvailable != value)
                {
                    m_gasTypeHeOxygenAvailable = value;
                    NotifyPropertyChanged("GasTypeHeOxygenAvailable");
                }
            }
        }

        public bool GasTypeN2Available
        {
            get { return m_gasTypeN2Available; }
            set
            {
                if (m_gasTypeN2Available != value)
                {
                    m_gasTypeN2Available = value;
                    NotifyPropertyChanged("GasTypeN2Available");
                }
            }
        }

        public bool GasTypeCO2Available
        {
            get { return m_gasTypeCO2Available; }
            set
            {
                if (m_gasTypeCO2Available != value)
                {
                    m_gasTypeCO2Available = value;
                    NotifyPropertyChanged("GasTypeCO2Available");
                }
            }
        }

        /// <summary>
        /// Starts false like the other gas type flags; only callers outside this class can turn it
        /// on.
        /// </summary>
        public bool GasTypeCustomAvailable
        {
            get { return m_gasTypeCustomAvailable; }
            set
            {
                if (m_gasTypeCustomAvailable != value)
                {
                    m_gasTypeCustomAvailable = value;
                    NotifyPropertyChanged("GasTypeCustomAvailable");
                }
            }
        }

        /// <summary>
        /// The standardisation flags follow the same independence rule: setting one leaves the rest
        /// as they are, so the class does not enforce a single active mode.
        /// </summary>
        public bool StandardisationStphAvailable
        {
            get { return m_standardisationStphAvailable; }
            set
            {
                if (m_standardisationStphAvailable != value)
                {
                    m_standardisationStphAvailable = value;
                    NotifyPropertyChanged("StandardisationStphAvailable");
                }
            }
        }
        public bool StandardisationAP21Available
        {
            get { return m_standardisationAP21Available; }
            set
            {
                if (m_standardisationAP21Available != value)
                {
                    m_standardisationAP21Available = value;
                    NotifyPropertyChanged("StandardisationAP21Available");
                }
            }
        }

        public bool StandardisationAtpdAvailable
        {
            get { return m_standardisationAtpdAvailable; }
            set
            {
                if (m_standardisationAtpdAvailable != value)
                {
                    m_standardisationAtpdAvailable = value;
                    NotifyPropertyChanged("StandardisationAtpdAvailable");
                }
            }
        }

        public bool StandardisationAtpsAvailable
        {
            get { return m_standardisationAtpsAvailable; }
            set
            {
                if (m_standardisationAtpsAvailable != value)
                {
                    m_standardisationAtpsAvailable = value;
                    NotifyPropertyChanged("StandardisationAtpsAvailable");
                }
            }
        }

        public bool StandardisationBtpsaAvailable
        {
            get { return m_standardisationBtpsaAvailable; }
            set
            {
                if (m_standardisationBtpsaAvailable != value)
                {
                    m_standardisationBtpsaAvailable = value;
                    NotifyPropertyChanged("StandardisationBtpsaAvailable");
                }
            }
        }

        public bool StandardisationBtpdaAvailable
        {
            get { return m_standardisationBtpdaAvailable; }
            set
            {
                if (m_standardisationBtpdaAvailable != value)
                {
                    m_standardisationBtpdaAvailable = value;
                    NotifyPropertyChanged("StandardisationBtpdaAvailable");
                }
            }
        }

        public bool StandardisationNtpdAvailable
        {
            get { return m_standardisationNtpdAvailable; }
            set
            {
                if (m_standardisationNtpdAvailable != value)
                {
                    m_standardisationNtpdAvailable = value;
                    NotifyPropertyChanged("StandardisationNtpdAvailable");
                }
            }
        }

        public bool StandardisationNtpsAvailable
        {
            get { return m_standardisationNtpsAvailable; }
            set
            {
                if (m_standardisationNtpsAvailable != value)
                {
                    m_standardisationNtpsAvailable = value;
                    NotifyPropertyChanged("StandardisationNtpsAvailable");
                }
            }
        }

        public bool StandardisationSTP20Available
        {
            get { return m_standardisationSTP20Available; }
            set
            {
                if (m_standardisationSTP20Available != value)
                {
                    m_standardisationSTP20Available = value;
                    NotifyPropertyChanged("StandardisationSTP20Available");
                }
            }
        }

        public bool StandardisationSTPD0Available
        {
            get { return m_standardisationSTPD0Available; }
            set
            {
                if (m_standardisationSTPD0Available != value)
                {
                    m_standardisationSTPD0Available = value;
                    NotifyPropertyChanged("StandardisationSTPD0Available");
                }
            }
        }

        public bool Standardisation231013Available
        {
            get { return m_standardisation231013Available; }
            set
            {
                if (m_standardisation231013Available != value)
                {
                    m_standardisation231013Available = value;
                    NotifyPropertyChanged("Standardisation231013Available");
                }
            }
        }

        public bool StandardisationAP25Available
        {
            get { return m_standardisationAP25Available; }
            set
            {
                if (m_standardisationAP25Available != value)
                {
                    m_standardisationAP25Available = value;
                    NotifyPropertyChanged("StandardisationAP25Available");
                }
            }
        }

        public bool StandardisationSTPD21Available
        {
            get { return m_standardisationSTPD21Available; }
            set
            {
                if (m_standardisationSTPD21Available != value)
                {
                    m_standardisationSTPD21Available = value;
                    NotifyPropertyChanged("StandardisationSTPD21Available");
                }
            }
        }

        /// <summary>
        /// Set true by the constructor; it stays true until a caller assigns false.
        /// </summary>
        public bool PressureLowAvailable
        {
            get { return m_pressureLowAvailable; }
            set
            {
                if (m_pressureLowAvailable != value)
                {
                    m_pressureLowAvailable = value;
                    NotifyPropertyChanged("PressureLowAvailable");
                }
            }
        }

        public bool PressureVacuumAvailable
        {
            get { return m_pressureVacuumAvailable; }
            set
            {
                if (m_pressureVacuumAvailable != value)
                {
                    m_pressureVacuumAvailable = value;
                    NotifyPropertyChanged("PressureVacuumAvailable");
                }
            }
        }

        public bool FlowLowAvailable
        {
            get { return m_flowLowAvailable; }
            set
            {
                if (m_flowLowAvailable != value)
                {
                    m_flowLowAvailable = value;
                    NotifyPropertyChanged("FlowLowAvailable");
                }
            }
        }

        public bool PressureDiffHighLowAvailable
        {
            get { return m_pressureDiffHighLowAvailable; }
            set
            {
                if (m_pressureDiffHighLowAvailable != value)
                {
                    m_pressureDiffHighLowAvailable = value;
                    NotifyPropertyChanged("PressureDiffHighLowAvailable");
                }
            }
        }

        public bool PressureDiffAvailable
        {
            get { return m_pressureDiffAvailable; }
            set
            {
                if (m_pressureDiffAvailable != value)
                {
                    m_pressureDiffAvailable = value;
                    NotifyPropertyChanged("PressureDiffAvailable");
                }
            }
        }

        /// <summary>
        /// Starts true through the constructor, unlike the hardware option and scaling flags that
        /// follow.
        /// </summary>
        public bool TriggerSourceFlowLowAvailable
        {
            get { return m_triggerSourceFlowLowAvailable; }
            set
            {
                if (m_triggerSourceFlowLowAvailable != value)
                {
                    m_triggerSourceFlowLowAvailable = value;
                    NotifyPropertyChanged("TriggerSourceFlowLowAvailable");
                }
            }
        }

        /// <summary>
        /// Starts false, unlike the pressure and flow flags above it, which the constructor sets
        /// true.
        /// </summary>
        public bool FlowAnalyserHwOptionAvailable
        {
            get { return m_flowAnalyserHwOptionAvailable; }
            set
            {
                if (m_flowAnalyserHwOptionAvailable != value)
                {
                    m_flowAnalyserHwOptionAvailable = value;
                    NotifyPropertyChanged("FlowAnalyserHwOptionAvailable");
                }
            }
        }

        /// <summary>
        /// This flag and the two after it describe how values are scaled or sized rather than
        /// whether they exist. All three start false, so the older scaling and smaller value size
        /// apply until a caller sets them.
        /// </summary>
        public bool VolumeLfNewScaling
        {
            get { return m_volumeLfNewScaling; }
            set
            {
                if (m_volumeLfNewScaling != value)
                {
                    m_volumeLfNewScaling = value;
                    NotifyPropertyChanged("VolumeLfNewScaling");
                }
            }
        }

        public bool BreathRateNewScaling
        {
            get { return m_breathRateNewScaling; }
            set
            {
                if (m_breathRateNewScaling != value)
                {
                    m_breathRateNewScaling = value;
                    NotifyPropertyChanged("BreathRateNewScaling");
                }
            }
        }

        public bool VolumeValues32Bit
        {
            get { return m_volumeValues32Bit; }
            set
            {
                if (m_volumeValues32Bit != value)
                {
                    m_volumeValues32Bit = value;
                    NotifyPropertyChanged("VolumeValues32Bit");
                }
            }
        }

        /// <summary>
        /// The property name differs from its backing field m_ipapAvailable. The event carries
        /// "IpapValuesAvailable", the property's own name, which is the name bindings and listeners
        /// compare against.
        /// </summary>
        public bool IpapValuesAvailable
        {
            get { return m_ipapAvailable; }
            set
            {
                if (m_ipapAvailable != value)
                {
                    m_ipapAvailable = value;
                    NotifyPropertyChanged("IpapValuesAvailable");
                }
            }
        }

        /// <summary>
        /// Assigns through the properties rather than the fields, so each line runs its setter.
        /// Each field is still false and each new value is true, so every equality check passes and
        /// NotifyPropertyChanged runs twelve times. No handler can be attached to an object still
        /// under construction, so no event reaches anyone.
        /// </summary>
        private SoftwareFeatureAvailability()
        {
            // These twelve flags make up the default set of available features; every flag not
            // named here keeps its false default until changed.
            Ti2TcycleValueAvailable = true;
            PeakFlowAvailable = true;
            ComplianceAvailable = true;
            PlateauPressureAvailable = true;
            IpapValuesAvailable = true;
            PressureLowAvailable = true;
            PressureVacuumAvailable = true;
            FlowLowAvailable = true;
            IrmaSensorAvailable = true;
            PressureDiffHighLowAvailable = true;
            PressureDiffAvailable = true;
            TriggerSourceFlowLowAvailable = true;
        }

        /// <summary>
        /// Getting the singleton instance
        /// </summary>
        public static SoftwareFeatureAvailability GetInstance()
        {
            // The object is created lazily on the first call and reused afterwards, so a flag set
            // through one caller's reference is seen by every other caller.
            if (s_instance == null)
            {
                // Runs the private constructor once, which leaves the twelve default flags true
                // and all others false.
                s_instance = new SoftwareFeatureAvailability();
            }
            // After the first call this returns the same reference each time, so callers may keep
            // it or call GetInstance again with the same result.
            return s_instance;
        }

        /// <summary>
        /// Shared by all setters and called only after a backing field has changed, so listeners
        /// always read the new value when the event arrives.
        /// </summary>
        private void NotifyPropertyChanged(string propertyName)
        {
            // Copying the delegate into a local makes the null check and the call use the same
            // handler list, even if a handler is removed between the two steps.
            PropertyChangedEventHandler propertyChanged = PropertyChanged;
            // With no subscribers the delegate is null; skipping the call then avoids a
            // NullReferenceException, which is why the constructor's assignments are harmless.
            if (propertyChanged != null)
            {
                // Passes this object as the sender, so a listener can read the new value straight
                // from the property named in the event arguments.
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
