using System;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Threading;

namespace Welvirel.Base.Remoting.Impl
{
    /// <summary>
    /// Closes a serial port without hanging when the device has gone away.
    /// </summary>
    [ComVisible(false)]
    public static class SerialPortHelper
    {
        /// <summary>
        /// Closes the base stream and the port on a separate thread and waits up to one second,
        /// because Close can block on a removed USB serial device.
        /// </summary>
        public static void SafeDisconnect(SerialPort port, Stream baseStream)
        {
            if (port == null)
            {
                return;
            }
            Thread closeThread = new Thread(() =>
            {
                try
                {
                    if (baseStream != null)
                    {
                        baseStream.Close();
                    }
                    port.Close();
                }
                catch (Exception)
                {
                    // the port is gone already
                }
            });
            closeThread.IsBackground = true;
            closeThread.Start();
            closeThread.Join(1000);
        }
    }
}
