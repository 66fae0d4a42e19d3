using System.Runtime.InteropServices;

namespace Welvirel.Base.Util
{
    /// <summary>
    /// Implemets *cyclic redundancy checks* by offering a crc16 algorithm using
    /// a precalculated loopup-table.
    /// </summary>
    [ComVisible(false)]
    public class Crc
    {
        #region member attributes
        /// <summary>
        /// loopup-table used for crc-calulation
        /// </summary>
        private ushort[] m_lookupTable;
        #endregion

        /// <summary>
        /// Constructs a new crc calculation instance with the given values.
        /// </summary>
        /// <param name="generatorPolynomial">The generator polynomial.</param>
        public Crc(ushort generatorPolynomial)
        {
            // The table depends only on the polynomial, so one instance can serve any number of
            // calculations.
            m_lookupTable = CalculateCRC16LookupTable(generatorPolynomial);
        }

        /// <summary>
        /// Cacluates a crc with the given bytes and configured crc algorithm + parameters.
        /// </summary>
        /// <param name="buffer">The byte to compute the crc out of.</param>
        /// <param name="size">The number of bytes in the buffer to use for the crc calculation.</param>
        /// <param name="checksumInit">The initial value of the checksum variable before crc-calcualtion.</param>
        /// <returns>The calculated crc value.</returns>
        public ushort Crc16(byte[] buffer, int size, ushort checksumInit)
        {
            ushort checksum = checksumInit;
            // size must not exceed buffer.Length; only the first size bytes are used.
            for (int Count = 0; Count < size; Count++)
            {
                // This variant shifts the data byte into the low end of the register and uses no
                // final XOR, so it gives other results than the second overload with the same init
                // value.
                checksum = (ushort)(m_lookupTable[(checksum >> 8) & 0xff] ^ checksum << 8 ^ buffer[Count]);
            }
            return checksum;
        }

        /// <summary>
        /// Cacluates a crc with the given bytes and configured crc algorithm + parameters.
        /// </summary>
        /// <param name="buffer">The byte to compute the crc out of.</param>
        /// <param name="size">The number of bytes in the buffer to use for the crc calculation.</param>
        /// <param name="crcInit">The initial value of the checksum variable before crc-calcualtion.</param>
        /// <param name="xorOut">The xor out value.</param>
        /// <param name="isReflected">Flag, to indicate that bits should be reflected.</param>
        /// <returns>The calculated crc value.</returns>
        public ushort Crc16(byte[] buffer, int size, ushort crcInit, ushort xorOut, bool isReflected)
        {
            ushort crc = crcInit;
            byte index = 0;
            if (isReflected)
            {
                for (int i = 0; i < size; ++i)
                {
                    // Reflecting each input byte lets this MSB-first table serve reflected CRC
                    // variants as well.
                    index = (byte)(ReflectByte(buffer[i]) ^ (crc >> 8));
                    crc = (ushort)(m_lookupTable[index] ^ (crc << 8));
                }
                // The register is reflected once at the end, before the xor-out value, to match
                // the reflected input.
                return (ushort)(ReflectShort(crc) ^ xorOut);
            }
            else
            {
                for (int i = 0; i < size; ++i)
                {
                    index = (byte)(buffer[i] ^ (crc >> 8));
                    crc = (ushort)(m_lookupTable[index] ^ (crc << 8));
                }
                return (ushort)(crc ^ xorOut);
            }
        }

        /// <summary>
        /// Caluclates all possible crc-bytes in a lookup-table (of size 256) beforehand.
        /// These precaluclated crc-bytes can be used instead of calculating new crc-bytes for every action.
        /// </summary>
        /// <param name="generatorPolynomial">The crc-16 generator polynomial.</param>
        private static ushort[] CalculateCRC16LookupTable(ushort generatorPolynomial)
        {
            ushort[] table = new ushort[256];
            for (int i = 0; i < 256; i++)
            {
                // Each entry is the index byte placed in the top 8 bits and run through 8
                // polynomial divisions.
                ushort tableEntry = (ushort)(i << 8);
                for (byte j = 8; j > 0; --j)
                {
                    // When the top bit is set, the shift pushes it out and the polynomial is
                    // folded back in.
                    if ((tableEntry & 0x8000) > 0)
                    {
                        tableEntry = (ushort)((tableEntry << 1) ^ generatorPolynomial);
                    }
                    else
                    {
                        tableEntry <<= 1;
                    }
                }
                table[i] = tableEntry;
            }
            return table;
        }

        /// <summary>
        /// Bitwise reflection of a byte.
        /// </summary>
        /// <param name="data">The byte to reflect.</param>
        /// <returns>The reflected byte.</returns>
        private static byte ReflectByte(byte data)
        {
            byte temp = 0;
            for (int i = 0; i < 8; ++i)
            {
                if ((data & 0x01) > 0)
                {
                    // Bit i of the input moves to bit 7-i; example 0x01 becomes 0x80.
                    temp = (byte)(temp | (1 << (7 -i)));
                }
                data >>= 1;
            }
            return temp;
        }

        /// <summary>
        /// Bitwise reflection of a 16-bit ushort.
        /// </summary>
        /// <param name="data">The value to reflect.</param>
        /// <returns>The reflected value.</returns>
        private static ushort ReflectShort(ushort data)
        {
            ushort temp = 0;
            for (int i = 0; i < 16; ++i)
            {
                if ((data & 0x0001) > 0)
                {
                    temp = (ushort)(temp | (1 << (15 - i)));
                }
                data >>= 1;
            }
            return temp;
        }
    }
}
