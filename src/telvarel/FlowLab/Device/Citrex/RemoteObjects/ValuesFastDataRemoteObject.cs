/*
 * Decodes the six-value fast-data frame of flow, pressures and volume into a CitrexBlockDataSet
 * and queues it in the shared block buffer container; every other channel reads as NaN from this
 * set.
 */
using telvarel.FlowLab.Buffering;
using telvarel.FlowLab.Device.Citrex.Buffering;
using Welvirel.Base.Remoting.Interfaces;
using telvarel.FlowLab.Debug;
using telvarel.FlowLab.Model;

namespace telvarel.FlowLab.Device.Citrex.RemoteObjects
{
    internal class ValuesFastDataRemoteObject : RemoteObjectAbs
    {

        public ValuesFastDataRemoteObject()
            : base(6)
        {
        }

        protected override bool Serialize(Serializer serializer)
        {
            // This object only receives: no request is written.
            return false;
        }

        protected override void Deserialize(Serializer serializer)
        {
            if (DebugOutput.LogDeviceConnection)
                DebugOutput.WriteDebugMessage("FastData received", DebugLevel.Standard);

            float flow, pressDiffHigh, pressDiff, pressHighFlow, highPressure, volumeHighFlow;

            // The pop order follows the frame layout and matches the first six reads of the
            // all-data frame.
            serializer.Pop(out flow);
            serializer.Pop(out pressDiffHigh);
            serializer.Pop(out pressDiff);
            serializer.Pop(out pressHighFlow);
            serializer.Pop(out highPressure);
            serializer.Pop(out volumeHighFlow);

            CitrexBlockDataSet dataSet = new CitrexBlockDataSet(BlockDataSetValueType.ValuesFastData);

            dataSet.AddValue(MeasurementValueId.FLOW_HIGH, flow);
            dataSet.AddValue(MeasurementValueId.PRESSURE_DIFF_HIGHFLOW, pressDiffHigh);
            dataSet.AddValue(MeasurementValueId.PRESSURE_DIFF, pressDiff);
            dataSet.AddValue(MeasurementValueId.PRESSURE_HIGHFLOW, pressHighFlow);
            // The value is scaled by 1/1000 as in the all-data frame, e.g. 2500 becomes 2.5.
            dataSet.AddValue(MeasurementValueId.HIGHPRESSURE, highPressure / 1000f);
            dataSet.AddValue(MeasurementValueId.VOLUME_HIGH_FLOW, volumeHighFlow);

            BlockDataSetBufferContainer.GetInstance().AddDataSet(dataSet);
        }
    }
}
