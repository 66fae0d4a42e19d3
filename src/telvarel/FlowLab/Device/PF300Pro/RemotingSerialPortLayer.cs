using Welvirel.Base.Remoting.Impl;
using Welvirel.Base.Remoting.Interfaces;
using telvarel.FlowLab.Debug;
using System;
using System.IO.Ports;
using System.Threading;

namespace telvarel.FlowLab.Device.PF300Pro
{
	/// <summary>
	/// This layer represents the serial port and will work as the data sending / receiving resource
	/// </summary>
	internal class RemotingSerialPortLayer : DataSenderIfc
	{
		const int SLEEP_TIME = 5000;

		private SendReceiveRemotingQueueLayer m_upperLevelReceiver;
		private SerialPort m_serialPort;
		private Thread m_sendReceiveThread;

		public SendReceiveRemotingQueueLayer UpperLevelReceiver
		{
			set
			{
				m_upperLevelReceiver = value;
			}
			get
			{
				return m_upperLevelReceiver;
			}
		}

		/// <summary>
		/// Constructor needed (no-parameter)
		/// </summary>
		public RemotingSerialPortLayer()
		{
		}

		/// <summary>
		/// Written by Start and Stop on the caller's thread and read by the worker loop without
		/// synchronisation.
		/// </summary>
		public bool ThreadRunning { get; private set; }

		#region starter and stopper
		/// <summary>
		/// Starts the send and receive thread
		/// </summary>
		public void Start(System.IO.Ports.SerialPort serialPort)
		{
			// With no receiver set, the port is neither opened nor is a thread started, so
			// ThreadRunning stays false.
			if (m_upperLevelReceiver == null)
			{
				return;
			}

			m_serialPort = serialPort;
			try
			{
				// If opening fails, the error is logged and no thread is started; the port
				// reference is still kept for Stop.
				m_serialPort.Open();
			}
			catch (Exception e)
			{
				DebugOutput.WriteDebugException(e, DebugLevel.Standard);
				return;
			}

			m_sendReceiveThread = new Thread(SendReceive);
			ThreadRunning = true;
			m_sendReceiveThread.Start();
		}

		public void Stop()
		{
			ThreadRunning = false;
			if (m_sendReceiveThread != null)
			{
				// Waits for the loop to end so the port is not closed while a read or send is in
				// progress.
				m_sendReceiveThread.Join();
			}

			// close serial port
			try
			{
				// Throws if Start never assigned a port; the catch logs that case.
				SerialPortHelper.SafeDisconnect(m_serialPort, m_serialPort.BaseStream);
				m_serialPort = null;
			}
			catch (Exception e)
			{
				DebugOutput.WriteDebugException(e, DebugLevel.Standard);
			}
		}
		#endregion

		/// <summary>
		/// This method sends data using the serial port
		/// </summary>
		/// <param name="sendData">Data to send</param>
		public void SendData(byte[] sendData)
		{
			// Check CTS handshake

			try
			{
				DateTime a = DateTime.Now;
				Int64 startTicks = a.Ticks;
				Int64 nowTicks = a.Ticks;
				// Busy-waits on CTS without sleeping, holding a core until the peer is ready.
				while (!m_serialPort.CtsHolding)
				{
					a = DateTime.Now;
					nowTicks = a.Ticks;
					// Ticks are 100 ns, so 50,000,000 ticks is a five-second limit. A timeout is
					// caught below and only logged, so the data is dropped.
					if ((nowTicks - startTicks) > 50000000)
					{
						throw new Exception("CTS wait timeout");
					}
				}

				if (m_serialPort.CtsHolding)
				{
					m_serialPort.Write(sendData, 0, sendData.Length);
				}
			}
			catch (Exception e)
			{
				DebugOutput.WriteDebugException(e, DebugLevel.Standard);
			}
		}

		/// <summary>
		/// This method asynchronously sends from TX queue and receives data and passes to RX queue
		/// </summary>
		private void SendReceive()
		{
			while (ThreadRunning)
			{
				// SEND PART ##################################
				while (m_upperLevelReceiver.SendDataQueued)
				{
					m_upperLevelReceiver.ProceedSend();
				}

				// RECEIVE PART ###############################
				try
				{
					if (m_serialPort.IsOpen)
					{
						// Read can be interrutped on timeout so read whole data
						if (m_serialPort.BytesToRead > 0)
						{
							// Used as a byte-count warning threshold here, not as a sleep
							// duration.
							if (m_serialPort.BytesToRead > SLEEP_TIME)
							{
								DebugOutput.WriteDebugMessage(string.Format("Warning - {0} bytes in serial RX queue!", m_serialPort.BytesToRead), DebugLevel.Standard);
							}

							// BytesToRead is sampled once so the buffer size matches the read;
							// bytes arriving later are taken in the next pass.
							int countToRead = m_serialPort.BytesToRead;
							byte[] receiveData = new byte[countToRead];
							int readCount = m_serialPort.Read(receiveData, 0, countToRead);
							if (readCount < countToRead)
							{
								Array.Resize(ref receiveData, readCount);
							}

							// The data are now in the layer. Let the upper level receiver
							// work with the incoming data
							m_upperLevelReceiver.OnDataReceived(receiveData);
							// Proceed the data in the receive queue if possible
							m_upperLevelReceiver.ProceedReceive();
						}
					}
				}
				catch (Exception e)
				{
					DebugOutput.WriteDebugException(e, DebugLevel.Standard);
				}

				// sleep 1 ms
				Thread.Sleep(1);
			}
		}
	}
}
