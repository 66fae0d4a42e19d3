/*
 * Routes serialized messages between registered remote objects and a byte-level transport, keyed
 * by each object's integer id. Send prefixes an object's payload with its id and hands the bytes
 * to DataSender. OnDataReceived reads the id back and dispatches the remaining bytes to the
 * matching object. Objects are registered either for the UI thread, where delivery is posted
 * through the SynchronizationContext, or for the receiving thread, where delivery is direct. Both
 * dictionaries are guarded by one reader-writer lock, so registration and lookup can run on
 * different threads.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;
using Welvirel.Base.Remoting.Interfaces;

namespace Welvirel.Base.Remoting.Impl
{
    [ComVisible(false)]
    public class LightweightRemotingService : RemotingServiceIfc, DataReceiverIfc
    {
        private ReaderWriterLock m_dictionaryLock;
        private Dictionary<int, RemoteObjectIfc> m_uiDictionary;
        private Dictionary<int, RemoteObjectIfc> m_receiverDictionary;
        private DataSenderIfc m_dataSender;
        /// <summary>
        /// Context used to marshal OnReceive calls for objects registered with
        /// ThreadOption.UserInterface; it must be non-null before such an object receives data.
        /// </summary>
        private SynchronizationContext m_uiContext;

        public LightweightRemotingService(SynchronizationContext uiContext)
        {
            m_uiContext = uiContext;
            m_dictionaryLock = new ReaderWriterLock();
            m_receiverDictionary = new Dictionary<int, RemoteObjectIfc>();
            m_uiDictionary = new Dictionary<int, RemoteObjectIfc>();
        }

        /// <summary>
        /// Frame layout is a 4-byte big-endian id followed by whatever OnSend pushed; for example,
        /// id 258 begins 00 00 01 02. An unknown id, or an OnSend that returns false, sends
        /// nothing.
        /// </summary>
        public void Send(int remoteObjectId)
        {
            RemoteObjectIfc remoteObject;
            if (IsAdded(remoteObjectId, out remoteObject))
            {
                List<byte> byteData = new List<byte>();
                Serializer serializer = new Serializer(byteData);
                serializer.Push(remoteObject.UniqueId);
                if (!remoteObject.OnSend(serializer))
                    return;
                m_dataSender.SendData(byteData.ToArray());
            }
        }

        public void Add(RemoteObjectIfc remoteObject)
        {
            // Objects registered without an explicit option get UI-thread delivery.
            Add(remoteObject, ThreadOption.UserInterface);
        }

        public void Add(RemoteObjectIfc remoteObject, ThreadOption option)
        {
            // An id already present in either dictionary is ignored, so the first registration and
            // its thread option stay in effect. A timeout of -1 waits for the writer lock without
            // limit.
            if (!IsRemoteObjectAdded(remoteObject.UniqueId))
            {
                m_dictionaryLock.AcquireWriterLock(-1);
                switch (option)
                {
                    case ThreadOption.Receiver:
                        m_receiverDictionary[remoteObject.UniqueId] = remoteObject;
                        break;

                    case ThreadOption.UserInterface:
                        m_uiDictionary[remoteObject.UniqueId] = remoteObject;
                        break;
                }
                m_dictionaryLock.ReleaseWriterLock();
            }
        }

        public void Remove(RemoteObjectIfc remoteObject)
        {
            // Removes the id from both dictionaries, because the option it was registered with is
            // not recorded anywhere else.
            if (IsRemoteObjectAdded(remoteObject.UniqueId))
            {
                m_dictionaryLock.AcquireWriterLock(-1);
                m_receiverDictionary.Remove(remoteObject.UniqueId);
                m_uiDictionary.Remove(remoteObject.UniqueId);
                m_dictionaryLock.ReleaseWriterLock();
            }
        }

        public bool IsRemoteObjectAdded(int remoteObjectId)
        {
            RemoteObjectIfc remoteObject;
            if (IsAdded(remoteObjectId, out remoteObject))
                return true;
            return false;
        }

        public DataSenderIfc DataSender
        {
            get { return m_dataSender; }
            set { m_dataSender = value; }
        }

        public void OnDataReceived(byte[] receivedBytes)
        {
            // Null or empty input is dropped. Input shorter than four bytes fails the id Pop and
            // is dropped as well.
            if (receivedBytes == null || receivedBytes.Length == 0)
                return;
            Serializer serializer = new Serializer(new List<byte>(receivedBytes));
            int remoteObjectId;
            // When CallReceive receives the serializer, its cursor already sits past the id, so
            // OnReceive reads only the payload.
            if (serializer.Pop(out remoteObjectId))
            {
                CallReceive(remoteObjectId, serializer);
            }
        }

        /// <summary>
        /// The target and the serializer reach Call together through its state argument.
        /// </summary>
        private void CallReceive(int remoteObjectId, Serializer serializer)
        {
            RemoteObjectIfc remoteObject;
            m_dictionaryLock.AcquireReaderLock(-1);
            // The UI dictionary is checked first, and the receiver dictionary only on a miss. The
            // lock is released before any OnReceive runs, so handlers never execute while holding
            // it.
            bool isUiThread = m_uiDictionary.TryGetValue(remoteObjectId, out remoteObject);
            bool isReceiver = false;
            if (!isUiThread)
                isReceiver = m_receiverDictionary.TryGetValue(remoteObjectId, out remoteObject);
            m_dictionaryLock.ReleaseReaderLock();
            KeyValuePair<RemoteObjectIfc, Serializer> target =
                new KeyValuePair<RemoteObjectIfc, Serializer>(remoteObject, serializer);

            // An id found in neither dictionary leaves both flags false, and the message is
            // silently dropped. Post queues Call asynchronously on the UI context. Receiver-thread
            // objects instead run synchronously on the caller's thread, before OnDataReceived
            // returns.
            if (isUiThread)
            {
                m_uiContext.Post(Call, target);
            }
            else if (isReceiver)
            {
                Call(target);
            }
        }

        private void Call(object state)
        {
            KeyValuePair<RemoteObjectIfc, Serializer> target = (KeyValuePair<RemoteObjectIfc, Serializer>)state;
            target.Key.OnReceive(target.Value);
        }

        /// <summary>
        /// Searches the UI dictionary and then the receiver dictionary, releasing the reader lock
        /// on every return path. remoteObject is null whenever false is returned.
        /// </summary>
        private bool IsAdded(int remoteId, out RemoteObjectIfc remoteObject)
        {
            m_dictionaryLock.AcquireReaderLock(-1);
            if (m_uiDictionary.TryGetValue(remoteId, out remoteObject))
            {
                m_dictionaryLock.ReleaseReaderLock();
                return true;
            }
            else if (m_receiverDictionary.TryGetValue(remoteId, out remoteObject))
            {
                m_dictionaryLock.ReleaseReaderLock();
                return true;
            }
            m_dictionaryLock.ReleaseReaderLock();
            return false;
        }
    }
}
