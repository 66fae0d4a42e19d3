using System;

namespace telvarel.FlowLab.Model
{
    /// <summary>
    /// Class that is used to implement a measurement value for a cycle
    /// </summary>
    /// <remarks>
    /// This class contains attributes of the measurement values. This information
    /// is pulled from script files that contain the specific values/attribures that
    /// are part of a measurement both for the entire cycle and for defective bits
    /// within the defective bits array.
    /// </remarks>

    public class MeasurementValue 
    {
        /// <summary>
        /// Measurement value type
        /// </summary>
        private readonly MeasurementValueId m_measValType;
 
        /// <summary>
        /// Minimum range for the measurement
        /// </summary>
        private float m_minRange;

        /// <summary>
        /// Maximum range for the measurement
        /// </summary>
        private float m_maxRange;

        /// <summary>
        /// Default value for the measurment
        /// </summary>
        private float m_defaultValue;

        /// <summary>
        /// Min deadband span for the measurement
        /// </summary>
        private float m_deadbandSpanMin;

        /// <summary>
        /// Max deadband span for the measurement
        /// </summary>
        private float m_deadbandSpanMax;

        /// <summary>
        /// Caption of this measurement type (displayed to the user)
        /// </summary>
        private string m_caption;

        /// <summary>
        /// Units for raw values (i.e., minimum range, maximum range, etc.)
        /// </summary>
        /// <remarks>
        /// When auto start parameters are downloaded to a machine, the units
        /// must be the same, so this is not adjust for the user's unit preference.
        /// </remarks>
        private Unit m_rawUnit;

        /// <summary>
        /// Decimal position for raw values (i.e., minimum range, maximum range, etc.)
        /// </summary>
        /// <remarks>
        /// When auto start parameters are downloaded to a machine, the units
        /// must be the same, so this is not adjust for the user's unit preference.
        /// </remarks>
        private int m_rawDecimalPosition;

        /// <summary>
        /// Number of hex places for raw values (i.e., minimum range, maximum range, etc.)
        /// </summary>
        /// <remarks>
        /// When auto start parameters are downloaded to a machine, the units
        /// must be the same, so this is not adjust for the user's unit preference.
        /// </remarks>
        private int m_rawNumberOfHexPlaces;

        /// <summary>
        /// Gets the measurement value type
        /// </summary>
        public MeasurementValueId MeasValType
        {
            get { return m_measValType; }
        }

        /// <summary>
        /// Sets or gets minimum range
        /// </summary>
        public float MinRange
        {
            get { return m_minRange; }
            // The value is stored as given and is taken to be in RawUnit. It is neither converted
            // nor checked against MaxRange.
            set { m_minRange = value; }
        }

        /// <summary>
        /// Sets or gets maximum range
        /// </summary>
        public float MaxRange
        {
            get { return m_maxRange; }
            // The value is stored as given and is taken to be in RawUnit. It is not checked
            // against MinRange.
            set { m_maxRange = value; }
        }

        /// <summary>
        /// Sets or gets default value of measurement
        /// </summary>
        public float DefaultValue
        {
            get { return m_defaultValue; }
            // The value is stored as given and is taken to be in RawUnit. It is not clamped to
            // MinRange..MaxRange.
            set { m_defaultValue = value; }
        }

        /// <summary>
        /// Sets or gets the min deadband span of the measurement
        /// </summary>
        public float DeadbandSpanMin
        {
            get { return m_deadbandSpanMin; }
            set { m_deadbandSpanMin = value; }
        }

        /// <summary>
        /// Sets or gets the max deadband span of the measurement
        /// </summary>
        public float DeadbandSpanMax
        {
            get { return m_deadbandSpanMax; }
            set { m_deadbandSpanMax = value; }
        }

        /// <summary>
        /// Gets the caption (name) of the measurement
        /// </summary>
        public string Caption
        {
            // This looks the caption up again on every read, while ToString and Equals use the
            // copy cached in m_caption. The two can differ if the helper's caption changes after
            // construction, until SetCaption is called again.
            get { return MeasurementValueHelper.GetInstance().GetMeasurementValueCaption(m_measValType); }
        }

        /// <summary>
        /// Raw unit
        /// </summary>
        /// <remarks>
        /// When auto start parameters are downloaded to a machine, the units
        /// must be the same, so this is not adjust for the user's unit preference.
        /// </remarks>
       public Unit RawUnit
        {
            get { return m_rawUnit; }
            // Changing the raw unit does not rescale the stored values. Values set before the
            // change are afterwards read as if they were in the new unit.
            set { m_rawUnit = value; }
        }

