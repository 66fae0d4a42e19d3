using telvarel.FlowLab.Gui.Language;
using telvarel.FlowLab.Model;

namespace telvarel.FlowLab.Gui.Options.Trigger
{
    /// <summary>
    /// Class to display a trigger signal value with custom labels for flow and pressure trigger sources.
    /// </summary>
    class TriggerSignalValue : MeasurementValue
    {
        /// <summary>
        /// Constructor setting wrapped value.
        /// </summary>
        /// <param name="measVal">Measurement value.</param>
        public TriggerSignalValue(MeasurementValueId measVal) : base(measVal)
        {
        }

        /// <summary>
        /// Overridden ToString method for displaying custom X-axis label.
        /// </summary>
        /// <returns>X-axis custom label string.</returns>
        public override string ToString()
        {
            // Only the flow and high-flow pressure sources get their own labels. Every other value
            // uses the base text.
            switch (this.MeasValType)
            {
                case MeasurementValueId.FLOW_HIGH:
                    // FLOW_HIGH is shown under the plain "Flow" resource key, not under a key
                    // named after its id.
                    return LanguageResourceManager.GetInstance().GetString("Flow");
                case MeasurementValueId.PRESSURE_HIGHFLOW:
                    return LanguageResourceManager.GetInstance().GetString("PRESSURE_HIGHFLOW");
                default:
                    return base.ToString();
            }
        }
    }
}
