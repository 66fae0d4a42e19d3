/*
 * Declares the views of the options dialog. Every view can marshal a call with Invoke, load
 * strings, adapt to the device's software features and show a message. Sub-views add updates for
 * trigger, gas, standardisation and general settings. VolumeTrigger indexes the start, stop and
 * base flow values.
 */
using System;
using System.Windows.Forms;

using telvarel.FlowLab.Model;

namespace telvarel.FlowLab.Gui.Options
{
    internal enum VolumeTrigger
    {
        StartTriggerValue = 0,
        StopTriggerValue = 1,
        BaseflowValue = 2
    }

    public interface ViewIfc
    {
        /// <summary>
        /// Matches the signature of Control.Invoke(Delegate) in Windows Forms, so a form or control
        /// implementing ViewIfc satisfies it with its inherited member.
        /// </summary>
        object Invoke(Delegate method);
    }

    public interface PresenterIfc
    {
        void ViewLoaded();
    }
    
    public interface OptionsViewIfc : ViewIfc
    {
        void LoadStrings(SoftwareFeatureAvailability softwareFeatures);
        
        void UpdateDeviceSpecificFeatures(SoftwareFeatureAvailability softwareFeatures);

        /// <summary>
        /// Takes Windows Forms button and icon choices but returns only a Boolean.
        /// </summary>
        Boolean ShowMessage(String title, String text, MessageBoxButtons buttons, MessageBoxIcon icon);
    }

    public interface OptionsTriggerViewIfc : OptionsViewIfc, ViewIfc
    {
        void DetectUIChanges(Boolean enable);

        void UpdateTriggerMode(TriggerModeId mode);

        void UpdateTriggerSource(TriggerSourceId source);

        void UpdateStartCondition(TriggerSignalId signal, float value, Unit unit, TriggerSlopeId edge, MeasurementValueId measurement);
        
        void UpdateStopCondition(TriggerSignalId signal, float value, Unit unit, TriggerSlopeId edge, MeasurementValueId measurement);

        void UpdateTriggerDelay(int delay);

        void UpdateBaseflow(BaseFlowModeId baseflowMode, float value, Unit unit);
    }

    public interface OptionsUlfGasTypeViewIfc : OptionsViewIfc, ViewIfc
    {
        /// <summary>
        /// GasType here resolves to Model.GasType, the only GasType in scope, not UlfGasType.
        /// </summary>
        void UpdateGas(GasType type);
    }

    public interface OptionsGasTypeViewIfc : OptionsViewIfc, ViewIfc
    {
        void UpdateCustomGas(String density, String viscosity, String coefficient);

        void UpdateGas(GasType type);

        void UpdateOxyConcentration(int concentration);
    }

    public interface OptionsUlfStandardisationViewIfc : OptionsViewIfc, ViewIfc
    {
        /// <summary>
        /// VolumeStandard resolves to Model.VolumeStandard, so this view takes the full list, not
        /// UlfVolumeStandard.
        /// </summary>
        void ChangeStandardisation(VolumeStandard standard);
    }

    public interface OptionsStandardisationViewIfc : OptionsViewIfc, ViewIfc
    {
        void ChangeStandardisation(VolumeStandard standard);
    }

    public interface OptionsGeneralViewIfc : OptionsViewIfc, ViewIfc
    {
        void LoadLanguage(String[] languages);

        void SetLanguage(String language);

        void SetPerformanceValue(int index);
        
        void LoadPerformanceItems();
    }
}
