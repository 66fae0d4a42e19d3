/*
 * Decodes one fast-data message from the PF300Pro link. Deserialize pops seven SI-unit floats (two
 * flows, three pressures in Pa, a high pressure and an inspired volume) and converts them to
 * l/min, mbar, bar and ml. It queues them as a ValuesFastData set in the shared
 * BlockDataSetBufferContainer. The factors match the first seven conversions of the all-values
 * object.
 */
using Welvirel.Base.Remoting.Interfaces;
using telvarel.FlowLab.Buffering;
using telvarel.FlowLab.Device.PF300Pro.Buffering;
using telvarel.FlowLab.Debug;
using telvarel.FlowLab.Model;

namespace telvarel.FlowLab.Device.PF300Pro.RemoteObjects
{
    class ValuesFastDataRemoteObject : RemoteObjectAbs
    {
        /// <summary>constructor - ctor</summary>      
        public ValuesFastDataRemoteObject() : base(10001)
        {
        }
                
        /// <summary>remote interface - serialize</summary>      
        protected override bool Serialize(Welvirel.Base.Remoting.Interfaces.Serializer serializer)
        {
            // Nothing is pushed and false is returned; data only arrives through Deserialize.
            return false;
        }

        /// <summary>remote interface - deserialize</summary>      
        protected override void Deserialize(Welvirel.Base.Remoting.Interfaces.Serializer serializer)
        {
            if (DebugOutput.LogDeviceConnection)
            {
                DebugOutput.WriteDebugMessage("FastData received", DebugLevel.Standard);
            }

            // Pop reads positionally, so this order must match the message. flowex is read last
            // but stored second, which works because storage is keyed by id.
            float flowin; // m3/s
            serializer.Pop(out flowin);
            float dPlow; // Pa
            serializer.Pop(out dPlow);
            float dPhigh; // Pa
            serializer.Pop(out dPhigh);
            float Phigh; // Pa
            serializer.Pop(out Phigh);
            float hcpress; // Pa
            serializer.Pop(out hcpress);
            float VolumeIn; // m3
            serializer.Pop(out VolumeIn);
            float flowex; // m3/s
            serializer.Pop(out flowex);

            // convert to our units
            PF300ProBlockDataSet fastDataSet = new PF300ProBlockDataSet(BlockDataSetValueType.ValuesFastData);
            fastDataSet.AddValue(MeasurementValueId.FLOW_HIGH, flowin * 60000.0f); // convert to l/min
            fastDataSet.AddValue(MeasurementValueId.FLOW_LOW, flowex * 60000.0f); // convert to l/min
            fastDataSet.AddValue(MeasurementValueId.PRESSURE_DIFF_LOW, dPlow * 0.01f); // convert to mbar
            fastDataSet.AddValue(MeasurementValueId.PRESSURE_DIFF_HIGH, dPhigh * 0.01f); // convert to mbar
            fastDataSet.AddValue(MeasurementValueId.PRESSURE_HIGHFLOW, Phigh * 0.01f); // convert to mbar
            // 0.00001 converts Pa to bar, so 200000 Pa becomes 2 bar.
            fastDataSet.AddValue(MeasurementValueId.HIGHPRESSURE, hcpress * 0.00001f); // convert to bar
            fastDataSet.AddValue(MeasurementValueId.VOLUME_HIGH_FLOW, VolumeIn * 1000000.0f); // convert to ml
            
            // The set holds only these seven ids, so GetValue for any other id, such as OXYGEN,
            // returns NaN.
            BlockDataSetBufferContainer.GetInstance().AddDataSet(fastDataSet);
        }
    }
}
