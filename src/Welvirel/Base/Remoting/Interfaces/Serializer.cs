/*
 * Reads and writes primitive values as big-endian bytes over a byte list, using a forward-only
 * read cursor. Push methods always append to the end of the list. Pop methods read from the cursor
 * and advance it, and they return false instead of throwing when too few bytes remain. The list
 * passed to the constructor is stored directly, so a caller sees every pushed byte in its own
 * list.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Welvirel.Base.Remoting.Interfaces
{
    [ComVisible(false)]
    public class Serializer
    {

        /// <summary>
        /// Index of the next byte Pop reads; every byte before it has been consumed.
        /// </summary>
        private int m_position = 0;
        private IList<byte> m_data;

        public int Count
        {
            // Number of unread bytes; for example, 10 bytes after one int Pop gives 6.
            get { return m_data.Count - m_position; }
        }

        public int Position
        {
            get { return m_position; }
        }

        public Serializer()
            : this(new List<byte>())
        {
        }

        public Serializer(IList<byte> data)
        {
            m_data = data;
        }

        public void Reset()
        {
            m_position = 0;
        }

        /// <summary>
        /// Marks every byte as read without changing the data.
        /// </summary>
        public void PopAll()
        {
            m_position = m_data.Count;
        }

        /// <summary>
        /// Also empties the list that the constructor's caller passed in.
        /// </summary>
        public void Clear()
        {
            Reset();
            m_data.Clear();
        }

        public void Push(bool data)
        {
            if (data)
                m_data.Add(1);
            else
                m_data.Add(0);
        }

        /// <summary>
        /// Only the values 1 and 0 decode. Any other byte still advances the cursor but returns
        /// false with data set to false. At the end of the data, the cursor stays where it is.
        /// </summary>
        public bool Pop(out bool data)
        {
            if (m_position == m_data.Count)
            {
                data = false;
                return false;
            }
            bool success;
            if (m_data[m_position] == 1)
            {
                success = true;
                data = true;
            }
            else if (m_data[m_position] == 0)
            {
                success = true;
                data = false;
            }
            else
            {
                success = false;
                data = false;
            }
            m_position++;
            return success;
        }
        
        public void Push(byte data)
        {
            m_data.Add(data);
        }

        public bool Pop(out byte data)
        {
            if (m_position >= m_data.Count)
            {
                data = 0;
                return false;
            }
            data = m_data[m_position];
            m_position++;
            return true;
        }

        public void Push(ushort data)
        {
            m_data.Add((byte)(data >> 8));
            m_data.Add((byte)(data));
        }

        public bool Pop(out ushort data)
        {
            // Needs at least two unread bytes; with 5 bytes and position 4, the test 5 >= 5 fails
            // and the cursor does not move.
            if (m_position + 1 >= m_data.Count)
            {
                data = 0;
                return false;
            }
            data = (ushort)((m_data[m_position] << 8) | (m_data[m_position + 1]));
            m_position += 2;
            return true;
        }

        public void Push(short data)
        {
            m_data.Add((byte)(data >> 8));
            m_data.Add((byte)(data));
        }

        public bool Pop(out char data)
        {
            if (m_position + 1 >= m_data.Count)
            {
                data = (char)0;
                return false;
            }
            data = (char)((m_data[m_position] << 8) | (m_data[m_position + 1]));
            m_position += 2;
            return true;
        }

        public void Push(char data)
        {
            m_data.Add((byte)(data >> 8));
            m_data.Add((byte)(data));
        }

        public bool Pop(out short data)
        {
            if (m_position + 1 >= m_data.Count)
            {
                data = 0;
                return false;
            }
            data = (short)((m_data[m_position] << 8) | (m_data[m_position + 1]));
            m_position += 2;
            return true;
        }

        /// <summary>
        /// The most significant byte goes first, so 0x01020304 becomes 01 02 03 04.
        /// </summary>
        public void Push(int data)
        {
            m_data.Add((byte)(data >> 24));
            m_data.Add((byte)(data >> 16));
            m_data.Add((byte)(data >> 8));
            m_data.Add((byte)(data));
        }

        public bool Pop(out int data)
        {
            if (m_position + 3 >= m_data.Count)
            {
                data = 0;
                return false;
            }
            // The first byte lands in the sign bit, so FF FF FF FE reads back as -2.
            data = (((int)m_data[m_position]) << 24) | (((int)m_data[m_position + 1]) << 16) | (((int)m_data[m_position + 2]) << 8) | ((int)m_data[m_position + 3]);
            m_position += 4;
            return true;
        }

        public void Push(uint data)
        {
            m_data.Add((byte)(data >> 24));
            m_data.Add((byte)(data >> 16));
            m_data.Add((byte)(data >> 8));
            m_data.Add((byte)(data));
        }

        public bool Pop(out uint data)
        {
            if (m_position + 3 >= m_data.Count)
            {
                data = 0;
                return false;
            }
            data = (((uint)(m_data[m_position])) << 24) | (((uint)m_data[m_position + 1]) << 16) | (((uint)m_data[m_position + 2]) << 8) | m_data[m_position + 3];
            m_position += 4;
            return true;
        }

        public void Push(float data)
        {
            // BitConverter uses the host's byte order, and writing its bytes in reverse gives
            // big-endian output on a little-endian host. Pop reverses them back the same way.
            byte[] theData = System.BitConverter.GetBytes(data);
            m_data.Add(theData[3]);
            m_data.Add(theData[2]);
            m_data.Add(theData[1]);
            m_data.Add(theData[0]);
        }

        public bool Pop(out float data)
        {
            if (m_position + 3 >= m_data.Count)
            {
                data = 0;
                return false;
            }
            byte[] theData = new byte[]{ m_data[m_position + 3], m_data[m_position + 2], m_data[m_position + 1], m_data[m_position] };
            data = System.BitConverter.ToSingle(theData, 0);
            m_position += 4;
            return true;
        }

        public void Push(byte[] data)
        {
            foreach (byte element in data)
            {
                Push(element);
            }
        }

        /// <summary>
        /// Copies all unread bytes into data starting at index 0, so data needs at least Count
        /// elements.
        /// </summary>
        public void Pop(byte[] data)
        {
            for (int index = 0; index < Count; index++)
            {
                data[index] = m_data[m_position + index];
            }
        }

        public byte[] DumpData()
        {
            // Returns a copy of the whole list, including bytes that have already been popped.
            return new List<byte>(m_data).ToArray();
        }

    }
}
