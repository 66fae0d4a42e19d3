/*
 * Declares a buffer that takes block data sets and returns per-channel values with min, max,
 * average and last value. It also declares the data set contract, whose ValueType marks samples or
 * settings.
 */
using System;
using telvarel.FlowLab.DataProcessing;
using telvarel.FlowLab.Model;

namespace telvarel.FlowLab.Buffering
{
    public interface BlockDataSetBufferContainerIfc
    {
        bool AddDataSet(BlockDataSetIfc blockDataSet);
        BlockDataSetIfc GetSettingDataSet();
        /// <summary>
        /// The result is a jagged array, so each inner array has its own Length, which callers
        /// should read rather than assume.
        /// </summary>
        float[][] GetMeasurementValues(int nrOfValues);

        float GetMin(MeasurementValueId channelId);

        float GetMax(MeasurementValueId channelId);

        float GetAvg(MeasurementValueId channelId);

        float GetLastValue(MeasurementValueId channelId);

        void ClearStatistics();

        int GetBufferSize(MeasurementValueId channelId);
    }

    public interface BlockDataSetIfc
    {
        float GetValue(MeasurementValueId channelID);
        BlockDataSetValueType ValueType { get; }
    }

    public enum BlockDataSetValueType
    {
        Unknown,
        ValuesFastData,
        ValuesAllData,
        ValuesIrmaData,
        Settings
    }
}
