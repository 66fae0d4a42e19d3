/*
 * Builds and takes apart byte frames. Trailers are appended at the end and removed from the end,
 * so fields must be removed in the reverse of the order they were appended. Each two-byte trailer,
 * whether a CID, a size or a CRC-16, is stored high byte first through ByteWordUtil. The CRC uses
 * one Crc table shared by all frames.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Welvirel.Base.Remoting.Impl
{
    [ComVisible(false)]
    public class DataFrame
    {
        public object Clone()
        {
            DataFrame newDataFrame = new DataFrame();
            for (int i = 0; i < this.Size; i++)
            {
                newDataFrame.Append(this[i]);
            }
            return newDataFrame;
        }

        public byte this[int index]
        {
            get
            {
                return m_data[index];
            }
        }

        public int Size
        {
            get { return m_data.Count; }
        }

        public IList<byte> Data
        {
            get
            {
                return m_data;
            }
            set
            {
                // The setter appends the bytes of value after any existing content instead of
                // replacing the list, which is why callers clear the frame first.
                foreach (byte data in value)
                {
                    this.Append(data);
                }
            }
        }

        public DataFrame()
            : this(new List<byte>())
        {
        }

        public DataFrame(IList<byte> data)
        {
            // The given list is used directly, not copied, so later changes made through either
            // reference show up in both.
            m_data = data;
        }

        public void Clear()
        {
            m_data.Clear();
        }
        
        public void Append(byte character)
        {
            m_data.Add(character);
        }

        public bool Remove(out byte data)
        {
            if (Size <= 0)
            {
                data = 0;
                return false;
            }

            data = m_data[Size - 1];
            m_data.RemoveAt(Size - 1);
            return true;
        }

        public void AppendCID(ushort seqId)
        {
            m_data.Add(ByteWordUtil.GetHighByte(seqId));
            m_data.Add(ByteWordUtil.GetLowByte(seqId));
        }

        public bool RemoveCID(out ushort seqId)
        {
            if (Size < 2)
            {
                seqId = 0xFFFF;
                return false;
            }

            byte lowByte;
            // The low byte was appended last, so it is removed first.
            Remove(out lowByte);
            byte highByte;
            Remove(out highByte);
            seqId = ByteWordUtil.GetWord(highByte, lowByte);
            return true;
        }

        public void AppendSize()
        {
            // The size is taken before the two size bytes are added. The cast keeps only the low
            // 16 bits, so a frame of 65536 bytes or more stores a wrapped value.
            int size = Size;

            Append(ByteWordUtil.GetHighByte((ushort) size));
            Append(ByteWordUtil.GetLowByte((ushort) size));
        }

        public bool RemoveSize()
        {
            if (Size < 2)
            {
                return false;
            }

            ushort sizeOfData = ByteWordUtil.GetWord(m_data[Size - 2], m_data[Size - 1]);

            byte performanceBuffer;
            Remove(out performanceBuffer);
            Remove(out performanceBuffer);

            // Example: three data bytes followed by the trailer 0x00 0x03 read as 3, and after the
            // trailer is removed Size is 3, so the result is true. The trailer is removed even
            // when the sizes differ.
            return (sizeOfData == Size);
        }

        public void AppendCrc16()
        {
            byte[] dataBytes = new byte[m_data.Count];
            for (int i = 0; i < dataBytes.Length; i++)
            {
                dataBytes[i] = m_data[i];
            }
            ushort checkSum = s_crc.Crc16(dataBytes, dataBytes.Length, 0xFFFF, 0x0000, false);
            this.Append(ByteWordUtil.GetHighByte(checkSum));
            this.Append(ByteWordUtil.GetLowByte(checkSum));
        }

        public bool RemoveCrc16()
        {
            if (Size < 2)
            {
                return false;
            }
            
            byte[] dataBytes = new byte[m_data.Count];
            for (int i = 0; i < dataBytes.Length; i++)
            {
                dataBytes[i] = m_data[i];
            }
            // The checksum covers every byte except the last two, which hold the CRC that was
            // sent. The trailer is removed whether or not the two values match.
            ushort checkSum = s_crc.Crc16(dataBytes, dataBytes.Length - 2, 0xFFFF, 0x0000, false);

            ushort checkSumOnDataframe = ByteWordUtil.GetWord(m_data[Size - 2], m_data[Size - 1]);

            byte performanceBuffer;
            this.Remove(out performanceBuffer);
            this.Remove(out performanceBuffer);

            return (checkSum == checkSumOnDataframe);
        }

        private static Crc s_crc = new Crc(0x1021);

        private IList<byte> m_data;
    }
}