        /// <summary>
        /// Raw decimal position
        /// </summary>
        /// <remarks>
        /// When auto start parameters are downloaded to a machine, the units
        /// must be the same, so this is not adjust for the user's unit preference.
        /// </remarks>
        public int RawDecimalPosition
        {
            get { return m_rawDecimalPosition; }
            set { m_rawDecimalPosition = value; }
        }

        /// <summary>
        /// Raw number of hex places
        /// </summary>
        /// <remarks>
        /// When auto start parameters are downloaded to a machine, the units
        /// must be the same, so this is not adjust for the user's unit preference.
        /// </remarks>
        public int RawNumberOfHexPlaces
        {
            get { return m_rawNumberOfHexPlaces; }
            set { m_rawNumberOfHexPlaces = value; }
        }

        /// <summary>
        /// DO NOT USE--MISSING PARAMETERS
        /// Constructor that creates the measurement value for the given measurement
        /// </summary>
        /// <param name="measVal"> Measurement Value that this informatoin will describe</param>
        public MeasurementValue(MeasurementValueId measVal)
            : this(measVal, 0, 0, 0, 0, 0, Unit.UNITLESS, 0, 0)
        {
        }

        /// <summary>
        /// Constructor that creates the measurement value for the given measurement
        /// </summary>
        /// <param name="measVal"> Measurement value for this </param>
        /// <param name="minRange"> Minimum range value for this measure </param>
        /// <param name="maxRange"> Maximum range value of this measure </param>
        /// <param name="rawUnit"> units, without adjustment for preference </param>
        /// <param name="rawDecimalPosition"> Decimal position for raw value </param>
        /// <param name="rawNumberOfHexPlaces"> Number of hex places for raw value </param>
        public MeasurementValue(MeasurementValueId measVal, float minRange, float maxRange, Unit rawUnit, int rawDecimalPosition, int rawNumberOfHexPlaces)
            : this(measVal, minRange, maxRange, 0, 0, 0, rawUnit, rawDecimalPosition, rawNumberOfHexPlaces)
        {
        }

        /// <summary>
        /// Constructor that creates the measurement value for the given measurement
        /// </summary>
        /// <param name="measValType"> Measurement Value type (what this is) </param>
        /// <param name="minRange"> Minimum range of this measurement </param>
        /// <param name="maxRange"> Maximum range of this measurement </param>
        /// <param name="defaultValue"> Default value for this measurement </param>
        /// <param name="deadbandSpanMin"> Min deadband span of this measurement </param>
        /// <param name="deadbandSpanMax"> Max deadband span of this measurement </param>
        /// <param name="rawUnit"> Units value without adjustment for preference </param>
        /// <param name="rawDecimalPostion"> Decimal position for raw value </param>
        /// <param name="rawNumberOfHexPlaces"> Number of hex places for raw value </param>
        public MeasurementValue(MeasurementValueId measValType, float minRange, float maxRange, float defaultValue, 
                                float deadbandSpanMin, float deadbandSpanMax, 
                                Unit rawUnit, int rawDecimalPostion, int rawNumberOfHexPlaces)
        {
            // Constructors that omit parameters pass 0 for them, so an instance built with the
            // short overloads has zero ranges, default and deadbands. The one-argument overload
            // also uses UNITLESS.
            m_measValType = measValType;
            m_minRange = minRange;
            m_maxRange = maxRange;
            m_defaultValue = defaultValue;
            m_deadbandSpanMin = deadbandSpanMin;
            m_deadbandSpanMax = deadbandSpanMax;
            // The caption depends only on m_measValType, so this call must stay after that field
            // is assigned. The raw unit fields below do not affect it, so their order relative to
            // this call does not matter.
            SetCaption(); 
            m_rawUnit = rawUnit;
            m_rawDecimalPosition = rawDecimalPostion;
            m_rawNumberOfHexPlaces = rawNumberOfHexPlaces;

        }
        
        /// <summary>
        /// To string method--just returns the caption
        /// </summary>
        /// <returns> String describing this </returns>
        public override string ToString()
        {
            // This returns the caption cached at construction or at the last SetCaption call, not
            // a fresh lookup.
            return m_caption;
        }

