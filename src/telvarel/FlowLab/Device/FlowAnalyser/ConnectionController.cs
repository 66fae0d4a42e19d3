/*
 * Keeps one process-wide link to the flow analyser. Connect opens the USB device, writes the init
 * string and starts a background loop. The loop copies raw text into a shared buffer, cuts it at
 * carriage returns and routes each line by its three-character prefix. A command reply is matched
 * by its auto-incremented ID to the listener registered in SendCommand; real-time, all-values and
 * setting lines are queued for HasLinesToRead and ReadLine. The loop also expires unanswered
 * commands, sends a live check every 2 seconds, and disconnects after more than 5 seconds without
 * a usable line.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using telvarel.FlowLab.Debug;
using telvarel.FlowLab.Device.FlowAnalyser.Commands;

// connection controller for communication with flowanalyser

namespace telvarel.FlowLab.Device.FlowAnalyser
{
    public class ConnectionController : CommandResponseListenerIfc
    {
        /// <summary>
        /// Static text buffer of received data not yet cut into lines. ReadDataFromDeviceToBuffer
        /// appends to it, ReadLineFromBuffer removes complete lines from its front, and Disconnect
        /// empties it.
        /// </summary>
        private static readonly StringBuilder s_stringBuffer = new StringBuilder();

        /// <summary>
        /// Milliseconds the loop sleeps between passes. The interval constants below are seconds
        /// and are multiplied by 10,000,000 to compare with DateTime tick differences.
        /// </summary>
        private const int THREAD_SLEEP_HANDLE = 100;
        /// <summary>
        /// If two loop passes start more than 2 seconds apart, the loop counts itself as stalled
        /// and does not treat the device's silence as a lost connection on that pass.
        /// </summary>
        private const int TIME_HANDLE_CONNECTION_MAX = 2;
        /// <summary>
        /// Seconds after a successful write before a pending command counts as expired.
        /// </summary>
        private const int TIME_COMMAND_EXPIRE = 5;
        private const int INTERVAL_LIVE_CHECK = 2;
        /// <summary>
        /// Seconds between expiry sweeps; SendCommand also uses this value as a 10 millisecond
        /// pause before each write.
        /// </summary>
        private const int INTERVAL_CLEAN_COMMAND_LIST = 10;
        /// <summary>
        /// Seconds without a usable line after which the loop disconnects.
        /// </summary>
        private const int INTERVAL_CHECK_VALUES_REC = 5;

        /// <summary>
        /// Created lazily by the first GetInstance call and returned by every later call.
        /// </summary>
        private static ConnectionController s_instance;
        
        private readonly DeviceConnectionIfc m_deviceConnection = new FlowAnalyserUsbDeviceConnection();

        /// <summary>
        /// Pending commands, keyed by boxed int auto ID, each a CmdInternal holding the command,
        /// its listener and its expiry time. SendCommand adds entries; a matching reply or the
        /// expiry sweep removes them.
        /// </summary>
        private readonly Hashtable m_commandWaitingForResponseList = new Hashtable();
        /// <summary>
        /// The loop thread appends and ReadLine removes from the front, so each single list call
        /// goes through the synchronised wrapper.
        /// </summary>
        private readonly ArrayList m_valueList = ArrayList.Synchronized(new ArrayList());

        /// <summary>
        /// Incremented before each send, so the first command gets ID 1. It is never reset, so IDs
        /// keep rising across reconnects.
        /// </summary>
        private int m_autoCmdId;

        private Thread m_threadHandleConnection;
        private DateTime m_lastCommandListClean = DateTime.Now;
        private DateTime m_lastLiveCheck = DateTime.Now;
        private DateTime m_lastValuesReceived = DateTime.Now;

        private ConnectionController() { }

        public static ConnectionController GetInstance()
        {
            if (s_instance == null)
            {
                s_instance = new ConnectionController();
            }
            return s_instance;
        }

        public List<DeviceDetails> EnumDevices()
        {
            return this.m_deviceConnection.EnumDevices();
        }

        public DeviceDetails GetFirstValidDeviceSerialNumber()
        {
            return this.m_deviceConnection.GetFirstValidDeviceSerialNumber();
        }

        /// <summary>
        /// Returns false if the device cannot be opened or anything throws. On success it replaces
        /// any previous loop thread, empties the pending table, writes the init string and resets
        /// the silence timer, then starts the loop last so it sees that fresh state.
        /// </summary>
        public bool Connect(DeviceDetails device)
        {
            DebugOutput.WriteDebugMessage("Enter connect()", DebugLevel.Detail);
            try
            {
                if (this.m_deviceConnection.Connect(device))
                {
                    // create handle thread
                    if (this.m_threadHandleConnection != null)
                    {
                        this.m_threadHandleConnection.Abort();
                    }
                    this.m_threadHandleConnection = new Thread(HandleConnection) {Name = "HandleConnection"};

                    // After this a reply carrying an old auto ID finds no entry and is ignored by
                    // handleCommandBuffer.
                    this.m_commandWaitingForResponseList.Clear();
                    
                    // send init
                    DebugOutput.WriteDebugMessage("Send CMD_INIT", DebugLevel.Detail);
                    this.m_deviceConnection.Write(FlowAnalyserProtocol.CMD_INIT);

                    // Without this reset the new loop would compare against the previous session's
                    // last line and could disconnect on its first pass.
                    this.m_lastValuesReceived = DateTime.Now;


                    // start thread
                    this.m_threadHandleConnection.Start();

                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                DebugOutput.WriteDebugException(e, DebugLevel.Standard);
                return false;
            }
        }

        /// <summary>
        /// Closes the device, then clears the buffer, the pending table and the queued lines, even
        /// if the close reported failure. Pending listeners are dropped without being called.
        /// </summary>
        public bool Disconnect()
        {
            DebugOutput.WriteDebugMessage("Enter disconnect()", DebugLevel.Detail);
            try
            {
                bool ret = this.m_deviceConnection.Disconnect();

                // cleanup
                s_stringBuffer.Length = 0;
                this.m_commandWaitingForResponseList.Clear();
                this.m_valueList.Clear();

                return ret;
            }
            catch (Exception e)
            {
                DebugOutput.WriteDebugException(e, DebugLevel.Standard);
                return false;
            }
        }

        public bool IsConnected()
        {
            try
            {
                return this.m_deviceConnection.IsConnected();
            }
            catch (Exception e)
            {
                DebugOutput.WriteDebugException(e, DebugLevel.Standard);
                return false;
            }
        }

        /// <summary>
        /// Holds the instance lock for the whole send. It assigns the next auto ID, builds the
        /// string, pauses 10 ms and writes. The command is registered only when the write succeeds,
        /// expiring 5 seconds later. An empty command string returns false without writing, and its
        /// ID is still used up.
        /// </summary>
        public bool SendCommand(CmdAbs command, CommandResponseListenerIfc responseListener)
        {
            string commandString = string.Empty;
            try
            {
                //Lock
                Monitor.Enter(this);

                this.m_autoCmdId++;
                command.AutoCmdID = this.m_autoCmdId;
                // The auto ID is set on the command before its string is built, so the ID can
                // travel in the text and come back in the reply.
                commandString = command.GetCmdString();

                // for not getting confused on device cause of quick sending of commands
                Thread.Sleep(INTERVAL_CLEAN_COMMAND_LIST);

                if (commandString.Length > 0)
                {
                    if (this.m_deviceConnection.Write(commandString))
                    {
                        CmdInternal tempCommand = new CmdInternal(command, responseListener);
                        tempCommand.TimeWhenExpired = DateTime.Now.AddSeconds(TIME_COMMAND_EXPIRE);

                        // Registration happens while the lock is still held. handleCommandBuffer
                        // takes the same lock, so a fast reply cannot be looked up before its
                        // entry exists.
                        this.m_commandWaitingForResponseList.Add(this.m_autoCmdId, tempCommand);
                        return true;
                    }
                    DebugOutput.WriteDebugMessage("SendCommand: unable to write", DebugLevel.Detail);
                }
                return false;
            }
            catch (Exception e)
            {
                DebugOutput.WriteDebugException(e, DebugLevel.Standard);
                return false;
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes and returns the oldest queued line, trimmed. It returns an empty string when the
        /// queue is empty, when the entry is null, or on an exception.
        /// </summary>
        public string ReadLine()
        {
            string retValue = string.Empty;
            try
            {
                if (this.m_valueList.Count > 0)
                {
                    if (this.m_valueList[0] != null)
                    {
                        retValue = this.m_valueList[0].ToString();
                    }
                    // The front entry is removed even when it is null, so a null entry cannot
                    // block the queue.
                    this.m_valueList.RemoveAt(0);
                }
                retValue = retValue.Trim();

                return retValue;
            }
            catch (Exception e)
            {
                DebugOutput.WriteDebugException(e, DebugLevel.Standard);
                return string.Empty;
            }
        }

        public bool HasLinesToRead()
        {
            return (this.m_valueList.Count > 0) ? true : false;
        }

        /// <summary>
        /// Works on at most the first 256 buffered characters. It first discards a leading init
        /// response, then cuts at the first carriage return. With no carriage return the buffer is
        /// left as it is and an empty string is returned, so a partial line waits for more data.
        /// Example: a buffer holding "%RT1;2\r%CM" returns "%RT1;2" and keeps "%CM".
        /// </summary>
        private string ReadLineFromBuffer()
        {
            int stopChar = 0;
            try
            {
                if (s_stringBuffer.Length > 0)
                {
                    string lineBuffer;
                    if (s_stringBuffer.Length > 256)
                    {
                        lineBuffer = s_stringBuffer.ToString(0, 256);
                    }
                    else
                    {
                        lineBuffer = s_stringBuffer.ToString();
                    }

                    // The device's answer to the init string is removed from the shared buffer and
                    // is never returned as a line.
                    if (lineBuffer.StartsWith(FlowAnalyserProtocol.CMD_INIT_RESPONSE))
                    {
                        lineBuffer = s_stringBuffer.Remove(0, stopChar + FlowAnalyserProtocol.CMD_INIT_RESPONSE.Length).ToString();
                    }

                    // look if \r in first.
                    stopChar = lineBuffer.IndexOf("\r");
                    if (stopChar > -1)
                    {
                        // delete trach
                        lineBuffer = lineBuffer.Substring(0, stopChar);

                        // delete buffer
                        s_stringBuffer.Remove(0, stopChar + 1);

                        // return text.
                        return lineBuffer;
                    }
                    else
                    {
                        // Only a warning is logged here; the buffer is kept and keeps growing
                        // until a carriage return arrives or Disconnect empties it.
                        if (s_stringBuffer.Length > 10000)
                        {
                            DebugOutput.WriteDebugMessage("No CR in Stringbuffer. Stringbuffersize:" + s_stringBuffer.Length + " (Thread: HandleConnection)", DebugLevel.Standard);
                        }
                        return string.Empty;
                    }
                }
                else
                {
                    return "";
                }
            }
            catch (Exception e)
            {
                DebugOutput.WriteDebugException(e, DebugLevel.Standard);
                return string.Empty;
            }
        }

        /// <summary>
        /// Read returns an empty string when nothing is pending, so appending on every pass adds
        /// nothing when the device is idle.
        /// </summary>
        private void ReadDataFromDeviceToBuffer()
        {
            try
            {
                s_stringBuffer.Append(this.m_deviceConnection.Read());
            }
            catch
            {
                DebugOutput.WriteDebugMessage("Exception in Module ReadDataFromDeviceToBuffer()", DebugLevel.Standard);
            }
        }

        private bool HasDataToReadFromBuffer()
        {
            return (s_stringBuffer.Length > 0) ? true : false;
        }

        /// <summary>
        /// Background loop started by Connect. Each pass reads device data, measures the gap since
        /// the previous pass, takes one line and dispatches it, then runs the periodic jobs and
        /// sleeps. The loop ends only when the silence check clears the local flag, or when an
        /// exception is logged.
        /// </summary>
        public void HandleConnection()
        {
            string alldata = "";
            string line = "";
            
            // Read once at start; after this only the silence check changes the flag.
            bool connected = IsConnected();
            bool intervalOfThreadToBig = false;

            long timecount = 0;
            DateTime lastRun = DateTime.Now;
            DateTime nowtime = DateTime.Now;

            try
            {
                DebugOutput.WriteDebugMessage("HandleConnection: Enter while loop", DebugLevel.Detail);
                while(connected)
                {
                    ReadDataFromDeviceToBuffer();

                    nowtime = DateTime.Now;
                    
                    // count time
                    timecount = nowtime.Ticks - lastRun.Ticks;
                    
                    // recapture time
                    lastRun = nowtime;

                    // to big time
                    if (Math.Abs(timecount) > (TIME_HANDLE_CONNECTION_MAX *10000000))
                    {
                        // Example: a pass starting 3 s after the previous one gives 30,000,000
                        // ticks, which exceeds 20,000,000, so the flag is set and "3 seconds" is
                        // logged.
                        intervalOfThreadToBig = true;
                        DebugOutput.WriteDebugMessage(String.Format("call interval of 'handleConnection()' to large: {0} seconds",timecount / 10000000.0
                            ), DebugLevel.Standard);
                        
                    }
                    else
                    {
                        intervalOfThreadToBig = false;
                    }

                    line = this.ReadLineFromBuffer().Trim();

                    // Lines of three characters or fewer are ignored and do not reset the silence
                    // timer.
                    if (line != "" & line.Length > 3)
                    {
                        this.m_lastValuesReceived = nowtime;

                        // Dispatch uses the first three characters, the length of
                        // CMD_TYPE_COMMAND, so every type prefix must keep that length.
                        alldata = line.Substring(0, FlowAnalyserProtocol.CMD_TYPE_COMMAND.Length);
                        switch (alldata)
                        {

                            case FlowAnalyserProtocol.CMD_TYPE_COMMAND:
                                //  Handel command buffer
                                CommandResponseHandler cmd = new CommandResponseHandler(line);
                                // A reply that fails to parse is dropped, and its command later
                                // expires through cleanCommandList.
                                if (cmd.ParseCommandString())
                                {
                                    handleCommandBuffer(cmd.AutoCmdId, cmd.CmdId, cmd.ErrorId, cmd.CmdResult);
                                }
                                break;
                            case FlowAnalyserProtocol.CMD_TYPE_REAL_TIME_VALUES:
                                // add values to buffer
                                this.m_valueList.Add(line);
                                // The queue has no cap; past 1000 entries each addition is logged.
                                if (this.m_valueList.Count > 1000)
                                {
                                    DebugOutput.WriteDebugMessage("RTValue added to ValueList, Elements:" + this.m_valueList.Count, DebugLevel.Standard);
                                }
                                break;
                            case FlowAnalyserProtocol.CMD_TYPE_ALL_VALUES:
                                this.m_valueList.Add(line);
                                if (this.m_valueList.Count > 1000)
                                {
                                    DebugOutput.WriteDebugMessage("AllValues to ValueList added, Elements:" + this.m_valueList.Count, DebugLevel.Standard);
                                }
                                break;
                            case FlowAnalyserProtocol.CMD_TYPE_SETTING:
                                this.m_valueList.Add(line);
                                if (this.m_valueList.Count > 1000)
                                {
                                    DebugOutput.WriteDebugMessage("Command added to ValueList, Elements:" + this.m_valueList.Count, DebugLevel.Standard);
                                }
                                break;
                            // Calibration lines and lines with an unknown prefix are consumed
                            // without being queued, but they still reset the silence timer.
                            case FlowAnalyserProtocol.CMD_TYPE_CALIBRATION:
                                break;

                        }

                        // if we have more data, read on without sleeping.
                        if (this.HasDataToReadFromBuffer())
                        {
                            // Skips the sleep and also this pass's periodic jobs, so buffered
                            // lines are drained quickly before those jobs run.
                            continue;
                        }
                    }

                    // clean commandlist every 10 seconds
                    if (Math.Abs(nowtime.Ticks - this.m_lastCommandListClean.Ticks) > (INTERVAL_CLEAN_COMMAND_LIST * 10000000))
                    {
                        // Must use strictly more than 10 seconds since the last sweep before
                        // running again.
                        DebugOutput.WriteDebugMessage("HandleConnection: cleanCommandList", DebugLevel.Detail);
                        this.cleanCommandList();
                        this.m_lastCommandListClean = nowtime;
                    }

                    // start live check every 2 seconds
                    if (Math.Abs(nowtime.Ticks - this.m_lastLiveCheck.Ticks) > (INTERVAL_LIVE_CHECK * 10000000))
                    {
                        // The device's reply to the live check is a line, so it resets the silence
                        // timer; this is what keeps an idle connection alive.
                        this.sendLiveCheck();
                        this.m_lastLiveCheck = nowtime;
                    }

                    // look if any RTValues received else disconnect
                    if (Math.Abs(nowtime.Ticks - this.m_lastValuesReceived.Ticks) > (INTERVAL_CHECK_VALUES_REC * 10000000))
                    {

                        // After a stall the device gets a fresh 5 seconds, because the silence may
                        // come from the loop not running.
                        if (intervalOfThreadToBig)
                        {
                            // nevermind, since interval of thread was to big. it's our fault his would be, because
                            // the thread hasn't been called for a long time.
                            this.m_lastValuesReceived = nowtime;
                        }
                        else
                        {
                            // Disconnect clears the shared state. Clearing the flag then ends the
                            // loop after this pass's sleep.
                            if (connected)
                            {

                                DebugOutput.WriteDebugMessage("No LiveCheck received -> disconnect", DebugLevel.Standard);
                                this.Disconnect();
                            }
                            connected = false;
                        }
                    }

                    Thread.Sleep(THREAD_SLEEP_HANDLE);
                }
                DebugOutput.WriteDebugMessage("HandleConnection: Exit while loop", DebugLevel.Detail);
            }
            catch (Exception e)
            {
                DebugOutput.WriteDebugException(e, DebugLevel.Standard);
            }
        }

        /// <summary>
        /// Under the instance lock, passes a parsed reply to the listener registered for its auto
        /// ID, then removes the entry. Unknown IDs are ignored, for example replies to commands
        /// that already expired or were cleared. If the listener throws, the entry stays and later
        /// expires through cleanCommandList.
        /// </summary>
        private void handleCommandBuffer(int autoCmdId, int CmdID, int ErrorId, string CmdResult)
        {
            CmdInternal tClient = null;

            try
            {
                //Lock
                Monitor.Enter(this);

                if (this.m_commandWaitingForResponseList.ContainsKey(autoCmdId))
                {
                    tClient = (CmdInternal)this.m_commandWaitingForResponseList[autoCmdId];
                    tClient.CmdResponseListener.HandleCmdResponse(CmdID, ErrorId, CmdResult);
                    this.m_commandWaitingForResponseList.Remove(autoCmdId);
                }
            }
            catch (Exception e)
            {
                DebugOutput.WriteDebugException(e, DebugLevel.Standard);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Finds expired commands, reports each to its listener with error CMD_ERROR_NO_RESPONSE
        /// (99) and the command's data block, then removes it.
        /// </summary>
        private void cleanCommandList()
        {
            int AutoCmcId = 0;
            CmdInternal tCommand = null;
            // Iterates over a copy, so removing entries from the live table does not invalidate
            // the enumerator.
            Hashtable tWaiting = (Hashtable)this.m_commandWaitingForResponseList.Clone();
            IDictionaryEnumerator tEnum = tWaiting.GetEnumerator();

            try
            {
                //Lock
                Monitor.Enter(this);

                while (tEnum.MoveNext())
                {
                    tCommand = ((CmdInternal)tEnum.Value);
                    // Keys are the boxed int auto IDs stored by SendCommand.
                    AutoCmcId = Convert.ToInt32(tEnum.Key);
                    if (tCommand.HasExpired(DateTime.Now))
                    {
                        tCommand.CmdResponseListener.HandleCmdResponse(tCommand.Command.CmdID,
                            FlowAnalyserProtocol.CMD_ERROR_NO_RESPONSE, tCommand.GetDataBlock());
                        this.m_commandWaitingForResponseList.Remove(AutoCmcId);
                    }
                }
            }
            catch (Exception e)
            {
                DebugOutput.WriteDebugException(e, DebugLevel.Standard);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        private void sendLiveCheck()
        {
            try
            {
                CmdLiveCheck liveCheck = new CmdLiveCheck();
                // Registers this controller as the listener, so the reply or a no-response expiry
                // comes back to HandleCmdResponse.
                if (this.IsConnected())
                {
                    this.SendCommand(liveCheck, this);
                }
            }
            catch (Exception e)
            {
                DebugOutput.WriteDebugException(e, DebugLevel.Standard);
            }
        }

        /// <summary>
        /// Listener for the controller's own live checks. It takes no action on the reply and
        /// always returns true; the connection stays alive through the timestamp set in the loop,
        /// not here.
        /// </summary>
        public bool HandleCmdResponse(int cmdId, int errorId, string dataBlock)
        {
            try
            {
                if (cmdId == FlowAnalyserProtocol.CMD_ID_LIVECHECK)
                {
                }
                return true;
            }
            catch (Exception e)
            {
                DebugOutput.WriteDebugException(e, DebugLevel.Standard);
                return false;
            }
        }
    }
}
