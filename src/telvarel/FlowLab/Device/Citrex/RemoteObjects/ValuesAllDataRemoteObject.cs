/*
 * Decodes a full measurement frame from the device into a CitrexBlockDataSet of 34 channels and
 * queues it in the shared block buffer container. The first 26 values are read without checks; the
 * last eight are checked and set to NaN when their read fails, so each set holds all 34 ids. The
 * first six channels match the fast-data frame, including the same scaling of the high-pressure
 * value.
 */
using telvarel.FlowLab.Buffering;
using telvarel.FlowLab.Device.Citrex.Buffering;
using Welvirel.Base.Remoting.Interfaces;
using telvarel.FlowLab.Debug;
using telvarel.FlowLab.Model;

namespace telvarel.FlowLab.Device.Citrex.RemoteObjects
{
    internal class ValuesAllDataRemoteObject : RemoteObjectAbs
    {

        public ValuesAllDataRemoteObject()
            : base(7)
        {
        }

        protected override bool Serialize(Serializer serializer)
        {
            // This object only decodes incoming frames: it writes no request and returns false.
            return false;
        }

        protected override void Deserialize(Serializer serializer)
        {
            // The message is logged only when device-connection logging is on, and then only if
            // the current debug level admits Standard messages.
            if (DebugOutput.LogDeviceConnection)
                DebugOutput.WriteDebugMessage("AllData received", DebugLevel.Standard);

            float flow, pressDiffHigh, pressDiff, pressHighFlow, highPressure, volumeHighFlow, O2, humidity,
                temperature, pressureAmbient, inSpTime, expTime, ieRatio, breathRate, tidalInhala,
                tidalExhala, inHalVol, exhaHalVol, peakInspiratoryPressure, meanInspiratoryPressure, paraPeep, tiOverTcy,
                peakInspiratoryFlow, peakExpiratoryFlow, plateauPressure, Compliance,
                ipap, irmaN2OInsp, irmaCO2Insp, irmaFHalothan, irmaFEnfluran, irmaFIsofluran, irmaFSevofluran, irmaFDesfluran;

            // The pop order is the wire order of the frame; reordering these lines or inserting a
            // pop shifts every later value into the wrong channel.
            serializer.Pop(out flow);
            serializer.Pop(out pressDiffHigh);
            serializer.Pop(out pressDiff);
            serializer.Pop(out pressHighFlow);
            serializer.Pop(out highPressure);
            serializer.Pop(out volumeHighFlow);
            serializer.Pop(out O2);
            serializer.Pop(out humidity);
            serializer.Pop(out temperature);
            serializer.Pop(out pressureAmbient);
            serializer.Pop(out inSpTime);
            serializer.Pop(out expTime);
            serializer.Pop(out ieRatio);
            serializer.Pop(out breathRate);
            serializer.Pop(out tidalInhala);
            serializer.Pop(out tidalExhala);
            serializer.Pop(out inHalVol);
            serializer.Pop(out exhaHalVol);
            serializer.Pop(out peakInspiratoryPressure);
            serializer.Pop(out meanInspiratoryPressure);
            serializer.Pop(out paraPeep);
            serializer.Pop(out tiOverTcy);
            serializer.Pop(out peakInspiratoryFlow);
            serializer.Pop(out peakExpiratoryFlow);
            serializer.Pop(out plateauPressure);
            serializer.Pop(out Compliance);
            // These eight trailing values are optional: when Pop reports failure the value becomes
            // NaN, so a shorter frame still yields a complete data set.
            if (!serializer.Pop(out ipap))
                ipap = float.NaN;
            if (!serializer.Pop(out irmaN2OInsp))
                irmaN2OInsp = float.NaN;
            if (!serializer.Pop(out irmaCO2Insp))
                irmaCO2Insp = float.NaN;
            if (!serializer.Pop(out irmaFHalothan))
                irmaFHalothan = float.NaN;
            if (!serializer.Pop(out irmaFEnfluran))
                irmaFEnfluran = float.NaN;
            if (!serializer.Pop(out irmaFIsofluran))
                irmaFIsofluran = float.NaN;
            if (!serializer.Pop(out irmaFSevofluran))
                irmaFSevofluran = float.NaN;
            if (!serializer.Pop(out irmaFDesfluran))
                irmaFDesfluran = float.NaN;

            // Each id below is added exactly once; adding any id a second time would make AddValue
            // throw.
            CitrexBlockDataSet dataSet = new CitrexBlockDataSet(BlockDataSetValueType.ValuesAllData);

            dataSet.AddValue(MeasurementValueId.FLOW_HIGH, flow);
            dataSet.AddValue(MeasurementValueId.PRESSURE_DIFF_HIGHFLOW, pressDiffHigh);
            dataSet.AddValue(MeasurementValueId.PRESSURE_DIFF, pressDiff);
            dataSet.AddValue(MeasurementValueId.PRESSURE_HIGHFLOW, pressHighFlow);
            // The value is divided by 1000 before it is stored, e.g. a raw 2500 becomes 2.5; the
            // fast-data frame does the same, so both kinds of set agree for this channel.
            dataSet.AddValue(MeasurementValueId.HIGHPRESSURE, highPressure / 1000f);
            dataSet.AddValue(MeasurementValueId.VOLUME_HIGH_FLOW, volumeHighFlow);
            dataSet.AddValue(MeasurementValueId.OXYGEN, O2);
            dataSet.AddValue(MeasurementValueId.HUMIDITY, humidity);
            dataSet.AddValue(MeasurementValueId.TEMPERATURE, temperature);
            dataSet.AddValue(MeasurementValueId.PRESSURE_AMBIENT, pressureAmbient);
            dataSet.AddValue(MeasurementValueId.INSP_TIME, inSpTime);
            dataSet.AddValue(MeasurementValueId.EXP_TIME, expTime);
            dataSet.AddValue(MeasurementValueId.I_TO_E, ieRatio);
            dataSet.AddValue(MeasurementValueId.BREATH_RATE, breathRate);
            dataSet.AddValue(MeasurementValueId.VTI, tidalInhala);
            dataSet.AddValue(MeasurementValueId.VTE, tidalExhala);
            dataSet.AddValue(MeasurementValueId.VI, inHalVol);
            dataSet.AddValue(MeasurementValueId.VE, exhaHalVol);
            dataSet.AddValue(MeasurementValueId.PEAK_PRESSURE, peakInspiratoryPressure);
            dataSet.AddValue(MeasurementValueId.MEAN_PRESSURE, meanInspiratoryPressure);
            dataSet.AddValue(MeasurementValueId.PEEP_CPAP, paraPeep);
            dataSet.AddValue(MeasurementValueId.TI_OVER_TCYCLE, tiOverTcy);
            dataSet.AddValue(MeasurementValueId.PEAK_FLOW_INSP, peakInspiratoryFlow);
            dataSet.AddValue(MeasurementValueId.PEAK_FLOW_EXP, peakExpiratoryFlow);
            dataSet.AddValue(MeasurementValueId.PLATEAU_PRESSURE, plateauPressure);
            dataSet.AddValue(MeasurementValueId.COMPLIANCE, Compliance);
            // A NaN stored here reads the same as the NaN GetValue returns for a channel the set
            // lacks.
            dataSet.AddValue(MeasurementValueId.IPAP, ipap);
            dataSet.AddValue(MeasurementValueId.N2O_IRMA, irmaN2OInsp);
            dataSet.AddValue(MeasurementValueId.CO2_IRMA, irmaCO2Insp);
            dataSet.AddValue(MeasurementValueId.HALOTHANE_IRMA, irmaFHalothan);
            dataSet.AddValue(MeasurementValueId.ENFLURANE_IRMA, irmaFEnfluran);
            dataSet.AddValue(MeasurementValueId.ISOFLURANE_IRMA, irmaFIsofluran);
            dataSet.AddValue(MeasurementValueId.SEVOFLURANE_IRMA, irmaFSevofluran);
            dataSet.AddValue(MeasurementValueId.DESFLURANE_IRMA, irmaFDesfluran);

            // The finished set is handed to the singleton buffer container; this object keeps no
            // reference to it.
            BlockDataSetBufferContainer.GetInstance().AddDataSet(dataSet);
        }
    }
}
