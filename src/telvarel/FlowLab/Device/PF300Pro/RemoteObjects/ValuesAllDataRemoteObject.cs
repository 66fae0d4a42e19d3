/*
 * Decodes one all-values message from the PF300Pro link into a single buffered data set.
 * Deserialize pops a fixed sequence of floats in SI units (flows in m3/s, pressures in Pa, volumes
 * in m3, temperature in K, oxygen and humidity as 0 to 1) and scales each into display units. It
 * stores them in a PF300ProBlockDataSet tagged ValuesAllData and hands that set to the shared
 * BlockDataSetBufferContainer. The first seven fields match the fast-data message, with the same
 * factors, and the last seven gas values match the IRMA message.
 */
using Welvirel.Base.Remoting.Interfaces;
using telvarel.FlowLab.Buffering;
using telvarel.FlowLab.Device.PF300Pro.Buffering;
using telvarel.FlowLab.Debug;
using telvarel.FlowLab.Model;

namespace telvarel.FlowLab.Device.PF300Pro.RemoteObjects
{
    class ValuesAllDataRemoteObject: RemoteObjectAbs
    {
        /// <summary>constructor - ctor</summary>      
        public ValuesAllDataRemoteObject() : base(10002)
        {
        }
                
        /// <summary>remote interface - serialize</summary>      
        protected override bool Serialize(Welvirel.Base.Remoting.Interfaces.Serializer serializer)
        {
            // Nothing is pushed and false is returned, so this object only carries data inward
            // through Deserialize.
            return false;
        }

