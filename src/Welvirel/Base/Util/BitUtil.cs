using System.Runtime.InteropServices;
using Welvirel.Base.Diagnostics.Interfaces;

namespace Welvirel.Base.Util
{
    /// <summary>
    /// Provides useful methods for checking single bits and checksetting single bits in an int.
    /// </summary>
    [ComVisible(false)]
    public sealed class BitUtil
    {
        /// <summary>
        /// Default construction is not allowed (prohibits object instantiation).
        /// </summary>
        private BitUtil()
        {  }

        /// <summary>
        /// Checks whether the given bit is set.
        /// </summary>
        /// <param name="data">The int to check.</param>
        /// <param name="pos">The position of the bit in the int.</param>
        /// <returns>Returns <code>true</code> if the bit is set, otherwise <code>false</code>.</returns>
        public static bool IsSet(int data, byte pos)
        {
            // Positions are 0 to 31; bit 31 is the sign bit, so IsSet(int.MinValue, 31) is true.
            Check.AssertException(pos < 32, "Position of bit out of range: " + pos);
            return ((data & (1 << pos)) != 0);
        }

        /// <summary>
        /// Checks whether all the given bits are set.
        /// </summary>
        /// <param name="data">The int to check.</param>
        /// <param name="positions">The positions of the bits in the int.</param>
        /// <returns>Returns <code>true</code> if all bits are set, otherwise <code>false</code>.</returns>
        public static bool IsSetAll(int data, params byte[] positions)
        {
            // With no positions given the result is true, as nothing fails the check.
            foreach (byte pos in positions)
            {
                if (!IsSet(data, pos))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Checks whether at least one of the given bits is set.
        /// </summary>
        /// <param name="data">The int to check.</param>
        /// <param name="positions">The positions of the bits in the int.</param>
        /// <returns>Returns <code>true</code> if bit is set, otherwise <code>false</code>.</returns>
        public static bool IsSetOne(int data, params byte[] positions)
        {
            // With no positions given the result is false.
            foreach (byte pos in positions)
            {
                if (IsSet(data, pos))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Set or Clear a bit.
        /// </summary>
        /// <param name="bitSet">True to set the bit, false to clear it.</param>
        /// <param name="pos">Position of the bit to set or clear.</param>
        /// <param name="data">The int to set or clear the bit in.</param>
        public static void Set(ref int data, bool bitSet, byte pos)
        {
            data = BitUtil.Set(data, bitSet, pos);
        }

        /// <summary>
        /// Sets the specified bit.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="pos">The pos.</param>
        public static void Set(ref int data, byte pos)
        {
            Set(ref data, true, pos);
        }

        /// <summary>
        /// Set or Clear the specified bits.
        /// </summary>
        /// <param name="bitSet">True to set the bits, false to clear them.</param>
        /// <param name="positions">Pstions of the bits to set or clear.</param>
        /// <param name="data">The int to set or clear the bits in.</param>
        public static void Set(ref int data, bool bitSet, params byte[] positions)
        {
            // Each position is checked separately, so an out-of-range position asserts after the
            // earlier bits have already been changed in data.
            foreach (byte pos in positions)
            {
                Set(ref data, bitSet, pos);
            }
        }

        /// <summary>
        /// Set a bit.
        /// </summary>
        /// <param name="pos">Position of the bit to set or clear.</param>
        /// <param name="data">The int to set a bit in.</param>
        /// <returns>The modified int.</returns>
        public static int Set(int data, bool bitSet, byte pos)
        {
            // Shifting by 32 or more would wrap around in C#, so positions must stay below 32.
            Check.AssertException(pos < 32, "Position of bit out of range: " + pos);

            int retVal = data;
            if (!bitSet)
            {
                // Example: data 0x0F with pos 2 cleared gives 0x0B.
                retVal &= ~(1 << pos);
            }
            else
            {
                // Example: data 0x01 with pos 3 set gives 0x09.
                retVal |= (1 << pos);
            }
            return retVal;
        }

        /// <summary>
        /// Set a bit.
        /// </summary>
        /// <param name="pos">Position of the bit to set.</param>
        /// <param name="data">The int to set a bit in.</param>
        /// <returns>The modified int.</returns>
        public static int Set(int data, byte pos)
        {
            return Set(data, true, pos);
        }

        /// <summary>
        /// Set or Clear bits.
        /// </summary>
        /// <param name="bitSet">True to set the bit, false to clear it.</param>
        /// <param name="positions">Positons of the bit to set or clear.</param>
        /// <param name="data">The int to set or clear a bits in.</param>
        /// <returns>The modified int.</returns>
        public static int Set(int data, bool bitSet, params byte[] positions)
        {
            // Duplicate positions are harmless because setting or clearing a bit twice leaves it
            // unchanged.
            int retVal = data;
            foreach (byte pos in positions)
            {
                retVal = Set(retVal, bitSet, pos);
            }
            return retVal;
        }

        /// <summary>
        /// Set bits.
        /// </summary>
        /// <param name="positions">Positions of the bits to set or clear.</param>
        /// <param name="data">The int to set bits in.</param>
        /// <returns>The modified int.</returns>
        public static int Set(int data, params byte[] positions)
        {
            return Set(data, true, positions);
        }

        /// <summary>
        /// Clears the specified bit.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="pos">The pos.</param>
        public static void Clear(ref int data, byte pos)
        {
            Set(ref data, false, pos);
        }

        /// <summary>
        /// Clears the specified bits.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="positions">The positions.</param>
        public static void Clear(ref int data, params byte[] positions)
        {
            Set(ref data, false, positions);
        }

        /// <summary>
        /// Clear a bit.
        /// </summary>
        /// <param name="data">The int to set or clear the bits in.</param>
        /// <param name="pos">Position of the bit.</param>
        /// <returns>The modified int.</returns>
        public static int Clear(int data, byte pos)
        {
            return Set(data, false, pos);
        }

        /// <summary>
        /// Clears the bits at the given positions.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="positions">The positions.</param>
        /// <returns>The modified int.</returns>
        public static int Clear(int data, params byte[] positions)
        {
            return Set(data, false, positions);
        }
    }
}
