/*
 * A remote object with id 5003 whose Serialize writes nothing and returns false, and whose
 * Deserialize logs a detail-level message without reading from the serializer.
 */
using Welvirel.Base.Remoting.Interfaces;
using telvarel.FlowLab.Debug;

namespace telvarel.FlowLab.Device.PF300Pro.RemoteObjects
{
    class OptionsRemoteObject : RemoteObjectAbs
    {
        public OptionsRemoteObject()
            : base(5003)
        {
        }

        protected override bool Serialize(Serializer serializer)
        {
            return false;
        }

        protected override void Deserialize(Serializer serializer)
        {
            // options are received
            DebugOutput.WriteDebugMessage("..option settings received", DebugLevel.Detail);
        }

    }
}
