/*
 * Wraps the DotNetZip library to build and read ZIP archives that hold one named entry. The four
 * compress methods share one recipe: a fresh ZipFile, best compression, parallel deflate turned
 * off, one entry added from a string or byte array, then a save to a path or to memory. The
 * extract side reads an archive from a path, a byte array or a string. It either unpacks every
 * entry into a folder or returns only the first entry as text or bytes. No state is kept between
 * calls.
 */
namespace SolsaDex.Tools.Compression
{
    using System.IO;
    using System.Linq;
    using System.Text;
    using Ionic.Zip;

    /// <summary>
    /// Esta classe administra o sistema de compressão da Beltaro
    /// </summary>
    public static class Zip
    {
            /// <summary>
            /// Comprime o conteúdo para dentro de um arquivo
            /// </summary>
            /// <param name="content">Conteúdo a ser comprimido</param>
            /// <param name="fileName">Arquivo de destino</param>
            /// <param name="entryName">Nome da Entrada a ser inserida</param>
            public static void CompressToFile(
                                              string content, 
                                              string fileName,
                                              string entryName)
            {
                // Each call builds its own ZipFile, so the archive never holds more than the one
                // entry added below.
                using (var zip = new ZipFile())
                {
                    using (var compressedFileStream = new MemoryStream())
                    {
                        // BestCompression trades speed for size; the setting is repeated in every
                        // compress method, so changing it here changes only this overload.
                        zip.CompressionLevel = Ionic.Zlib.CompressionLevel.BestCompression;
                        // A threshold of -1 turns off DotNetZip's parallel deflate, so the entry
                        // is compressed on the calling thread.
                        zip.ParallelDeflateThreshold = -1;
                        // The entry name becomes the file name shown inside the archive; with this
                        // string overload the library encodes the text itself.
                        zip.AddEntry(entryName, content);
                        // The archive is written straight to the path in fileName.
                        zip.Save(fileName);
                    }
                }
            }

            /// <summary>
            /// Comprime o conteúdo para dentro de um arquivo
            /// </summary>
            /// <param name="content">Conteúdo a ser comprimido</param>
            /// <param name="fileName">Arquivo de destino</param>
            /// <param name="entryName">Nome da Entrada a ser inserida</param>
            public static void CompressToFile(
                                              byte[] content, 
                                              string fileName,
                                              string entryName)
            {
                // Same steps as the string overload, but the bytes are stored exactly as given,
                // with no text encoding.
                using (var zip = new ZipFile())
                {
                    using (var compressedFileStream = new MemoryStream())
                    {
                        zip.CompressionLevel = Ionic.Zlib.CompressionLevel.BestCompression;
                        zip.ParallelDeflateThreshold = -1;
                        zip.AddEntry(entryName, content);
                        zip.Save(fileName);
                    }
                }
            }

            /// <summary>
            /// Comprime o conteúdo em memória
            /// </summary>
            /// <param name="content">Conteúdo a ser comprimido</param>
            /// <param name="entryName">Nome da Entrada a ser inserida</param>
            public static byte[] Compress(
                                              string content, 
                                              string entryName)
            {
                // Builds the archive in memory instead of on disk; the returned array is a
                // complete ZIP image that the byte-array DescompressFromFile overload can unpack.
                using (var zip = new ZipFile())
                {
                    using (var compressedFileStream = new MemoryStream())
                    {
                        zip.CompressionLevel = Ionic.Zlib.CompressionLevel.BestCompression;
                        zip.ParallelDeflateThreshold = -1;
                        zip.AddEntry(entryName, content);
                        // Save writes the whole archive into the stream before ToArray copies it
                        // out, so the returned array holds the full file, from the entry data to
                        // the central directory.
                        zip.Save(compressedFileStream);
                        return compressedFileStream.ToArray();
                    }
                }
            }

