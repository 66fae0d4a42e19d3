using System;
using System.Runtime.InteropServices;
using Welvirel.Base.Diagnostics.Interfaces;

namespace Welvirel.Base.Util
{
    /// <summary>
    /// Provides utility methods for mathematical operations.
    /// </summary>
    [ComVisible(false)]
    public sealed class MathUtil
    {
        /// <summary>
        /// Makes sure, that the provided value will not be below the min value and above the max value. If the value is above a given maximum
        /// it will be set to this maximum. If the value is below the given minimum it will be set to this minimum.
        /// </summary>
        /// <param name="value">The value to be cut if is above the max or below the min.</param>
        /// <param name="min">The supposed minimum of the value.</param>
        /// <param name="max">The supposed maximum of the value.</param>
        /// <returns>The cutted value.</returns>
        public static float TruncateToMinMax(float value, float min, float max)
        {
            Check.AssertException(min <= max, "min > max");
            // A NaN value comes back as min for float and double, because Math.Max returns NaN and
            // Math.Min passes it on.
            return Math.Min(max, Math.Max(min, value));
        }

        /// <summary>
        /// Makes sure, that the provided value will not be below the min value and above the max value. If the value is above a given maximum
        /// it will be set to this maximum. If the value is below the given minimum it will be set to this minimum.
        /// </summary>
        /// <param name="value">The value to be cut if is above the max or below the min.</param>
        /// <param name="min">The supposed minimum of the value.</param>
        /// <param name="max">The supposed maximum of the value.</param>
        /// <returns>The cutted value.</returns>
        public static double TruncateToMinMax(double value, double min, double max)
        {
            Check.AssertException(min <= max, "min > max");
            return Math.Min(max, Math.Max(min, value));
        }

        /// <summary>
        /// Makes sure, that the provided value will not be below the min value and above the max value. If the value is above a given maximum
        /// it will be set to this maximum. If the value is below the given minimum it will be set to this minimum.
        /// </summary>
        /// <param name="value">The value to be cut if is above the max or below the min.</param>
        /// <param name="min">The supposed minimum of the value.</param>
        /// <param name="max">The supposed maximum of the value.</param>
        /// <returns>The cutted value.</returns>
        public static int TruncateToMinMax(int value, int min, int max)
        {
            Check.AssertException(min <= max, "min > max");
            return Math.Min(max, Math.Max(min, value));
        }

        /// <summary>
        /// Implements rounding after the given number of digits [0..n]
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="digits">The digits.</param>
        /// <param name="mode">The mode.</param>
        /// <returns>The rounded value.</returns>
        public static double Round(double data, int digits, RoundMode mode)
        {
            Check.AssertException((digits >= 0));
            double result = 0.0;
            if (mode == RoundMode.MidPointToEven)
            {
                // Rounding to even works on the value as given,
                // so 1.234 with 2 digits becomes 1.23.
                result = Math.Round(data, digits, MidpointRounding.ToEven); 
            }
            else
            {
                // Any mode other than MidPointToEven rounds a midpoint away from zero, so 2.5
                // with 0 digits becomes 3.
                result = Math.Round(data, digits, MidpointRounding.AwayFromZero);
            }
            return result;
        }

        /// <summary>
        /// Default construction is not allowed (prohibits object instantiation).
        /// </summary>
        private MathUtil()
        {  }
    }
}
