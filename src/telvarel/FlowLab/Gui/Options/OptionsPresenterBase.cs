/*
 * Base presenter for options views: when built, it subscribes to the device settings, to
 * feature-availability property changes and to device-agent swaps, and it drops those
 * subscriptions when the view is disposed. Loading the view or changing the language reloads the
 * view's strings. A feature or agent change hands UpdateDeviceSpecificFeatures to the view through
 * Invoke. Subclasses extend ViewLoaded and SettingChanged and call these base versions for the
 * shared behaviour.
 */
using System;
using System.ComponentModel;
using telvarel.FlowLab.Device;
using telvarel.FlowLab.Gui.Language;
using telvarel.FlowLab.Model;
using telvarel.FlowLab.Settings;

namespace telvarel.FlowLab.Gui.Options
{
    public abstract class OptionsPresenterBase<T> : PresenterIfc, SettingListenerIfc
        where T : OptionsViewIfc
    {
        protected readonly T m_view;
        protected readonly DeviceSettings m_deviceSettings;
        protected readonly SoftwareFeatureAvailability m_softwareFeatures;
        protected readonly LanguageResourceManager m_resourceManager;

        public OptionsPresenterBase(T view)
        {
            m_view = view;
            m_deviceSettings = (DeviceSettings) SettingsFactory.GetNamedSettings("DeviceSettings");
            m_deviceSettings.AddSettingListener(this);
            m_softwareFeatures = SoftwareFeatureAvailability.GetInstance();
            m_softwareFeatures.PropertyChanged += ds;
            DeviceProxy.GetInstance().DeviceAgentChanged += OptionsPresenterBase_DeviceAgentChanged;
            m_resourceManager = LanguageResourceManager.GetInstance();
            // Only a view that is an IComponent gets the disposal hook; any other view keeps all
            // three subscriptions, and the event sources keep referencing this presenter.
            var component = m_view as IComponent;
            if (component != null)
            {
                component.Disposed += View_Disposed;
            }
        }

        private void View_Disposed(object sender, EventArgs e)
        {
            // Each line here undoes one subscription made in the constructor, so a new
            // subscription needs a matching removal here.
            m_deviceSettings.RemoveSettingListener(this);
            m_softwareFeatures.PropertyChanged -= ds;
            DeviceProxy.GetInstance().DeviceAgentChanged -= OptionsPresenterBase_DeviceAgentChanged;
        }

        private void OptionsPresenterBase_DeviceAgentChanged(object sender, DeviceAgentIfc oldAgent, DeviceAgentIfc newAgent)
        {
            // The update runs through the view's Invoke rather than directly on the thread that
            // raised the agent change.
            m_view.Invoke(new Action(UpdateDeviceSpecificFeatures));
        }

        virtual public void SettingChanged(object sender, string setting)
        {
            // Only the "Language_ID" key is handled here; other keys are left to overrides.
            if(setting == "Language_ID")
            {
                m_view.LoadStrings(m_softwareFeatures);
            }
        }


        virtual public void ViewLoaded()
        {
            m_view.LoadStrings(m_softwareFeatures);
        }

        protected virtual void UpdateDeviceSpecificFeatures()
        {
            var features = SoftwareFeatureAvailability.GetInstance();
            m_view.UpdateDeviceSpecificFeatures(features);
        }

        private void ds(object o, PropertyChangedEventArgs args)
        {
            m_view.Invoke(new Action(UpdateDeviceSpecificFeatures));
        }
    }
}
