using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace Beltaro.Tools
{
    /// <summary>
    /// A zip made in memory from files (kept under their own names) and texts given a name; the services
    /// send it to the client as Base64 (report templates with the assemblies their data sources are in).
    /// </summary>
    public class BeltaroZip
    {
        private readonly List<KeyValuePair<string, byte[]>> _Entries = new List<KeyValuePair<string, byte[]>>();

        public void AddFile(string fileName)
        {
            _Entries.Add(new KeyValuePair<string, byte[]>(Path.GetFileName(fileName), File.ReadAllBytes(fileName)));
        }

        public void AddStringContent(string name, string content)
        {
            _Entries.Add(new KeyValuePair<string, byte[]>(name, Encoding.UTF8.GetBytes(content ?? string.Empty)));
        }

        public byte[] GetZipBytes()
        {
            using (var stream = new MemoryStream())
            {
                using (var zip = new ZipArchive(stream, ZipArchiveMode.Create, true))
                    foreach (var entry in _Entries)
                        using (var target = zip.CreateEntry(entry.Key).Open())
                            target.Write(entry.Value, 0, entry.Value.Length);
                return stream.ToArray();
            }
        }
    }
}
