/*
 * Connects a remoting queue layer to a serial port through one background thread. Start opens the
 * port and starts the thread only when UpperLevelReceiver is already set. The thread polls every 5
 * ms: it first lets the upper layer drain its queued sends, then reads any waiting bytes and
 * passes them up. Stop clears ThreadRunning, waits for the thread to end and closes the port.
 */
using System;
using System.IO.Ports;
using System.Threading;
using telvarel.FlowLab.Debug;
using Welvirel.Base.Remoting.Interfaces;
using Welvirel.Base.Remoting.Impl;

namespace telvarel.FlowLab.Device.Citrex
{
  internal class RemotingSerialPortLayer : DataSenderIfc
  {
    public SendReceiveRemotingQueueLayer UpperLevelReceiver
    {
      get
      {
        return m_upperLevelReceiver;
      }
      set
      {
        m_upperLevelReceiver = value;
      }
    }

    public bool ThreadRunning { get; private set; }

    /// <summary>
    /// Returns silently, without starting the thread, when no receiver is set or the port fails to
    /// open. The open error is only logged.
    /// </summary>
    public void Start(SerialPort serialPort)
    {
      if (m_upperLevelReceiver == null)
        return;

      m_serialPort = serialPort;

      try
      {
        m_serialPort.Open();
      }
      catch (Exception ex)
      {
        DebugOutput.WriteDebugException(ex, Debug.DebugLevel.Standard);
        return;
      }

      m_sendReceiveThread = new Thread(new ThreadStart(SendReceive));
      ThreadRunning = true;
      m_sendReceiveThread.Start();
    }


    /// <summary>
    /// Joining before disconnecting keeps the loop from touching the port after it is closed.
    /// </summary>
    public void Stop()
    {
      ThreadRunning = false;
      m_sendReceiveThread.Join();

      try
      {
        SerialPortHelper.SafeDisconnect(m_serialPort, m_serialPort.BaseStream);
        m_serialPort = null;
      }
      catch(Exception ex)
      {
        DebugOutput.WriteDebugException(ex, DebugLevel.Standard);
      }
    }

    /// <summary>
    /// Writes synchronously on the caller's thread. On a write error the exception is logged and
    /// the data is dropped.
    /// </summary>
    public void SendData(byte[] sendData)
    {
      try
      {
        m_serialPort.Write(sendData, 0, sendData.Length);
      }
      catch(Exception ex)
      {
        DebugOutput.WriteDebugException(ex, DebugLevel.Standard);
      }
    }

    /// <summary>
    /// Exceptions in one pass are logged and the loop continues, so a read error does not end the
    /// thread.
    /// </summary>
    private void SendReceive()
    {
      while (ThreadRunning)
      {
        while (m_upperLevelReceiver.SendDataQueued)
        {
          m_upperLevelReceiver.ProceedSend();
        }

        try
        {
          if (m_serialPort.IsOpen && m_serialPort.BytesToRead > 0)
          {
            if (m_serialPort.BytesToRead > 1000)
              DebugOutput.WriteDebugMessage(string.Format("Warning - {0} bytes in serial RX queue!", m_serialPort.BytesToRead), DebugLevel.Standard);

            int numberOfBytes = m_serialPort.BytesToRead;
            byte[] receiveData = new byte[numberOfBytes];
            // Read can return fewer bytes than BytesToRead reported, so the buffer is trimmed to
            // the bytes actually read before it is passed up.
            int bytesRead = m_serialPort.Read(receiveData, 0, numberOfBytes);
            if (bytesRead < numberOfBytes)
                Array.Resize(ref receiveData, bytesRead);

            m_upperLevelReceiver.OnDataReceived(receiveData);
            m_upperLevelReceiver.ProceedReceive();
          }
        }
        catch (Exception ex)
        {
          DebugOutput.WriteDebugException(ex, DebugLevel.Standard);
        }

        Thread.Sleep(5);   // Sleep for 5 ms
      }
    }


    private SendReceiveRemotingQueueLayer m_upperLevelReceiver;
    private SerialPort m_serialPort;
    private Thread m_sendReceiveThread;
  }
}
