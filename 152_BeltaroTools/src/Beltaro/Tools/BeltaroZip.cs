using System.IO;
using System.IO.Compression;
using System.Text;

namespace Beltaro.Tools
{
    /// <summary>
    /// A zip made in memory for a client to download: files taken from disk under their own names and texts under the
    /// names given; GetZipBytes gives the archive.
    /// </summary>
    public class BeltaroZip
    {
        private readonly MemoryStream _Stream = new MemoryStream();
        private readonly ZipArchive _Archive;

        public BeltaroZip()
        {
            _Archive = new ZipArchive(_Stream, ZipArchiveMode.Create, true);
        }

        public void AddFile(string path)
        {
            _Archive.CreateEntryFromFile(path, Path.GetFileName(path));
        }

        public void AddStringContent(string name, string content)
        {
            var entry = _Archive.CreateEntry(name);
            using (var writer = new StreamWriter(entry.Open(), new UTF8Encoding(false)))
                writer.Write(content);
        }

        public byte[] GetZipBytes()
        {
            _Archive.Dispose();
            return _Stream.ToArray();
        }
    }
}
