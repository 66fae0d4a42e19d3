/*
 * Declares native entry points of the FTD2XX driver library, all with the stdcall convention. Each
 * returns the driver's status code, where 0 means success. The device handle filled in by an open
 * call is passed as a uint to the other calls.
 */
using System;
using System.Runtime.InteropServices;

namespace telvarel.FlowLab.Device.FlowAnalyser
{
    public class FTDIHelper
    {
        #region DLL Import from FTDI 

        [DllImport("FTD2XX.DLL", EntryPoint = "FT_Open", ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern uint FT_Open(int DeviceNumber, ref uint Handle);

        /// <summary>
        /// Binds FT_OpenEx under a different managed name. Flag tells the driver how to read the
        /// string; the connection passes open-by-serial.
        /// </summary>
        [DllImport("FTD2XX.DLL", EntryPoint = "FT_OpenEx", ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern uint FT_OpenBySerial(string Serial, uint Flag, ref uint Handle);

        [DllImport("FTD2XX.DLL", EntryPoint = "FT_Close", ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern uint FT_close(uint Handle);

        [DllImport("FTD2XX.DLL", EntryPoint = "FT_ResetDevice", ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern uint FT_ResetDevice(uint Handle);

        /// <summary>
        /// Same native entry point as FT_GetDeviceInfo below, declared with a ref count as the
        /// first argument. The list-number-only flag makes the driver write the device count there.
        /// </summary>
        [DllImport("FTD2XX.DLL", EntryPoint = "FT_ListDevices", ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public unsafe static extern uint FT_GetNumberDevices(ref uint Argument1, void* Argument2, UInt32 Flag);

        /// <summary>
        /// Here the first argument is a device index. The flag combines list-by-index with serial
        /// or description, and the driver writes a string into the pinned buffer.
        /// </summary>
        [DllImport("FTD2XX.DLL", EntryPoint = "FT_ListDevices", ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public unsafe static extern uint FT_GetDeviceInfo(UInt32 Index, void* Argument2, UInt32 Flag);

        /// <summary>
        /// RxBytes receives the number of bytes waiting to be read, which Read uses to size its
        /// buffer.
        /// </summary>
        [DllImport("FTD2XX.DLL", EntryPoint = "FT_GetStatus", ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern uint FT_GetStatus(uint Handle, ref uint RxBytes, ref uint TxBytes, ref uint Events);

        [DllImport("FTD2XX.DLL", EntryPoint = "FT_SetTimeouts", ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern uint FT_SetTimeouts(uint Handle, uint ReadTimeout, uint WriteTimeout);

        /// <summary>
        /// The buffer is marshalled from a managed string, and BufferSize is the count the caller
        /// passes, the string's length.
        /// </summary>
        [DllImport("FTD2XX.DLL", EntryPoint = "FT_Write", ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern uint FT_Write(uint Handle, string Buffer, uint BufferSize, ref uint BytesReturned);

        /// <summary>
        /// The caller pins a byte array for the driver to fill; BytesReturned receives the count
        /// actually read.
        /// </summary>
        [DllImport("FTD2XX.DLL", EntryPoint = "FT_Read", ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public unsafe static extern uint FT_Read(uint Handle, void* Buffer, uint BufferSize, ref uint BytesReturned);

        #endregion
    }
}
