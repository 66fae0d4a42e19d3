/*
 * Constants shared by the connection code and the command classes: line prefixes, command IDs,
 * setting IDs, error codes and markers for invalid readings.
 */
using System;

namespace telvarel.FlowLab.Device.FlowAnalyser
{
    public class FlowAnalyserProtocol
    {
        /// <summary>
        /// Exact description string that marks a USB device as the analyser; enumeration compares
        /// it with Equals.
        /// </summary>
        public const string WELVIREL_IDENTIFIER = "USB <-> FlowAnalyser";

        /// <summary>
        /// Written raw by Connect as soon as the device is open.
        /// </summary>
        public const string CMD_INIT = "@@@{";
        /// <summary>
        /// Stripped from the front of the receive buffer instead of being returned as a line.
        /// </summary>
        public const string CMD_INIT_RESPONSE = "@@@}";          
        /// <summary>
        /// The line-type prefixes below are all three characters, which the dispatch in
        /// HandleConnection relies on.
        /// </summary>
        public const string CMD_TYPE_COMMAND = "%CM"; 
        public const string CMD_TYPE_REAL_TIME_VALUES = "%RT";
        public const string CMD_TYPE_ALL_VALUES = "%MS";
        public const string CMD_TYPE_CALIBRATION = "%KP";
        public const string CMD_TYPE_SETTING = "%SE";
        /// <summary>
        /// Pieces of the command text syntax; the connection and USB classes do not use them
        /// directly.
        /// </summary>
        public const string CMD_START = "%";
        public const string CMD_NAME = "CM";
        public const string CMD_START_ID = "#";
        public const string CMD_START_DATA = "$";
        public const string CMD_START_AUTO_ID = "&";      
        public const string CMD_SEPARATOR = ";";
        public const ushort CMD_MAX_ARG_NR = 10;
        public const int  CMD_ID_SOFTWARE_COMPATIBILITY = 1;
        public const int  CMD_ID_SETTINGS_LOAD = 2;
        public const int CMD_ID_SETTINGS_SEND = 3;
        /// <summary>
        /// ID carried by live check commands and tested in ConnectionController.HandleCmdResponse.
        /// </summary>
        public const int CMD_ID_LIVECHECK = 5;
        public const int CMD_ID_CALIBRATION_HISTORY = 6;
        public const int CMD_ID_CALIBRATION_START = 7;
        public const int CMD_ID_CALIBRATION_GET_STATUS = 8;
        public const int CMD_ID_CALIBRATION_NEXT_STEP = 9;
        public const int CMD_ID_CALIBRATION_ADJ_PRESSURE = 10;
        public const int CMD_ID_CALIBRATION_STOP = 11;
        public const int CMD_ID_OPERATING_MODE = 12;
        public const int CMD_ID_INIT_CONNECTION = 13;
        public const int CMD_ID_CALIB_GET_ADJ_PRESSURE = 14;
        public const int CMD_ID_CALIB_SET_FLOW_ARRAY = 15;
        public const int CMD_ID_CALIB_GET_ADJUST_FLOW = 16;
        public const int CMD_ID_CALIB_SET_ADJUST_FLOW = 17;
        public const int CMD_ID_GET_CALIB_DATA = 18;
        public const int CMD_ID_GET_DRIFT_DATA = 19;
        public const int CMD_ID_GET_FLOW_REF_DATA = 20;
        public const int CMD_ID_GET_FLOW_CALIB_FLOW = 21;
        public const int CMD_ID_GET_FLOW_CALIB_PRESSURE = 22;
        public const int CMD_ID_GET_IMPACT_PRESSURE = 23;
        public const int CMD_ID_GET_LAST_CALIB_DATE = 24;
        public const int CMD_ID_GET_SERIAL_NUMBER = 25;
        public const int CMD_ID_GET_IRMA_AVAILABLE = 26;
        public const int CMD_ID_GET_HW_OPTION = 27;
        public const int CMD_ID_GET_DEVICE_TYPE = 28;
        public const int CMD_ID_SET_LAST_CALIB_DATE = 29;
        public const int CMD_ID_SET_IMPACT_PRESSURE = 30;
        public const int CMD_ID_SAVE_NVRAM_TO_FLASH = 31;
        public const int CMD_ID_SET_NEXT_CALIB_DATE = 32;
        public const int CMD_ID_GET_NEXT_CALIB_DATE = 33;
        public const int CMD_ID_GET_IS_IN_CAL_TEST_MODE = 34;


        /// <summary>
        /// Setting identifiers, a separate numbering from the command IDs.
        /// </summary>
        public const int SETTING_ID_LANGUAGE = 1;
        public const int SETTING_ID_GASID = 2;
        public const int SETTING_ID_STANDARDISATION = 3;
        public const int SETTING_ID_UNITS = 4;
        public const int SETTING_ID_TRIGGER = 5;
        public const int SETTING_ID_ALARMS = 6;
        public const int SETTING_ID_BASEFLOW = 7;
        public const int SETTING_ID_SOFTWARE_VERSION = 8;
        public const int SETTING_ID_TRIGGER_RESP_MODE = 9;
        public const int SETTING_ID_FILTER_TYPE = 10;
        public const int SETTING_ID_OXY_CONCENTRATION = 11;
        public const int SETTING_ID_IRMA_AGENT = 12;
        public const int SETTING_ID_CUSTOM_GAS_PROPERTIES = 13;

        /// <summary>
        /// Error codes passed to listeners as errorId; 0 means no error.
        /// </summary>
        public const int CMD_ERROR_NO = 0;
        public const int CMD_ERROR_INVALID_ID = 1;
        public const int CMD_ERROR_INVALID_PARAMETERS = 2;
        public const int CMD_ERROR_INCOMPATIBLE_SOFTWARE = 3;
        public const int CMD_ERROR_COMP_CHECK_UNKNOWN = 4;
        public const int CMD_ERROR_NO_CONNECTION = 5;
        public const int CMD_ERROR_NOT_EXECUTABLE = 6;
        public const int CMD_ERROR_PCSW_LOCKED = 7;
        /// <summary>
        /// Given by cleanCommandList to commands that expired without a reply.
        /// </summary>
        public const int CMD_ERROR_NO_RESPONSE = 99;

        /// <summary>
        /// Markers for invalid readings: the smallest value of each integer width.
        /// </summary>
        public const short INVALID_VALUE_DEVICE_16_BIT = (short)-32768;        // MinValue of Int16
        public const int INVALID_VALUE_DEVICE_32_BIT = - 2147483648;            // MinValue of Int32

        public FlowAnalyserProtocol() { }
    }
}
