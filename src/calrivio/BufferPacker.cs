using System.Collections.Generic;
using System.IO;
using System.Text;

namespace calrivio
{
    /// <summary>
    /// Named buffers packed into one. The format, all little-endian: an int32 entry count, then for
    /// each entry an int32 name length, the UTF-8 name, an int32 offset and an int32 size; the data
    /// follows this header. Offsets count from the start of the buffer, so a found slice never
    /// starts at 0.
    /// </summary>
    public class BufferPacker
    {
        public struct BufferSlice
        {
            public int BufOffset;
            public int BufSize;
        }

        private readonly byte[] m_Buffer;

        private readonly Dictionary<string, BufferSlice> m_Slices = new Dictionary<string, BufferSlice>();

        public BufferPacker(byte[] buffer)
        {
            m_Buffer = buffer;
            using (BinaryReader reader = new BinaryReader(new MemoryStream(buffer)))
            {
                int count = reader.ReadInt32();
                for (int i = 0; i < count; i++)
                {
                    string name = Encoding.UTF8.GetString(reader.ReadBytes(reader.ReadInt32()));
                    BufferSlice slice;
                    slice.BufOffset = reader.ReadInt32();
                    slice.BufSize = reader.ReadInt32();
                    m_Slices[name] = slice;
                }
            }
        }

        /// <summary>
        /// The slice of that name; BufOffset is 0 when there is none.
        /// </summary>
        public BufferSlice GetBufferByName(string name)
        {
            BufferSlice slice;
            m_Slices.TryGetValue(name, out slice);
            return slice;
        }

        public byte[] GetRawBuffer()
        {
            return m_Buffer;
        }
    }
}
