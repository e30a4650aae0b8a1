/*
 * Reads a zip archive from a byte array and hands out entry contents by full name. CacheEntry must
 * run before GetEntryByName, which otherwise finds nothing. When two entries share a name, the
 * later one replaces the earlier in the index.
 */
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace calrivio
{
    /// <summary>
    /// A zip package held in memory.
    /// </summary>
    public class calrivioZipFile
    {
        private readonly ZipArchive m_Archive;

        private readonly Dictionary<string, ZipArchiveEntry> m_Entries = new Dictionary<string, ZipArchiveEntry>();

        public calrivioZipFile(byte[] bytes)
        {
            // The archive reads from this in-memory stream for as long as the object lives.
            m_Archive = new ZipArchive(new MemoryStream(bytes), ZipArchiveMode.Read);
        }

        /// <summary>
        /// Indexes the entries by full name for GetEntryByName.
        /// </summary>
        public void CacheEntry()
        {
            foreach (ZipArchiveEntry entry in m_Archive.Entries)
                m_Entries[entry.FullName] = entry;
        }

        public ZipArchiveEntry GetEntryByName(string name)
        {
            ZipArchiveEntry entry;
            m_Entries.TryGetValue(name, out entry);
            return entry;
        }

        public byte[] Extract(ZipArchiveEntry entry)
        {
            using (Stream input = entry.Open())
            using (MemoryStream output = new MemoryStream())
            {
                // The entry is decompressed whole into a new array, so its full size sits in
                // memory at once.
                input.CopyTo(output);
                return output.ToArray();
            }
        }
    }
}