            /// <summary>
            /// Comprime o conteúdo em memória
            /// </summary>
            /// <param name="content">Conteúdo a ser comprimido</param>
            /// <param name="entryName">Nome da Entrada a ser inserida</param>
            public static byte[] Compress(
                                              byte[] content, 
                                              string entryName)
            {
                // Byte-array twin of the in-memory Compress; the stored entry holds content
                // exactly as given.
                using (var zip = new ZipFile())
                {
                    using (var compressedFileStream = new MemoryStream())
                    {
                        zip.CompressionLevel = Ionic.Zlib.CompressionLevel.BestCompression;
                        zip.ParallelDeflateThreshold = -1;
                        zip.AddEntry(entryName, content);
                        zip.Save(compressedFileStream);
                        return compressedFileStream.ToArray();
                    }
                }
            }

            /// <summary>
            /// Descomprime em um diretório
            /// </summary>
            /// <param name="compressedSource">Dados comprimidos</param>
            /// <param name="targetDirectory">Diretório Destino</param>
        public static void DescompressFromFile(
                                             string compressedSource, 
                                             string targetDirectory)
            {

                // In this overload compressedSource is a file path, which ZipFile.Read opens from
                // disk.
                using (ZipFile zip = ZipFile.Read(compressedSource))
                {
                    zip.ParallelDeflateThreshold = -1;
                    // DoNotOverwrite skips any entry whose file already exists in targetDirectory
                    // and leaves that file untouched, unlike the byte-array overload below.
                    zip.ExtractAll(targetDirectory, Ionic.Zip.ExtractExistingFileAction.DoNotOverwrite);
                }
            }

            /// <summary>
            /// Descomprime em um diretório
            /// </summary>
            /// <param name="compressedSource">Dados comprimidos</param>
            /// <param name="targetDirectory">Diretório Destino</param>
        public static void DescompressFromFile(
                                             byte[] compressedSource, 
                                             string targetDirectory,
                                             string password)
        {

            // In this overload compressedSource is the archive itself, wrapped in a MemoryStream
            // so nothing is read from disk.
            using (ZipFile zip = ZipFile.Read(new MemoryStream(compressedSource)))
            {
                // A null or empty password leaves the archive's password unset, so encrypted
                // entries cannot be read.
                if (!string.IsNullOrEmpty(password))
                {
                    zip.Password = password;
                }
                zip.ParallelDeflateThreshold = -1;
                // OverwriteSilently replaces existing files of the same name without raising an
                // error.
                zip.ExtractAll(targetDirectory, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
            }
        }

        /// <summary>
            /// Descomprime a primeira entrada em um texto
            /// </summary>
            /// <param name="compressedSource">Dados comprimidos</param>
        public static string DescompressToXml(string compressedSource)
            {

                // The string is turned back into bytes with code page 1252, so it must have been
                // built from the archive's raw bytes with that same code page.
                using (ZipFile zip = ZipFile.Read(new MemoryStream(System.Text.Encoding.GetEncoding(1252).GetBytes(compressedSource))))
                {
                    using (MemoryStream result = new MemoryStream())
                    {
                        zip.ParallelDeflateThreshold = -1;
                        // Only the first entry is read, matching archives made by Compress; an
                        // archive with no entries makes First throw InvalidOperationException.
                        zip.Entries.First().Extract(result);
                        // The extracted bytes are decoded with Encoding.Default, which need not be
                        // the code page used on the input string.
                        return System.Text.Encoding.Default.GetString(result.ToArray());
                    }
                }
            }

            /// <summary>
            /// Descomprime a primeira entrada em bytes
            /// </summary>
            /// <param name="compressedSource">Dados comprimidos</param>
        public static byte[] DescompressToByte(string compressedSource)
            {
                // Same input rule as DescompressToXml: the string must hold the archive bytes as
                // code page 1252 characters.
                using (ZipFile zip = ZipFile.Read(new MemoryStream(System.Text.Encoding.GetEncoding(1252).GetBytes(compressedSource))))
                {
                    using (MemoryStream result = new MemoryStream())
                    {
                        zip.ParallelDeflateThreshold = -1;
                        zip.Entries.First().Extract(result);
                        // The first entry's bytes are returned as stored, with no text decoding.
                        return result.ToArray();
                    }
                }
            }
    }
}
