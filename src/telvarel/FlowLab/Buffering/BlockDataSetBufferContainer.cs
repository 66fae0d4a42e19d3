using System;
using System.Collections.Generic;
using telvarel.FlowLab.Model;

namespace telvarel.FlowLab.Buffering
{
    /// <summary>
    /// The buffer between the device's remote objects, which add the data sets they receive, and
    /// the device agent, which takes the values out for its listeners. Each channel keeps its
    /// values waiting to be taken, up to BUFFER_SIZE (the oldest are dropped beyond that), and
    /// its statistics since the last ClearStatistics.
    /// A fast data set gives the fast channels (MeasurementValueHelper.IsMeasurementFastData);
    /// the all-data and irMA sets give the other channels, so a channel that both kinds carry is
    /// sampled once. Absent values (NaN) are skipped.
    /// </summary>
    public class BlockDataSetBufferContainer : BlockDataSetBufferContainerIfc
    {
        #region constants
        /// <summary>
        /// Values kept per channel: 10 s at the sampling rate of 200 per second.
        /// </summary>
        public const int BUFFER_SIZE = 2000;
        #endregion

        #region member
        private static BlockDataSetBufferContainer s_Instance;
        private readonly object m_Lock = new object();
        private readonly Queue<float>[] m_Values = new Queue<float>[MeasurementValueCollection.MEASURE_VALUE_COUNTER];
        private readonly float[] m_Min = new float[MeasurementValueCollection.MEASURE_VALUE_COUNTER];
        private readonly float[] m_Max = new float[MeasurementValueCollection.MEASURE_VALUE_COUNTER];
        private readonly double[] m_Sum = new double[MeasurementValueCollection.MEASURE_VALUE_COUNTER];
        private readonly int[] m_Count = new int[MeasurementValueCollection.MEASURE_VALUE_COUNTER];
        private readonly float[] m_Last = new float[MeasurementValueCollection.MEASURE_VALUE_COUNTER];
        private BlockDataSetIfc m_SettingDataSet;
        #endregion

        #region singleton
        public static BlockDataSetBufferContainerIfc GetInstance()
        {
            if (s_Instance == null)
            {
                s_Instance = new BlockDataSetBufferContainer();
            }
            return s_Instance;
        }

        private BlockDataSetBufferContainer()
        {
            for (int i = 0; i < m_Values.Length; i++)
            {
                m_Values[i] = new Queue<float>();
                m_Last[i] = float.NaN;
            }
            ClearStatistics();
        }
        #endregion

        #region BlockDataSetBufferContainerIfc
        /// <summary>
        /// Takes the values of a value set, or keeps a settings set for GetSettingDataSet. A set
        /// of unknown type is not taken.
        /// </summary>
        public bool AddDataSet(BlockDataSetIfc blockDataSet)
        {
            if (blockDataSet == null)
            {
                return false;
            }
            lock (m_Lock)
            {
                switch (blockDataSet.ValueType)
                {
                    case BlockDataSetValueType.Settings:
                        m_SettingDataSet = blockDataSet;
                        return true;
                    case BlockDataSetValueType.ValuesFastData:
                    case BlockDataSetValueType.ValuesAllData:
                    case BlockDataSetValueType.ValuesIrmaData:
                        bool fastData = blockDataSet.ValueType == BlockDataSetValueType.ValuesFastData;
                        for (int i = 0; i < m_Values.Length; i++)
                        {
                            MeasurementValueId channelId = (MeasurementValueId)i;
                            float value = blockDataSet.GetValue(channelId);
                            if (!float.IsNaN(value) && MeasurementValueHelper.IsMeasurementFastData(channelId) == fastData)
                            {
                                AddValue(i, value);
                            }
                        }
                        return true;
                    default:
                        return false;
                }
            }
        }

        /// <summary>
        /// The settings set received since the last call, or null.
        /// </summary>
        public BlockDataSetIfc GetSettingDataSet()
        {
            lock (m_Lock)
            {
                BlockDataSetIfc settingDataSet = m_SettingDataSet;
                m_SettingDataSet = null;
                return settingDataSet;
            }
        }

        /// <summary>
        /// Takes up to nrOfValues of the oldest waiting values of every channel, indexed by
        /// (int)MeasurementValueId; a channel with fewer waiting values gives those it has.
        /// </summary>
        public float[][] GetMeasurementValues(int nrOfValues)
        {
            lock (m_Lock)
            {
                float[][] values = new float[m_Values.Length][];
                for (int i = 0; i < m_Values.Length; i++)
                {
                    int count = Math.Max(0, Math.Min(nrOfValues, m_Values[i].Count));
                    values[i] = new float[count];
                    for (int j = 0; j < count; j++)
                    {
                        values[i][j] = m_Values[i].Dequeue();
                    }
                }
                return values;
            }
        }

        /// <summary>
        /// The smallest value since the last ClearStatistics; NaN before the first value.
        /// </summary>
        public float GetMin(MeasurementValueId channelId)
        {
            lock (m_Lock)
            {
                return m_Count[(int)channelId] > 0 ? m_Min[(int)channelId] : float.NaN;
            }
        }

        /// <summary>
        /// The largest value since the last ClearStatistics; NaN before the first value.
        /// </summary>
        public float GetMax(MeasurementValueId channelId)
        {
            lock (m_Lock)
            {
                return m_Count[(int)channelId] > 0 ? m_Max[(int)channelId] : float.NaN;
            }
        }

        /// <summary>
        /// The average since the last ClearStatistics; NaN before the first value.
        /// </summary>
        public float GetAvg(MeasurementValueId channelId)
        {
            lock (m_Lock)
            {
                int count = m_Count[(int)channelId];
                return count > 0 ? (float)(m_Sum[(int)channelId] / count) : float.NaN;
            }
        }

        /// <summary>
        /// The latest value received; NaN before the first value. ClearStatistics keeps it.
        /// </summary>
        public float GetLastValue(MeasurementValueId channelId)
        {
            lock (m_Lock)
            {
                return m_Last[(int)channelId];
            }
        }

        /// <summary>
        /// Starts min, max and average anew for every channel.
        /// </summary>
        public void ClearStatistics()
        {
            lock (m_Lock)
            {
                for (int i = 0; i < m_Count.Length; i++)
                {
                    m_Min[i] = float.NaN;
                    m_Max[i] = float.NaN;
                    m_Sum[i] = 0.0;
                    m_Count[i] = 0;
                }
            }
        }

        /// <summary>
        /// The number of values of the channel waiting to be taken.
        /// </summary>
        public int GetBufferSize(MeasurementValueId channelId)
        {
            lock (m_Lock)
            {
                return m_Values[(int)channelId].Count;
            }
        }
        #endregion

        #region private
        private void AddValue(int channel, float value)
        {
            if (m_Values[channel].Count >= BUFFER_SIZE)
            {
                m_Values[channel].Dequeue();
            }
            m_Values[channel].Enqueue(value);
            m_Last[channel] = value;
            if (m_Count[channel] == 0 || value < m_Min[channel])
            {
                m_Min[channel] = value;
            }
            if (m_Count[channel] == 0 || value > m_Max[channel])
            {
                m_Max[channel] = value;
            }
            m_Sum[channel] += value;
            m_Count[channel]++;
        }
        #endregion
    }
}
