using System.Runtime.InteropServices;

namespace Welvirel.Base.Util
{
    /// <summary>
    /// Provides conversion methods for converting between high- and low-Byte and Words (16bit ushort).
    /// </summary>
    [ComVisible(false)]
    public sealed class ByteWordUtil
    {
        /// <summary>
        /// Gets the low Byte of a word.
        /// </summary>
        /// <param name="word">The word.</param>
        /// <returns>The low Byte.</returns>
        public static byte GetLowByte(ushort word)
        {
            return (byte)word;
        }

        /// <summary>
        /// Gets the high Byte of a word.
        /// </summary>
        /// <param name="word">The word.</param>
        /// <returns>The high Byte.</returns>
        public static byte GetHighByte(ushort word)
        {
            // Example: 0x1234 gives 0x12; GetLowByte gives 0x34.
            return (byte)(word >> 8);
        }

        /// <summary>
        /// Creates a word (16bit, ushort) value from 2 Bytes (high and low). Overflows are ignored.
        /// </summary>
        /// <param name="low">The low byte - contains the least significant bits.</param>
        /// <param name="high">The high byte - contains the most significant bits.</param>
        /// <returns>The word value that has been initialized with the given bytes.</returns>
        public static ushort GetWord(byte high, byte low)
        {
            // The high byte comes first in the parameter list; GetWord(0x12, 0x34) is 0x1234.
            return (ushort)((high << 8) | low);
        }

        private ByteWordUtil()
        {
        }
    }
}
