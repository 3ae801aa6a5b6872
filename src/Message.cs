/*
 * Builds and reads RMI payloads in a growable byte buffer. Writes append at the end, reads advance
 * a separate offset from the start, and each read returns false, without throwing, when too few
 * bytes remain.
 */
using System;
using System.Text;

namespace Nettention.Proud
{
    /// <summary>
    /// The bytes of one RMI: its RMI ID, then its arguments, read back in the order written.
    /// Numbers are little-endian; a string is its UTF-8 byte count (int) and the bytes.
    /// </summary>
    public class Message
    {
        ByteArray m_data;
        int m_readOffset;

        public Message()
        {
            m_data = new ByteArray();
        }

        public Message(ByteArray data)
        {
            // Keeps the given buffer, not a copy, and starts reading at offset 0.
            m_data = data;
        }

        public ByteArray Data { get { return m_data; } }
        public int ReadOffset { get { return m_readOffset; } }
        public int Length { get { return m_data.Count; } }

        public void WriteRmiID(RmiID rmiID)
        {
            // Two bytes, low byte first: RMI ID 1001 (0x03E9) is written as 0xE9, 0x03, and bits
            // above 16 are dropped.
            WriteNumber((uint)rmiID, 2);
        }

        public bool ReadRmiID(out RmiID rmiID)
        {
            rmiID = RmiID.RmiID_None;
            if (!CanRead(2)) return false;
            rmiID = (RmiID)(m_data.data[m_readOffset] | (m_data.data[m_readOffset + 1] << 8));
            m_readOffset += 2;
            return true;
        }

        public void Write(int value)
        {
            WriteNumber((uint)value, 4);
        }

        public bool Read(out int value)
        {
            value = 0;
            if (!CanRead(4)) return false;
            // The fourth byte shifted by 24 lands in the sign bit, so the bytes FF FF FF FF read
            // back as -1.
            value = m_data.data[m_readOffset] | (m_data.data[m_readOffset + 1] << 8) | (m_data.data[m_readOffset + 2] << 16) | (m_data.data[m_readOffset + 3] << 24);
            m_readOffset += 4;
            return true;
        }

        public void Write(string value)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(value);
            // The prefix counts bytes, not characters: hi becomes 02 00 00 00 68 69. A null string
            // throws from GetBytes.
            Write(bytes.Length);
            m_data.AddRange(bytes, 0, bytes.Length);
        }

        /// <summary>
        /// A failed read leaves the read position where it was.
        /// </summary>
        public bool Read(out string value)
        {
            value = null;
            int start = m_readOffset;
            int length;
            if (!Read(out length)) return false;
            // A negative prefix, or one longer than the remaining bytes, also puts back the 4
            // prefix bytes already read.
            if (length < 0 || !CanRead(length))
            {
                m_readOffset = start;
                return false;
            }
            value = Encoding.UTF8.GetString(m_data.data, m_readOffset, length);
            m_readOffset += length;
            return true;
        }

        bool CanRead(int length)
        {
            // Measured against Count, not data.Length, so spare capacity past the content is never
            // read.
            return m_data.Count - m_readOffset >= length;
        }

        void WriteNumber(uint value, int size)
        {
            byte[] bytes = new byte[size];
            for (int i = 0; i < size; i++)
                bytes[i] = (byte)(value >> (8 * i));
            m_data.AddRange(bytes, 0, size);
        }
    }
}
