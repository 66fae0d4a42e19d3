/*
 * Base for sources of real-time measurement values: a subclass sets the sampling interval and
 * calls NotifyRtvListener with each block of samples, which passes a copy to each listener
 * registered for that value id. Listeners are kept in one list per MeasurementValueId, indexed by
 * the enum's integer value. Before each delivery the block is scanned for a level crossing that
 * starts the curve trigger. Once the trigger fires it stays fired until ResetTriggerFired is
 * called.
 */
using System;
using System.Collections;
using telvarel.FlowLab.Gui.Commands;
using telvarel.FlowLab.Gui.Curves;
using telvarel.FlowLab.Model;
using telvarel.FlowLab.Settings;

namespace telvarel.FlowLab.DataProcessing
{
    public abstract class RealTimeValueProducerAbs : RealTimeValueProducerIfc
    {
        /// <summary>
        /// Time between consecutive samples in a block; the trigger scan adds it once per sample to
        /// find each sample's time.
        /// </summary>
        public abstract double SamplingRateSeconds { get; }
        public abstract int DeliveryDelayMs { get; }//delay between calculation and delivery of value
        public int NumberOfRoundingDecimalsForTime { get { return 3; } }
        /// <summary>
        /// Holds one ArrayList of ListenerDetail per value id; an id whose integer value is not
        /// below MEASURE_VALUE_COUNTER makes the indexing throw.
        /// </summary>
        private readonly ArrayList[] m_rtvListenerArray = new ArrayList[MeasurementValueCollection.MEASURE_VALUE_COUNTER];
        /// <summary>
        /// Holds the last sample the trigger scan saw, kept across blocks so that a crossing
        /// between the end of one block and the start of the next is still found.
        /// </summary>
        private float m_lastTriggerValue;
        private bool m_triggerFired;

        protected RealTimeValueProducerAbs()
        {
            InitRtvListenerArray();
        }

        public void AddRtvListener(RealTimeValueReceiveType receiverType,
                                     RealTimeValueListenerIfc listener,
                                     MeasurementValueId measureValueType)
        {
            m_rtvListenerArray[(int)measureValueType].Add(new ListenerDetail(receiverType, listener));
        }

        /// <summary>
        /// Keeps the index of the last entry holding this listener, so a listener added more than
        /// once loses only one registration per call; a listener that isn't registered is ignored.
        /// </summary>
        public void RemoveRtvListener(RealTimeValueListenerIfc listener, MeasurementValueId measureValue)
        {
            int foundAt = -1;
            foreach (ListenerDetail item in m_rtvListenerArray[(int)measureValue].ToArray())
            {
                if (listener == item.Listener)
                    foundAt = m_rtvListenerArray[(int)measureValue].IndexOf(item);
            }
            if (foundAt != -1)
                m_rtvListenerArray[(int)measureValue].RemoveAt(foundAt);
        }

        public void ResetTriggerFired()
        {
            m_triggerFired = false;
        }

        protected void NotifyRtvListener(double lTime,
                                                MeasurementValueId lMeasureValue,
                                                float[] lValues,
                                                float lMin,
                                                float lMax,
                                                float lAvg)
        {
            // Looping over a snapshot lets listeners add or remove themselves inside AddData
            // without breaking the loop; each listener gets its own copy of the samples, so
            // changes one makes are not seen by the others.
            foreach (ListenerDetail item in m_rtvListenerArray[(int)lMeasureValue].ToArray())
            {
                ProcessCurveTrigger(lTime, lMeasureValue, item, lValues);
                item.Listener.AddData(lTime, lMeasureValue, (float[])lValues.Clone(), lMin, lMax, lAvg);
            }
        }

        private void ProcessCurveTrigger(double lTriggerTime, MeasurementValueId lMeasureValue, ListenerDetail lListenerDetail, float[] lValues)
        {
            // The scan runs only while one of the two trigger modes is checked, and only for the
            // value id chosen in the trigger config.
            if (!(CmdCurveTriggerSingleReady.GetInstance().Checked || CmdCurveTriggerNorm.GetInstance().Checked))
                return;
            if (lMeasureValue != CurveTriggerConfigUserControl.getInstance().CurrentTriggerMeasureValue)
                return;
            // Only the first listener in the list drives the trigger, so a block is scanned once
            // however many listeners share that value.
            if (lListenerDetail != m_rtvListenerArray[(int)lMeasureValue][0])
                return;

            var triggerSetting = SettingsFactory.GetNamedSettings(@"TriggerSetting");
            bool PosSlope = triggerSetting.GetBoolValue("PosSlope");
            float Triggerlevel = triggerSetting.GetfloatValue("Triggerlevel");
            // lTriggerTime starts at the block's first sample time and steps by
            // SamplingRateSeconds, rounded to three decimals; e.g. 1.000 with a step of 0.005
            // gives 1.005, then 1.010, so triggerFiredAt receives the time of the sample that
            // crossed.
            foreach (float item in lValues)
            {
                if (!m_triggerFired)
                {
                    if (PosSlope)
                    {
                        // A rising edge needs the previous sample below the level and the current
                        // one above it; a NaN sample still becomes the last value, and because
                        // comparisons with NaN are false, the sample after it cannot fire.
                        if ((!float.IsNaN(item)) && (m_lastTriggerValue < Triggerlevel) && (item > Triggerlevel))
                        {
                            m_triggerFired = true;
                            CurvesContainerPanel.getInstance(0, 0).triggerFiredAt(lTriggerTime);
                        }
                    }
                    else
                    {
                        if ((!float.IsNaN(item)) && (m_lastTriggerValue > Triggerlevel) && (item < Triggerlevel))
                        {
                            m_triggerFired = true;
                            CurvesContainerPanel.getInstance(0, 0).triggerFiredAt(lTriggerTime);
                        }
                    }
                }
                lTriggerTime = Math.Round(lTriggerTime + SamplingRateSeconds, NumberOfRoundingDecimalsForTime);
                m_lastTriggerValue = item;
            }
        }

        private void InitRtvListenerArray()
        {
            for (int i = 0; i < m_rtvListenerArray.Length; ++i)
                m_rtvListenerArray[i] = new ArrayList();
        }
    }
}