        /// <summary>
        /// Sets the caption for this measurement value
        /// </summary>
        public void SetCaption()
        {
            // This refreshes the cached caption used by ToString, Equals and GetHashCode. Calling
            // it on an instance stored in a hash-based collection can change its hash code.
            m_caption = MeasurementValueHelper.GetInstance().GetMeasurementValueCaption(m_measValType);
        }

        
        /// <summary>
        /// Gets the minimum range for this object. The raw unit is converted to the current preferred
        /// unit and returned, as this is the minimum range
        /// </summary>
        /// <returns>
        /// Returns the converted value for this measurement
        /// </returns>
        public float GetMinRange(Unit unit)
        {
            // The stored range stays in m_rawUnit and is converted only on read. This keeps the
            // stored value in the machine's unit for downloading, whatever unit the caller asks
            // for.
            return UnitCollection.getInstance().ConvertUnit(m_rawUnit, unit, m_minRange); 
        }

        /// <summary>
        /// Gets the maximum range from this object. The raw unit is converted to the current preferred
        /// unit and returned, as this is the maximum range.
        /// </summary>
        /// <returns>
        /// Returns the converted valued for this measurement
        /// </returns>
        public float GetMaxRange(Unit unit)
        {
            // Same rule as GetMinRange. The stored maximum is never overwritten with a converted
            // value.
            return UnitCollection.getInstance().ConvertUnit(m_rawUnit, unit, m_maxRange); 
        }

        /// <summary>
        /// Gets the default value from this object. The raw unit is converted to the current preferred
        /// unit and returned, as this is the default value.
        /// </summary>
        /// <returns>
        /// Returns the converted valued for this measurement
        /// </returns>
        public float GetDefaultValue(Unit unit)
        {
            // Same rule as GetMinRange. The stored default stays in m_rawUnit.
            return UnitCollection.getInstance().ConvertUnit(m_rawUnit, unit, m_defaultValue); 
        }
        /// <summary>
        /// Check if the two objects (this and the other) are equal
        /// </summary>
        /// <param name="obj"> Object to compare against </param>
        /// <returns> True for equal, false if not </returns>
        public override bool Equals(object obj)
        {
            // A null or a non-MeasurementValue argument fails the type test and returns false. A
            // derived instance passes and is compared field by field.
            return obj is MeasurementValue && Equals((MeasurementValue) obj);
        }

        /// <summary>
        /// Check if the two objects (this and the other) are equal
        /// </summary>
        /// <param name="other"> Object to compare against </param>
        /// <returns> True if equal, false if not </returns>
        protected bool Equals(MeasurementValue other)
        {
            // float.Equals treats NaN as equal to NaN, unlike ==, so two instances with NaN in the
            // same field still compare equal. The cached caption is part of equality, so two
            // instances with identical numbers but differently refreshed captions are not equal.
            return m_measValType == other.m_measValType && m_minRange.Equals(other.m_minRange) && m_maxRange.Equals(other.m_maxRange) && m_defaultValue.Equals(other.m_defaultValue) && m_deadbandSpanMin.Equals(other.m_deadbandSpanMin) && m_deadbandSpanMax.Equals(other.m_deadbandSpanMax) && string.Equals(m_caption, other.m_caption) && m_rawUnit == other.m_rawUnit && m_rawDecimalPosition == other.m_rawDecimalPosition && m_rawNumberOfHexPlaces == other.m_rawNumberOfHexPlaces;
        }

        /// <summary>
        /// Create a hash code for this object
        /// </summary>
        /// <returns> Hash code for this </returns>
        public override int GetHashCode()
        {
            // Multiplying by 397 regularly overflows int. Unchecked keeps the result wrapping
            // instead of throwing when the project is built with overflow checking on.
            unchecked
            {
                // Every field compared in Equals is folded in here, so equal objects get equal
                // hashes. All of these fields are mutable, so an instance must not be changed
                // while it is used as a key in a dictionary or hash set.
                var hashCode = (int) m_measValType;
                hashCode = (hashCode*397) ^ m_minRange.GetHashCode();
                hashCode = (hashCode*397) ^ m_maxRange.GetHashCode();
                hashCode = (hashCode*397) ^ m_defaultValue.GetHashCode();
                hashCode = (hashCode*397) ^ m_deadbandSpanMin.GetHashCode();
                hashCode = (hashCode*397) ^ m_deadbandSpanMax.GetHashCode();
                // A null caption contributes 0, which matches string.Equals treating two null
                // captions as equal.
                hashCode = (hashCode*397) ^ (m_caption != null ? m_caption.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (int) m_rawUnit;
                hashCode = (hashCode*397) ^ m_rawDecimalPosition;
                hashCode = (hashCode*397) ^ m_rawNumberOfHexPlaces;
                return hashCode;
            }
        }
    }
}
