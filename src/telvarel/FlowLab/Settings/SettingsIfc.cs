/*
 * Declares key-based settings storage. It offers typed getters and setters for bool, int, float,
 * hex and string values, conversion between device integers and floats, range checks, parsing and
 * file save and load. Listeners can be added and removed. OperationMode names the normal, raw and
 * metas modes.
 */
using System;
using System.Globalization;

namespace telvarel.FlowLab.Settings
{
    public enum OperationMode
    {
        Normal,
        RawMode,
        Metas
    }

    public interface SettingsIfc
    {

        NumberFormatInfo NumberFormatInfo { get; }
        
        String GetName();

        Boolean GetBoolValue(String key);

        int GetIntValue(String key);

        float GetfloatValue(String key);

        /// <summary>
        /// Optional parameter defaults are bound at the call site from the declared type, so calls
        /// through SettingsIfc pass true even if an implementation declares another default.
        /// </summary>
        void SetfloatValue(String key, float floatVal, Boolean notifyIfEqual = true);

        void SetFloatValueFromDevice(String key, int deviceValue);

        int GetDeviceValueFromFloat(String key);

        uint GetHexValue(String key);

        void SetHexValue(String key, uint hexVal, Boolean notifyIfEqual = true);
        
        void SetIntValue(String key, int intVal, Boolean notifyIfEqual = true);

        void SetBoolValue(String key, Boolean boolVal, Boolean notifyIfEqual = true);

        String GetStringValue(String key);
        
        void SetStringValue(String key, String stringVal, Boolean notifyIfEqual = true);

        Boolean GetKeyExist(String key);

        String GetValueFormat(String key);
        
        Boolean SaveToFile(String fileName, Boolean append, Boolean saveCustomSettingsOnly);
        
        void LoadFromFile();
        
        void LoadFromFile(String fileName);
        
        Boolean CheckRange(String key);
        
        float ParseFloat(String key, String entry, Boolean limitRange);
        
        String GetFloatValueString(String key, float typedValue);
        
        /// <summary>
        /// Listeners receive the sender and a setting string through SettingChanged.
        /// </summary>
        void AddSettingListener(SettingListenerIfc listener);
        
        void RemoveSettingListener(SettingListenerIfc listener);
        
        Boolean HasDefaultValue(String key);
    }

    public interface SettingListenerIfc
    {
        void SettingChanged(Object sender, String setting);
    }
}
