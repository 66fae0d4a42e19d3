/*
 * Adapts RemoteObjectIfc to two abstract hooks: OnReceive forwards to Deserialize, and OnSend
 * forwards to Serialize, whose false result stops LightweightRemotingService.Send from
 * transmitting.
 */
using System.Runtime.InteropServices;

namespace Welvirel.Base.Remoting.Interfaces
{
    [ComVisible(false)]
    public abstract class RemoteObjectAbs : RemoteObjectIfc
    {
        #region abstract

        protected abstract bool Serialize(Serializer serializer);
        protected abstract void Deserialize(Serializer serializer);
        
        #endregion

        public RemoteObjectAbs(int uniqueId)
        {
            UniqueId = uniqueId;
        }

        public int UniqueId { get; private set; }

        public void OnReceive(Serializer serializer)
        {
            Deserialize(serializer);
        }

        /// <summary>
        /// Virtual so that a subclass can intercept sending while Serialize still does the
        /// encoding.
        /// </summary>
        public virtual bool OnSend(Serializer serializer)
        {
            return Serialize(serializer);
        }
    }
}
