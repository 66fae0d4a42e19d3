/*
 * Parses one response block from the flow analyser into either a table of measurement values or a
 * setting ID with its raw data text. A caller sets BlockString, calls ParseBlockString, then reads
 * ValueType and either GetValue or SettingId and SettingData. The three-character tag at the start
 * chooses the branch: "%RT" and "%MS" blocks go through ParseRtValues with a value count taken
 * from SoftwareVersionResponseListener, and "%SE" blocks go through ParseSettings. Field widths
 * and decimal scaling come from the shared MeasurementValueCollection, and the session's
 * OperationMode setting decides whether raw integers are scaled.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using telvarel.FlowLab.Buffering;
using telvarel.FlowLab.Debug;
using telvarel.FlowLab.Device.FlowAnalyser.Commands;
using telvarel.FlowLab.Model;

namespace telvarel.FlowLab.Device.FlowAnalyser.Buffering
{
    /// <summary>
    /// BlockDataSet with values and settings
    /// </summary>
    public class FlowAnalyserBlockDataSet : BlockDataSetIfc
    {
        /// <summary>
        /// Shared collection that gives the hex width and decimal position for each measurement ID;
        /// ParseRtValues reads it both to size the block and to decode each field.
        /// </summary>
        private readonly MeasurementValueCollection m_measValColl = MeasurementValueCollection.GetInstance();
        private string m_blockString;
        private BlockDataSetValueType m_blockDataValueType;
        /// <summary>
        /// Filled by ParseRtValues with keys 0 to count-1 using Add, so parsing a second values
        /// block on the same instance hits an existing key, Add throws, and the catch makes that
        /// parse return false.
        /// </summary>
        private readonly Dictionary<MeasurementValueId, float> m_valueDictionary;
        /// <summary>
        /// Read once when the object is created; a value of 1 makes ParseRtValues store the raw
        /// integers without scaling and without turning the minimum value into NaN.
        /// </summary>
        private readonly int m_operationMode = Settings.SettingsFactory.GetNamedSettings("SessionSettings").GetIntValue("OperationMode");

        public FlowAnalyserBlockDataSet()
        {
            m_valueDictionary = new Dictionary<MeasurementValueId, float>();
        }

        #region Properties

        public string BlockString
        {
            get { return m_blockString; }
            set { m_blockString = value; }
        }

        public BlockDataSetValueType ValueType
        {
            get { return m_blockDataValueType; }
        }

        private int m_settingID;

        public int SettingId
        {
            get { return m_settingID; }
            set { m_settingID = value; }
        }

        private string m_settingDataBlock;

        public string SettingData
        {
            get { return m_settingDataBlock; }
            set { m_settingDataBlock = value; }
        }

        #endregion Properties

        #region INTERFACE IMPLEMENTATION

        /// <summary>
        /// Returns the value assigned to the channel ID
        /// </summary>
        /// <param name="channelID">Key to the value</param>
        /// <returns>The value</returns>
        public float GetValue(MeasurementValueId channelID)
        {
            // IDs that were never parsed give NaN instead of throwing. This includes every ID when
            // parsing failed or when the block held settings.
            if (m_valueDictionary.ContainsKey(channelID))
            {
                return m_valueDictionary[channelID];
            }

            return float.NaN;
        }

        /// <summary>
        /// Parse the string containing the values from the device
        /// </summary>
        public bool ParseBlockString()
        {
            try
            {
                // An empty string returns false and leaves ValueType unchanged. A null or
                // too-short string makes Substring throw, and the catch below turns that into
                // false.
                if (m_blockString != "")
                {
                    // Copy the tag as set by the device in the response, remove the tag from the string
                    var tag = m_blockString.Substring(0, "%RT".Length);
                    // The payload starts after the first '#'. With no '#' at all, or a '#' at
                    // position 0, the method returns false before ValueType is set. Example:
                    // "%RT#0001FFFF" gives tag "%RT" and payload "0001FFFF".
                    var index = m_blockString.IndexOf("#", 0, StringComparison.InvariantCulture);
                    if (index <= 0)
                    {
                        return false;
                    }
                    
                    // Remove the response about a command received from the string
                    m_blockString = m_blockString.Substring(index + 1);

                    // The tag sets ValueType before parsing, so ValueType reflects the block kind
                    // even when the parse that follows fails. An unknown tag sets Unknown and
                    // returns false.
                    switch (tag)
                    {
                        case "%RT":
                            {
                                m_blockDataValueType = BlockDataSetValueType.ValuesFastData;

                                // Fast data uses the first N measurement IDs, where N is the count
                                // reported for the device's software version.
                                return ParseRtValues(m_blockString, SoftwareVersionResponseListener.getInstance().NumberOfFastDataValues);
                            }
                        case "%MS":
                            {
                                m_blockDataValueType = BlockDataSetValueType.ValuesAllData;

                                return ParseRtValues(m_blockString, SoftwareVersionResponseListener.getInstance().NumberOfAllDataValues);
                            }
                        case "%SE":
                            {
                                m_blockDataValueType = BlockDataSetValueType.Settings;

                                return ParseSettings(m_blockString);
                            }
                        default:
                            m_blockDataValueType = BlockDataSetValueType.Unknown;
                            break;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                // Exceptions from Substring on short strings or from the parse calls are logged
                // here and reported as false.
                DebugOutput.WriteDebugException(ex, DebugLevel.Standard);
                return false;
            }
        }

        /// <summary>
        /// Parses the string with real time values.
        /// </summary>
        private bool ParseRtValues(string valueString, int numberOfValues)
        {
            int i;
            int j = 0;
            short tmpShort = 0;
            int tmpInt = 0;
            int stringLength = 0;

            // Expected length is the sum of the field widths. Example: three values with widths 4,
            // 8 and 4 need exactly 16 characters. Any other length stores nothing, logs a message
            // and returns false.
            for (i = 0; i < numberOfValues; i++)
            {
                stringLength += m_measValColl.GetMeasVal((MeasurementValueId)i).RawNumberOfHexPlaces;
            }
            
            if (valueString.Length == stringLength)
            {
                try
                {
                    for (i = 0; i < numberOfValues; i++)
                    {
                        // Determine the number of hex places to extract, 32 bit or 16 bit number
                        var numHexPlaces = m_measValColl.GetMeasVal((MeasurementValueId)i).RawNumberOfHexPlaces;
                        // 32 bit?
                        bool bit32;
                        // A width of 8 is read as a 32-bit int and any other width as a 16-bit
                        // short. HexNumber parsing gives two's complement values, so "FFFF"
                        // becomes -1 as a short.
                        if (numHexPlaces == 8)
                        {
                            bit32 = true;
                            tmpInt = int.Parse(valueString.Substring(j, numHexPlaces), NumberStyles.HexNumber);
                        }
                        else
                        {
                            bit32 = false;
                            tmpShort = short.Parse(valueString.Substring(j, numHexPlaces), NumberStyles.HexNumber);
                        }
                        // Update j for next loop
                        j += numHexPlaces;

                        float floatValue;
                        if (bit32)
                        {
                            // In raw mode the integer is stored as a float unchanged.
                            if (m_operationMode == 1)
                            {
                                floatValue = tmpInt;
                            }
                            else if (tmpInt != int.MinValue)
                            {
                                // Scales by a power of ten. Example: tmpInt 12345 with
                                // RawDecimalPosition 2 gives 123.45.
                                floatValue = tmpInt / (float)Math.Pow(10, m_measValColl.GetMeasVal((MeasurementValueId)i).RawDecimalPosition);
                            }
                            else
                            {
                                floatValue = float.NaN;
                            }
                        }
                        else
                        {
                            if (m_operationMode == 1)
                            {
                                floatValue = tmpShort;
                            }
                            else if (tmpShort != short.MinValue)
                            {
                                // Example: "04D2" is 1234, and with RawDecimalPosition 1 it gives
                                // 123.4.
                                floatValue = tmpShort / (float)Math.Pow(10, m_measValColl.GetMeasVal((MeasurementValueId)i).RawDecimalPosition);
                            }
                            else
                            {
                                floatValue = float.NaN;
                            }
                        }
                        // If a later field throws, the entries already added stay in the
                        // dictionary while the method returns false.
                        m_valueDictionary.Add((MeasurementValueId)i, floatValue);
                    }
                    return true;
                }
                catch(Exception ex)
                {
                    DebugOutput.WriteDebugException(ex, DebugLevel.Standard);
                    return false;
                }
            }
            
            DebugOutput.WriteDebugMessage(string.Format("Wrong length of of real time value string; expected: {0}, read: {1}", stringLength, valueString.Length), DebugLevel.Standard);
            return false;
        }


        #endregion INTERFACE IMPLEMENTATION

        /// <summary>
        /// Separate received settings block into setting ID and data string
        /// </summary>
        /// <param name="stringSettings">string to be splitted</param>
        /// <returns><c>true</c> if operation was successful, otherwise <c>false</c></returns>
        private bool ParseSettings(string stringSettings)
        {
            try
            {
                // Example: "12$abc" gives SettingId 12 and SettingData "abc". With no '$' the
                // method returns false and the fields keep their old values. A non-numeric ID
                // makes Convert throw, which is logged and returns false.
                int index = stringSettings.IndexOf("$", 0, StringComparison.InvariantCulture);
                if (index == -1)
                {
                    return false;
                }

                m_settingID = Convert.ToInt32(stringSettings.Substring(0, index));
                // Everything after the first '$' is kept, including any further '$' characters.
                m_settingDataBlock = stringSettings.Substring(index + 1);

                return true;
            }
            catch (Exception ex)
            {
                DebugOutput.WriteDebugException(ex, DebugLevel.Standard);
                return false;
            }
        }
    }
}
