/*
 * Splits a 16-bit word into its high and low bytes and joins them back. For 0x1234 the high byte
 * is 0x12 and the low byte 0x34, and GetWord(0x12, 0x34) rebuilds 0x1234.
 */
using System.Runtime.InteropServices;

namespace Welvirel.Base.Remoting.Impl
{
    [ComVisible(false)]
    public sealed class ByteWordUtil
    {
        public static byte GetLowByte(ushort word)
        {
            return (byte) word;
        }

        public static byte GetHighByte(ushort word)
        {
            return (byte) (word >> 8);
        }

        public static ushort GetWord(byte high, byte low)
        {
            return (ushort) ((high << 8) | low);
        }

        private ByteWordUtil()
        {

        }
    }
}
