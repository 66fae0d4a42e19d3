/*
 * Links real-time value producers to listeners. A listener registers per receiver kind and
 * measurement, and AddData carries time, values, min, max and average to it.
 */
using telvarel.FlowLab.Model;

namespace telvarel.FlowLab.DataProcessing
{
    public enum RealTimeValueReceiveType
    {
        Panel = 0,
        Numerics = 1,
        Trending = 2,
    }

    public interface RealTimeValueProducerIfc
    {
        void AddRtvListener(RealTimeValueReceiveType receiverType,RealTimeValueListenerIfc listener, MeasurementValueId measureValueType);

        /// <summary>
        /// Takes no receiver kind, so removal is keyed on listener and measurement only.
        /// </summary>
        void RemoveRtvListener(RealTimeValueListenerIfc listener, MeasurementValueId measureValue);

        void ResetTriggerFired();

        double SamplingRateSeconds { get; }

        int DeliveryDelayMs { get; }

        int NumberOfRoundingDecimalsForTime { get; }

    }

    public interface RealTimeValueListenerIfc
    {
        void AddData(double actualTime, MeasurementValueId measureValue, float[] realTimeValues, float min, float max, float avg);
    }
}
