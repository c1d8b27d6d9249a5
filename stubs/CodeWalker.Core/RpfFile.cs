// Stands in for the CodeWalker.Core library, which no package registry serves. It holds only what
// Addon_Creator_Vehicles calls: creating an open (unencrypted) RPF7 archive, its folders, its files
// and archives nested in it. The tree is kept in memory and the whole outer file is written again
// after each call, so the file on disk is always a complete archive.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace CodeWalker.GameFiles
{
    public enum RpfEncryption : uint
    {
        OPEN = 0x4E45504F,
    }

    public class RpfFile
    {
        const uint Magic = 0x52504637;
        const uint DirectoryMarker = 0x7FFFFF00;
        const int BlockSize = 512;

        public RpfDirectoryEntry Root;

        RpfEncryption Encryption;
        // A top-level archive is written to FilePath; a nested one lives in ParentEntry's data.
        string FilePath;
        RpfFileEntry ParentEntry;

        RpfFile(RpfEncryption encryption)
        {
            Encryption = encryption;
            Root = new RpfDirectoryEntry { Name = "", File = this };
        }

        /// <summary>
        /// Creates the archive file name in folder with an empty root. An archive already there is
        /// not replaced: the call throws and leaves it as it is.
        /// </summary>
        public static RpfFile CreateNew(string folder, string name, RpfEncryption encryption)
        {
            string path = Path.Combine(folder, name);
            if (System.IO.File.Exists(path))
            {
                throw new IOException("Archive already exists: " + path);
            }
            RpfFile rpf = new RpfFile(encryption) { FilePath = path };
            rpf.Save();
            return rpf;
        }

        /// <summary>
        /// Creates an empty archive nested in dir as a file entry named name.
        /// </summary>
        public static RpfFile CreateNew(RpfDirectoryEntry dir, string name, RpfEncryption encryption)
        {
            RpfFile rpf = new RpfFile(encryption);
            rpf.ParentEntry = new RpfFileEntry { Name = name, Parent = dir, Archive = rpf };
            AddFile(dir, rpf.ParentEntry, false);
            return rpf;
        }

        public static RpfDirectoryEntry CreateDirectory(RpfDirectoryEntry dir, string name)
        {
            RpfDirectoryEntry entry = new RpfDirectoryEntry { Name = name, File = dir.File };
            dir.Directories.Add(entry);
            dir.File.Save();
            return entry;
        }

        /// <summary>
        /// Adds a file to dir. Null data gives an empty entry. With overwrite an entry of the same
        /// name is replaced; without it, the call throws.
        /// </summary>
        public static RpfFileEntry CreateFile(RpfDirectoryEntry dir, string name, byte[] data, bool overwrite)
        {
            RpfFileEntry entry = new RpfFileEntry { Name = name, Parent = dir, Data = data ?? new byte[0] };
            AddFile(dir, entry, overwrite);
            return entry;
        }

        static void AddFile(RpfDirectoryEntry dir, RpfFileEntry entry, bool overwrite)
        {
            RpfFileEntry old = dir.Files.FirstOrDefault(f => string.Equals(f.Name, entry.Name, StringComparison.OrdinalIgnoreCase));
            if (old != null)
            {
                if (!overwrite)
                {
                    throw new IOException("Entry already exists: " + entry.Name);
                }
                dir.Files.Remove(old);
            }
            dir.Files.Add(entry);
            dir.File.Save();
        }

        // Saving a nested archive means saving the archive that holds it, up to the file on disk.
        void Save()
        {
            if (ParentEntry != null)
            {
                ParentEntry.Parent.File.Save();
            }
            else
            {
                System.IO.File.WriteAllBytes(FilePath, ToBytes());
            }
        }

        byte[] ToBytes()
        {
            // Breadth first: each directory's children stand next to each other, sorted by name.
            List<object> entries = new List<object> { Root };
            Dictionary<RpfDirectoryEntry, int> firstChild = new Dictionary<RpfDirectoryEntry, int>();
            for (int i = 0; i < entries.Count; i++)
            {
                RpfDirectoryEntry dir = entries[i] as RpfDirectoryEntry;
                if (dir == null) continue;
                firstChild[dir] = entries.Count;
                entries.AddRange(dir.Children().OrderBy(c => NameOf(c).ToLowerInvariant(), StringComparer.Ordinal));
            }

            MemoryStream names = new MemoryStream();
            names.WriteByte(0);
            uint[] nameOffsets = new uint[entries.Count];
            for (int i = 1; i < entries.Count; i++)
            {
                nameOffsets[i] = (uint)names.Length;
                byte[] name = Encoding.UTF8.GetBytes(NameOf(entries[i]));
                names.Write(name, 0, name.Length);
                names.WriteByte(0);
            }
            while (names.Length % 16 != 0) names.WriteByte(0);

            MemoryStream output = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(output);
            writer.Write(Magic);
            writer.Write((uint)entries.Count);
            writer.Write((uint)names.Length);
            writer.Write((uint)Encryption);

            long dataStart = 16 + 16L * entries.Count + names.Length;
            long block = (dataStart + BlockSize - 1) / BlockSize;
            List<byte[]> contents = new List<byte[]>();
            for (int i = 0; i < entries.Count; i++)
            {
                RpfDirectoryEntry dir = entries[i] as RpfDirectoryEntry;
                if (dir != null)
                {
                    writer.Write(nameOffsets[i]);
                    writer.Write(DirectoryMarker);
                    writer.Write((uint)firstChild[dir]);
                    writer.Write((uint)dir.Children().Count());
                    continue;
                }
                RpfFileEntry file = (RpfFileEntry)entries[i];
                byte[] content = file.Archive != null ? file.Archive.ToBytes() : file.Data;
                // Stored size 0: the data is kept uncompressed.
                writer.Write((ulong)nameOffsets[i] | ((ulong)block << 40));
                writer.Write((uint)content.Length);
                writer.Write(0u);
                contents.Add(content);
                block += (content.Length + BlockSize - 1) / BlockSize;
            }
            writer.Write(names.ToArray());

            foreach (byte[] content in contents)
            {
                output.Position = (output.Length + BlockSize - 1) / BlockSize * BlockSize;
                writer.Write(content);
            }
            output.SetLength((output.Length + BlockSize - 1) / BlockSize * BlockSize);
            return output.ToArray();
        }

        static string NameOf(object entry)
        {
            return entry is RpfDirectoryEntry ? ((RpfDirectoryEntry)entry).Name : ((RpfFileEntry)entry).Name;
        }
    }

    public class RpfDirectoryEntry
    {
        public string Name;
        public RpfFile File;
        public List<RpfDirectoryEntry> Directories = new List<RpfDirectoryEntry>();
        public List<RpfFileEntry> Files = new List<RpfFileEntry>();

        internal IEnumerable<object> Children()
        {
            return Directories.Cast<object>().Concat(Files);
        }
    }

    public class RpfFileEntry
    {
        public string Name;
        public RpfDirectoryEntry Parent;
        public byte[] Data;
        // Set when the entry's bytes are an archive nested in this one.
        public RpfFile Archive;
    }
}
