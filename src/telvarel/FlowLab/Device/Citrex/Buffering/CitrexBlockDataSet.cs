/*
 * Holds one decoded device frame as a map from value id to float, tagged with the kind of frame it
 * came from; a channel that is not in the frame reads as NaN.
 */
using System;
using System.Collections.Generic;
using telvarel.FlowLab.Buffering;
using telvarel.FlowLab.Model;

namespace telvarel.FlowLab.Device.Citrex.Buffering
{
    public class CitrexBlockDataSet : BlockDataSetIfc
    {

        public BlockDataSetValueType ValueType { get; private set; }

        private readonly Dictionary<MeasurementValueId, float> m_valueDictionary;

        public CitrexBlockDataSet(BlockDataSetValueType type)
        {
            ValueType = type;
            m_valueDictionary = new Dictionary<MeasurementValueId, float>();
        }

        public float GetValue(MeasurementValueId channelID)
        {
            if (m_valueDictionary.ContainsKey(channelID))
                return m_valueDictionary[channelID];
            else
                return float.NaN;
        }

        public void AddValue(MeasurementValueId channelId, float value)
        {
            // Dictionary.Add throws ArgumentException if the channel was already added, so each id
            // can be set only once per data set.
            m_valueDictionary.Add(channelId, value);
        }
    }
}
