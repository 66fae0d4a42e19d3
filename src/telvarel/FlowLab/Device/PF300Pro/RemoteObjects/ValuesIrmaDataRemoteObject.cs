/*
 * Decodes one IRMA gas message. Deserialize pops seven values in the order N2O, CO2, halothane,
 * enflurane, isoflurane, sevoflurane, desflurane and multiplies each by 100. It queues them as a
 * ValuesIrmaData set in the shared BlockDataSetBufferContainer. These are the same seven values,
 * in the same order and with the same scaling, as the tail of the all-values message.
 */
using Welvirel.Base.Remoting.Interfaces;
using telvarel.FlowLab.Buffering;
using telvarel.FlowLab.Device.PF300Pro.Buffering;
using telvarel.FlowLab.Debug;
using telvarel.FlowLab.Model;

namespace telvarel.FlowLab.Device.PF300Pro.RemoteObjects
{
    class ValuesIrmaDataRemoteObject: RemoteObjectAbs
    {
        /// <summary>constructor - ctor</summary>      
        public ValuesIrmaDataRemoteObject() : base(10003)
        {
        }
                
        /// <summary>remote interface - serialize</summary>      
        protected override bool Serialize(Welvirel.Base.Remoting.Interfaces.Serializer serializer)
        {
            // Serialize writes nothing and returns false; only Deserialize fills data.
            return false;
        }

        /// <summary>remote interface - deserialize</summary>      
        protected override void Deserialize(Welvirel.Base.Remoting.Interfaces.Serializer serializer)
        {
            if (DebugOutput.LogDeviceConnection)
            {
                DebugOutput.WriteDebugMessage("IrmaData received", DebugLevel.Standard);
            }

            // Reading is positional, so swapping two Pop calls would swap two gases without
            // raising any error.
            float n2o;
            serializer.Pop(out n2o);

            float co2;
            serializer.Pop(out co2);

            float hal;
            serializer.Pop(out hal);

            float enflu;
            serializer.Pop(out enflu);

            float iso;
            serializer.Pop(out iso);

            float sevo;
            serializer.Pop(out sevo);

            float desflu;
            serializer.Pop(out desflu);

            PF300ProBlockDataSet irmaDataSet = new PF300ProBlockDataSet(BlockDataSetValueType.ValuesIrmaData);
            // Each value is scaled by 100, so a received 0.05 is stored as 5.
            irmaDataSet.AddValue(MeasurementValueId.N2O_IRMA, n2o * 100.0f);
            irmaDataSet.AddValue(MeasurementValueId.CO2_IRMA, co2 * 100.0f);
            irmaDataSet.AddValue(MeasurementValueId.HALOTHANE_IRMA, hal * 100.0f);
            irmaDataSet.AddValue(MeasurementValueId.ENFLURANE_IRMA, enflu * 100.0f);
            irmaDataSet.AddValue(MeasurementValueId.ISOFLURANE_IRMA, iso * 100.0f);
            irmaDataSet.AddValue(MeasurementValueId.SEVOFLURANE_IRMA, sevo * 100.0f);
            irmaDataSet.AddValue(MeasurementValueId.DESFLURANE_IRMA, desflu * 100.0f);

            // The queued set holds only gas ids, so flow or pressure lookups on it return NaN.
            BlockDataSetBufferContainer.GetInstance().AddDataSet(irmaDataSet);
        }
    }
}
