/*
 * Computes 16-bit CRCs from a 256-entry table that the constructor builds once from a generator
 * polynomial. For each byte value placed in the high byte, the table holds the remainder left
 * after eight shift-and-XOR steps, so each input byte costs one lookup. The five-argument Crc16
 * supports an initial value, a final XOR and optional bit reflection of the input bytes and the
 * result. DataFrame uses it unreflected, with start value 0xFFFF and final XOR 0.
 */
using System.Runtime.InteropServices;

namespace Welvirel.Base.Remoting.Impl
{
    [ComVisible(false)]
    public class Crc
    {
        /// <summary>
        /// Generation of polynom for speeding up.
        /// </summary>
        /// <param name="generatorPolynomial"></param>
        public Crc(ushort generatorPolynomial)
        {
            m_lookupTable = CalculateCRC16LookupTable(generatorPolynomial);
        }

        /// <summary>
        /// Faster CRC calculation based on the given lookup table.
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="size"></param>
        /// <param name="checksumInit"></param>
        /// <returns>The crc of the given buffer.</returns>
        public ushort Crc16(byte[] buffer, int size, ushort checksumInit)
        {
            ushort checksum = checksumInit;

            for (int i = 0; i < size; i++)
            {
                // This overload XORs the input byte in at the low end after the lookup rather than
                // into the index, so for the same buffer and start value it generally gives a
                // different result from the five-argument form.
                checksum = (ushort)(m_lookupTable[(checksum >> 8) & 0xff] ^ (checksum << 8) ^ buffer[i]);
            }

            return checksum;
        }

        public ushort Crc16(byte[] buffer, int size, ushort crcInit, ushort xorOut, bool isReflected)
        {
            ushort checksum = crcInit;
            byte operant = 0;

            if (isReflected)
            {
                for (int i = 0; i < size; i++)
                {
                    // Each byte is bit-reversed before use, and the final register is reversed as
                    // a whole before the XOR, so the same most-significant-bit-first table serves
                    // the reflected variant.
                    operant = (byte)(ReflectByte(buffer[i]) ^ (checksum >> 8));
                    checksum = (ushort)(m_lookupTable[operant] ^ (checksum << 8));
                }
                return (ushort)(ReflectShort(checksum) ^ xorOut);
            }
            else
            {
                for (int i = 0; i < size; i++)
                {
                    operant = (byte)(buffer[i] ^ (checksum >> 8));
                    checksum = (ushort)(m_lookupTable[operant] ^ (checksum << 8));
                }
                return (ushort)(checksum ^ xorOut);
            }
        }

        private static ushort[] CalculateCRC16LookupTable(ushort generatorPolynomial)
        {
            ushort[] lookupTable = new ushort[256];

            // Loop to generate CCITT lookup table
            
            for (int indexintVector = 0; indexintVector < 256; indexintVector++)
            {
                // Polynomial calculation
            
                ushort nNextPoly = (ushort)(indexintVector << 8);
            
                // Loop to calculate CRCs for every bit in a byte value when XORed with the CCITT polynomial
                
                for (byte bit = 8; bit > 0; bit--)
                {
                    // Example with generator 0x1021 and index 1: the value starts at 0x0100 and
                    // shifts left seven times to 0x8000. On the eighth step the top bit is set, so
                    // 0x10000 ^ 0x1021, cut to 16 bits, gives table[1] = 0x1021.
                    if ((nNextPoly & 0x8000) > 0)
                    {
                        nNextPoly = (ushort)((nNextPoly << 1) ^ generatorPolynomial);
                    }
                    else
                    {
                        nNextPoly <<= 1;
                    }
                }

                lookupTable[(byte)indexintVector] = nNextPoly;
            }

            return (lookupTable);
        }

        private static byte ReflectByte(byte data)
        {
            byte word = 0;

            for (int i = 0; i < 8; i++)
            {
                if ((data & 0x01) > 0)
                {
                    // Bit i of the input lands at bit 7 - i, so 0x01 becomes 0x80 and 0x03 becomes
                    // 0xC0.
                    word |= (byte) (0x01 << (7 - i));
                }
                data >>= 1;
            }
            return (word);
        }

        private static ushort ReflectShort(ushort data)
        {
            ushort word = 0;

            for (int i = 0; i < 16; i++)
            {
                if ((data & 0x01) > 0)
                {
                    word |= (ushort)(0x01 << (15 - i));
                }
                data >>= 1;
            }
            return (word);
        }
                
        private ushort[] m_lookupTable;      
    }
}
