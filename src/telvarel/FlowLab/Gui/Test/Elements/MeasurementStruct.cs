using telvarel.FlowLab.Model;

namespace telvarel.FlowLab.Gui.Test.Elements
{
    /// <summary>
    /// One measurement offered by TestMeasurementLoadPickUpForm: value, unit, limits as entered in
    /// the numerics configuration, and the caption shown in the list.
    /// </summary>
    public struct MeasurementStruct
    {
        public MeasurementValueId measurementValueId;
        public Unit unit;
        public string lowLimit;
        public string highLimit;
        public string name;

        public MeasurementStruct(MeasurementValueId measurementValueId, Unit unit, string lowLimit, string highLimit, string name)
        {
            this.measurementValueId = measurementValueId;
            this.unit = unit;
            this.lowLimit = lowLimit;
            this.highLimit = highLimit;
            this.name = name;
        }
    }
}