        /// <summary>remote interface - deserialize</summary>      
        protected override void Deserialize(Welvirel.Base.Remoting.Interfaces.Serializer serializer)
        {            
            // Only the debug message depends on the connection logging flag; decoding and
            // buffering below run either way.
            if (DebugOutput.LogDeviceConnection)
            {
                DebugOutput.WriteDebugMessage("AllData received", DebugLevel.Standard);
            }

            // The Pop calls read the fields strictly in sequence, so their order must match the
            // order the fields arrive in. Moving or dropping one would shift every following value
            // into the wrong variable without any error. Only the read order matters, because
            // values are later stored by id rather than by position.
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
            float Exp_O2; // 0 - 1 - raw
            serializer.Pop(out Exp_O2);
            float humidity; // 0 - 1
            serializer.Pop(out humidity);
            float temp; // K
            serializer.Pop(out temp);
            float Pamb; // Pa
            serializer.Pop(out Pamb);
            float inspirationTime;  // s
            serializer.Pop(out inspirationTime);
            float expirationTime; // s
            serializer.Pop(out expirationTime);
            float IE;
            serializer.Pop(out IE);
            float breathrate; // 1/s
            serializer.Pop(out breathrate);
            float VTi; // m3
            serializer.Pop(out VTi);
            float VTe; // m3
            serializer.Pop(out VTe);           
            float Vinspitalic; // m3/s
            serializer.Pop(out Vinspitalic);           
            float Vexpitalic; // m3/s
            serializer.Pop(out Vexpitalic);           
            float Pip; // Pa
            serializer.Pop(out Pip);           
            float MeanPressure; // Pa            
            serializer.Pop(out MeanPressure);          
            float peep; // Pa
            serializer.Pop(out peep);
            // ti_tot has no unit note; below it is multiplied by 100 and stored as a percentage,
            // so a received 0.33 becomes 33.
            float ti_tot;
            serializer.Pop(out ti_tot);
            float maxflowIn; // m3/s
            serializer.Pop(out maxflowIn);
            float maxflowEx; // m3/s
            serializer.Pop(out maxflowEx);
            float plateaupressure; // Pa
            serializer.Pop(out plateaupressure);
            float compliance; // m3/Pa
            serializer.Pop(out compliance);
            // IPAP is the only field whose Pop result is checked, so a failed read yields NaN
            // instead of a number. NaN * 0.01 below stays NaN, and readers of IPAP then see a
            // missing value.
            float IPAP = float.NaN;
            if (!serializer.Pop(out IPAP))
            {
                // This reset is needed because Pop takes an out parameter and must assign it
                // before returning, which overwrites the NaN initializer. The same rule means the
                // 0 initializers below are always replaced by whatever Pop assigns.
                IPAP = float.NaN;
            }
            float inspTimeInHoldPhase = 0;
            serializer.Pop(out inspTimeInHoldPhase);
            float expTimeInHoldPhase = 0;
            serializer.Pop(out expTimeInHoldPhase);
            float PostRespPausePercentage = 0;
            serializer.Pop(out PostRespPausePercentage);
            // The seven gas values arrive in the same order as in the IRMA-only message: N2O, CO2,
            // halothane, enflurane, isoflurane, sevoflurane, desflurane.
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

            // convert to our units
            PF300ProBlockDataSet allDataSet = new PF300ProBlockDataSet(BlockDataSetValueType.ValuesAllData);
            // Flows go from m3/s to l/min: 1 m3 is 1000 l and 1 min is 60 s, hence 60000, so 0.001
            // m3/s becomes 60 l/min. Each id may be added only once per data set, because AddValue
            // uses Dictionary.Add, which throws on a duplicate key.
            allDataSet.AddValue(MeasurementValueId.FLOW_HIGH, flowin * 60000.0f); // convert to l/min
            allDataSet.AddValue(MeasurementValueId.FLOW_LOW, flowex * 60000.0f); // convert to l/min
            // Pa to mbar divides by 100, so 1000 Pa becomes 10 mbar.
            allDataSet.AddValue(MeasurementValueId.PRESSURE_DIFF_LOW, dPlow * 0.01f); // convert to mbar
            allDataSet.AddValue(MeasurementValueId.PRESSURE_DIFF_HIGH, dPhigh * 0.01f); // convert to mbar
            allDataSet.AddValue(MeasurementValueId.PRESSURE_HIGHFLOW, Phigh * 0.01f); // convert to mbar
            // Pa to bar divides by 100000, so 500000 Pa becomes 5 bar.
            allDataSet.AddValue(MeasurementValueId.HIGHPRESSURE, hcpress * 0.00001f); // convert to bar
            // m3 to ml multiplies by 1000000, so 0.0005 m3 becomes 500 ml.
            allDataSet.AddValue(MeasurementValueId.VOLUME_HIGH_FLOW, VolumeIn * 1000000.0f); // convert to ml
            allDataSet.AddValue(MeasurementValueId.OXYGEN, Exp_O2 * 100.0f); // convert to percentage
            allDataSet.AddValue(MeasurementValueId.HUMIDITY, humidity * 100.0f); // convert to percentage
            // Kelvin to Celsius subtracts 273.15, so 310.15 K becomes 37 °C.
            allDataSet.AddValue(MeasurementValueId.TEMPERATURE, temp - 273.15f); // convert to °C
            allDataSet.AddValue(MeasurementValueId.PRESSURE_AMBIENT, Pamb * 0.01f); // convert to mbar
            allDataSet.AddValue(MeasurementValueId.INSP_TIME, inspirationTime); // s
            allDataSet.AddValue(MeasurementValueId.EXP_TIME, expirationTime); // s
            allDataSet.AddValue(MeasurementValueId.I_TO_E, IE);
            // A per-second rate times 60 gives breaths per minute, so 0.25 becomes 15.
            allDataSet.AddValue(MeasurementValueId.BREATH_RATE, breathrate * 60.0f); // convert to /min
            allDataSet.AddValue(MeasurementValueId.VTI, VTi * 1000000.0f); // convert to ml
            allDataSet.AddValue(MeasurementValueId.VTE, VTe * 1000000.0f); // convert to ml
            allDataSet.AddValue(MeasurementValueId.VI, Vinspitalic * 60000.0f); // convert to l/min
            allDataSet.AddValue(MeasurementValueId.VE, Vexpitalic * 60000.0f); // convert to l/min
            allDataSet.AddValue(MeasurementValueId.PEAK_PRESSURE, Pip * 0.01f); //convert to mbar
            allDataSet.AddValue(MeasurementValueId.MEAN_PRESSURE, MeanPressure * 0.01f); //convert to mbar
            allDataSet.AddValue(MeasurementValueId.PEEP_CPAP, peep * 0.01f); //convert to mbar
            allDataSet.AddValue(MeasurementValueId.TI_OVER_TCYCLE, ti_tot * 100f); //convert into %
            allDataSet.AddValue(MeasurementValueId.PEAK_FLOW_INSP, maxflowIn * 60000.0f); // convert to l/min
            allDataSet.AddValue(MeasurementValueId.PEAK_FLOW_EXP, maxflowEx * 60000.0f); // convert to l/min
            allDataSet.AddValue(MeasurementValueId.PLATEAU_PRESSURE, plateaupressure * 0.01f); // convert to mbar
            // m3/Pa to ml/mbar: 1 m3 is 1000000 ml and 1 Pa is 0.01 mbar, which gives 100000000.
            // For example, 5e-7 m3/Pa becomes 50 ml/mbar.
            allDataSet.AddValue(MeasurementValueId.COMPLIANCE, compliance * 100000000.0f); // convert to ml/mbar
            allDataSet.AddValue(MeasurementValueId.IPAP, IPAP * 0.01f); // convert to mbar
            allDataSet.AddValue(MeasurementValueId.INSP_TIME_HOLD, inspTimeInHoldPhase);
            allDataSet.AddValue(MeasurementValueId.EXP_TIME_HOLD, expTimeInHoldPhase);
            // This value and the gas values are scaled by 100, the same factor the IRMA-only
            // object uses, so 0.05 becomes 5.
            allDataSet.AddValue(MeasurementValueId.POST_RESPIRATORY_PAUSE, PostRespPausePercentage*100);
            allDataSet.AddValue(MeasurementValueId.N2O_IRMA, n2o * 100);
            allDataSet.AddValue(MeasurementValueId.CO2_IRMA, co2*100);
            allDataSet.AddValue(MeasurementValueId.HALOTHANE_IRMA, hal*100);
            allDataSet.AddValue(MeasurementValueId.ENFLURANE_IRMA, enflu*100);
            allDataSet.AddValue(MeasurementValueId.ISOFLURANE_IRMA, iso*100);
            allDataSet.AddValue(MeasurementValueId.SEVOFLURANE_IRMA, sevo*100);
            allDataSet.AddValue(MeasurementValueId.DESFLURANE_IRMA, desflu*100);
            // The finished set goes to the shared buffer container. GetValue on it returns NaN for
            // any id not added above.
            BlockDataSetBufferContainer.GetInstance().AddDataSet(allDataSet);
        }
    }
}
