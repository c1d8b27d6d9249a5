/*
 * Parses an archive image held in memory. Read checks the header and works out where the name
 * table starts. ReadDirectory then walks the 16-byte entry table from the root entry at index 0,
 * recursing into directories and copying each file's bytes by offset and size into one dictionary
 * keyed by slash-joined path.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Xunit;

namespace AddonCreatorVehicles.Tests
{
    /// <summary>
    /// Reads an open RPF7 archive back into its files, path by path, by the format the pack is
    /// written in. A nested archive comes back as the bytes of its file.
    /// </summary>
    static class ArchiveReader
    {
        public static Dictionary<string, byte[]> Read(byte[] rpf)
        {
            // Both header magic words must match, and the image must fill whole 512-byte blocks.
            Assert.Equal(0x52504637u, BitConverter.ToUInt32(rpf, 0));
            Assert.Equal(0x4E45504Fu, BitConverter.ToUInt32(rpf, 12));
            Assert.Equal(0, rpf.Length % 512);
            // The word at offset 4 is the entry count and entries start at byte 16, so with 3
            // entries the name table starts at 16 + 48 = 64.
            int namesStart = 16 + 16 * (int)BitConverter.ToUInt32(rpf, 4);
            var files = new Dictionary<string, byte[]>();
            ReadDirectory(rpf, namesStart, 0, "", files);
            return files;
        }

        static void ReadDirectory(byte[] rpf, int namesStart, int index, string prefix, Dictionary<string, byte[]> files)
        {
            int entry = 16 + 16 * index;
            // A directory entry names its children as a run of count entries starting at index
            // first.
            int first = (int)BitConverter.ToUInt32(rpf, entry + 8);
            int count = (int)BitConverter.ToUInt32(rpf, entry + 12);
            string previous = null;
            for (int i = first; i < first + count; i++)
            {
                int child = 16 + 16 * i;
                // The low 16 bits of an entry's first word are its name's offset into the name
                // table.
                string name = Name(rpf, namesStart + (int)(BitConverter.ToUInt32(rpf, child) & 0xFFFF));
                // Lowercased names must rise strictly in ordinal order, so a repeated name also
                // fails.
                Assert.True(previous == null || string.CompareOrdinal(previous, name.ToLowerInvariant()) < 0, "children sorted by name");
                previous = name.ToLowerInvariant();
                // An entry whose second word is 0x7FFFFF00 is read as a directory, and its path
                // becomes the prefix of its children.
                if (BitConverter.ToUInt32(rpf, child + 4) == 0x7FFFFF00)
                {
                    ReadDirectory(rpf, namesStart, i, prefix + name + "/", files);
                    continue;
                }
                // The top 24 bits of the first 8 bytes count 512-byte blocks, so a value of 2 puts
                // the data at byte 1024; the word at +8 is the size.
                long offset = (long)(BitConverter.ToUInt64(rpf, child) >> 40) * 512;
                byte[] data = new byte[BitConverter.ToUInt32(rpf, child + 8)];
                Array.Copy(rpf, offset, data, 0, data.Length);
                files.Add(prefix + name, data);
            }
        }

        static string Name(byte[] rpf, int start)
        {
            // Names are zero-terminated UTF-8 strings.
            int end = Array.IndexOf(rpf, (byte)0, start);
            return Encoding.UTF8.GetString(rpf, start, end - start);
        }
    }
}
