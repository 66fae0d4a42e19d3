using System;
using System.Collections.Generic;
using telvarel.FlowLab.Buffering;
using telvarel.FlowLab.Model;

namespace telvarel.FlowLab.Device.PF300Pro.Buffering
{
    /// <summary>
    /// This class describes a block of samples as provided by the PF300Pro device in real-time
    /// </summary>
    public class PF300ProBlockDataSet : BlockDataSetIfc
    {
        #region Variables
        /// <summary>
        /// The dictionary containing all measurement values, stored by their id
        /// </summary>
        private readonly Dictionary<MeasurementValueId, float> m_valueDictionary;  
        #endregion
        
        #region Properties
        /// <summary>
        /// The type of values which this data set contains
        /// </summary>
        public BlockDataSetValueType ValueType
        {
            get;
            private set;
        }
        #endregion

        #region Construction
        /// <summary>
        /// Standard constructor
        /// </summary>
        public PF300ProBlockDataSet(BlockDataSetValueType type)
        {
            ValueType = type;
            m_valueDictionary = new Dictionary<MeasurementValueId, float>();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Returns a certain value in this data set.
        /// </summary>
        /// <param name="channelID">The ID of the channel to get a value from.</param>
        /// <returns>The value of the given channel in this data set.</returns>
        public float GetValue(MeasurementValueId channelID)
        {
            // Ids that this data set type did not fill, such as gas ids in a fast data set, return
            // NaN rather than throwing.
            if (m_valueDictionary.ContainsKey(channelID))
            {
                return m_valueDictionary[channelID];
            }
            else
            {
                return float.NaN;
            }
        }

        /// <summary>
        /// Adds a value to this data set
        /// </summary>
        /// <param name="channelId">The id of the channel for which to add the value</param>
        /// <param name="value">The value to add</param>
        public void AddValue(MeasurementValueId channelId, float value)
        {
            // Dictionary.Add throws ArgumentException on a duplicate id, so each channel may be
            // added only once per data set.
            m_valueDictionary.Add(channelId, value);
        }
        #endregion
    }
}
