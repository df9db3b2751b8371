using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;

internal static partial class EmbeddedAssemblyLoader
{
    /// <summary>
    /// Must run before any code touches a type from an embedded assembly, because AssemblyResolve
    /// fires only after the runtime's own probing has failed.
    /// </summary>
    internal static void RegisterAssemblyResolver()
    {
        AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(CurrentDomain_AssemblyResolve);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
    {
        AssemblyIdentity identity = new AssemblyIdentity(args.Name);
        // Table keys are the Base64 of the UTF-8 text from GetFullName(false), so an entry matches
        // only if it was encoded from exactly the same string.
        string encodedName = Convert.ToBase64String(Encoding.UTF8.GetBytes(identity.GetFullName(false)));
        // Entries come in triples, so the table must hold whole triples. A match in a trailing
        // partial triple would index past the end.
        string[] table = StringTable.Get(-215311406).Split(',');

        bool encrypted = false;
        bool compressed = false;
        bool loadFromDisk = false;
        string resourceName = null;
        string fileName = null;

        // Each entry: encoded name, "flags|resource name", encoded file name
        for (int i = 0; i < table.Length; i += 3)
        {
            if (!table[i].Equals(encodedName, StringComparison.Ordinal))
                continue;

            resourceName = table[i + 1];
            fileName = table[i + 2];
            // Without a '|' the whole field is the resource name and all three flags stay false.
            int separator = resourceName.IndexOf('|');
            if (separator >= 0)
            {
                string flags = resourceName.Substring(0, separator);
                resourceName = resourceName.Substring(separator + 1);
                // Flags are single letters in any order: 'a' decodes, 'b' decompresses, 'c' skips
                // the in-memory load and loads from a file.
                encrypted = flags.IndexOf('a') != -1;
                compressed = flags.IndexOf('b') != -1;
                loadFromDisk = flags.IndexOf('c') != -1;
            }
            break;
        }

        // Returning null leaves the name to other handlers or to the runtime's normal load
        // failure.
        if (resourceName == null)
            return null;

        Dictionary<string, Assembly> cache = AssemblyCache.LoadedAssemblies;
        Assembly assembly;
        // The lock stops two threads from loading one resource twice. The key is the resource
        // name, so several requested names that map to one resource share a single Assembly.
        lock (cache)
        {
            if (cache.TryGetValue(resourceName, out assembly))
                return assembly;

            Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
            if (stream == null)
                return null;

            int length = (int)stream.Length;
            byte[] data = new byte[length];
            stream.Read(data, 0, length);
            stream.Dispose();

            // Decoding runs before decompressing, so the stored bytes must have been compressed
            // first and encoded second.
            if (encrypted)
                data = Decode(data);
            if (compressed)
                data = Decompress(data);
            length = data.Length;

            byte[] fileNameBytes = Convert.FromBase64String(fileName);
            fileName = Encoding.UTF8.GetString(fileNameBytes, 0, fileNameBytes.Length);

            // Loading from memory is tried first. A load failure of these two kinds falls back to
            // the on-disk path instead of failing.
            if (!loadFromDisk)
            {
                try
                {
                    assembly = Assembly.Load(data);
                }
                catch (FileLoadException)
                {
                    loadFromDisk = true;
                }
                catch (BadImageFormatException)
                {
                    loadFromDisk = true;
                }
            }

            if (loadFromDisk)
            {
                try
                {
                    // Each resource gets its own folder under the temp path, so equal file names
                    // from different resources do not collide.
                    string directory = Path.Combine(Path.GetTempPath(), resourceName);
                    Directory.CreateDirectory(directory);
                    string path = Path.Combine(directory, fileName);
                    // An existing file is reused as it is, without comparing its content to the
                    // resource.
                    if (!File.Exists(path))
                    {
                        stream = File.Create(path);
                        stream.Write(data, 0, length);
                        stream.Dispose();

                        // Remove the extracted file and folder on the next reboot
                        try
                        {
                            MoveFileEx(path, null, 4);
                            MoveFileEx(directory, null, 4);
                        }
                        catch
                        {
                        }
                    }
                    assembly = Assembly.LoadFrom(path);
                }
                catch
                {
                }
            }

            // A failed load is cached as null too, so later requests for the same resource return
            // null at once without retrying.
            cache.Add(resourceName, assembly);
        }

        return assembly;
    }

    [DllImport("kernel32.dll", EntryPoint = "MoveFileEx")]
    static extern bool MoveFileEx(string lpExistingFileName, string lpNewFileName, int dwFlags);

    /// <summary>
    /// Byte 0 gives bits 0–7, byte 2 bits 8–15, byte 3 bits 16–23 and byte 1 bits 24–31. For
    /// example, bytes 01 02 03 04 give 0x02040301.
    /// </summary>
    private static int LoadInt32(byte[] data, int position)
    {
        return data[position] | (data[position + 1] << 24) | (data[position + 2] << 8) | (data[position + 3] << 16);
    }
    private static byte[] Decompress(byte[] data)
    {
        // Layout: a 4-byte marker, a 4-byte decompressed length, then raw deflate data from offset
        // 8. Any other marker throws.
        int magic = LoadInt32(data, 0);
        if (magic != unchecked((int)0x9B728BC7)) throw new Exception();
        int length = LoadInt32(data, 4);
        Stream result = new System.IO.MemoryStream(data, false);
        result.Position = 8;
        result = new DeflateStream(result, CompressionMode.Decompress);
        data = new byte[length];
        int read = 0, n;
        // Loops because a single Read may return fewer bytes than asked. If the stream ends early,
        // the rest of the buffer stays zero.
        while (read < length && (n = result.Read(data, read, length - read)) > 0)
            read += n;
        return data;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]

    private static byte[] Decode(byte[] data)
    {
        byte[] saltData = System.Convert.FromBase64String(StringTable.Get(-215311594));
        IntegrityChecker.Verify(saltData);
        Rc4KeyScheduler rc4 = new Rc4KeyScheduler(saltData);
        int len = data.Length;
        byte lastByte = 0;
        byte prev = 121;
        byte[] keyBlock = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
        // A new value is fetched every 32 bytes, at positions 0, 32, 64 and so on. The input array
        // is changed in place and returned.
        for (int pos = 0; pos != len; ++pos)
        {
            if (lastByte == 0)
                prev = rc4.NextData();
            ++lastByte;
            if (lastByte == 32)
                lastByte = 0;
            int keyPos = ((pos >> 2) & 3);
            int blockPos = (lastByte & 3);
            data[pos] = (byte)(data[pos] ^ prev ^ keyBlock[keyPos] ^ keyBlock[blockPos]);
        }
        return data;
    }

    private static class AssemblyCache
    {
        /// <summary>
        /// The ordinal comparer makes resource names match case-sensitively.
        /// </summary>
        internal static readonly System.Collections.Generic.Dictionary<string, Assembly> LoadedAssemblies = new System.Collections.Generic.Dictionary<string, Assembly>(System.StringComparer.Ordinal);
    }

    private partial struct AssemblyIdentity
    {
        public System.Version Version;
        public string Name;
        public string Culture;
        public string PublicKeyToken;

        /// <summary>
        /// Any component without a recognized prefix overwrites Name, so the last such component
        /// wins. A malformed Version value throws.
        /// </summary>
        internal AssemblyIdentity(string fullName)
        {
            Version = new System.Version();
            Name = string.Empty;
            Culture = null;
            PublicKeyToken = null;

            string[] components = fullName.Split(',');
            for (int i = 0; i < components.Length; i++)
            {
                string component = components[i].Trim();

                if (component.StartsWith("Version=", System.StringComparison.Ordinal))
                {
                    Version = new System.Version(component.Substring("Version=".Length));
                    continue;
                }

                if (component.StartsWith(StringTable.Get(-215311782), System.StringComparison.Ordinal))
                {
                    Culture = component.Substring(StringTable.Get(-215311782).Length);
                    if (Culture == StringTable.Get(-215311771))
                    {
                        Culture = null;
                    }
                    continue;
                }

                if (component.StartsWith(StringTable.Get(-215311753), System.StringComparison.Ordinal))
                {
                    PublicKeyToken = component.Substring(StringTable.Get(-215311753).Length);
                    if (PublicKeyToken == StringTable.Get(-215311863))
                    {
                        PublicKeyToken = null;
                    }
                    continue;
                }

                this.Name = component;
            }
        }
    }

    private sealed partial class Rc4KeyScheduler
    {
        int i;
        int j;
        byte[] S = new byte[256];
        /// <summary>
        /// A zero-length key throws DivideByZeroException at i % length.
        /// </summary>
        internal Rc4KeyScheduler(byte[] key)
        {
            int length = key.Length;
            i = 0;
            while (i < 256)
            {
                S[i] = (byte)i;
                ++i;
            }
            i = 0;
            j = 0;
            while (i < 256)
            {
                j = (j + key[i % length] + S[i]) & 255;
                Swap(i, j);
                ++i;
            }
        }
    }
}
