/*
 * Turns a stored download result into an unpacked package. Execute reads the request's JSON file,
 * writes its byte content as a zip into a cache folder, then unpacks that zip into the database
 * location. IsInsideFolder vets every zip entry before anything is extracted. WriteTrace prints
 * progress only when EnableTrace is set. Set the properties before calling Execute, because they
 * choose the file names and folders.
 */
using Ionic.Zip;
using Beltaro.OmniPOS.ServiceClient.Database;
using Beltaro.OmniPOS.Services;
using Newtonsoft.Json;
using System;
using System.IO;

namespace Beltaro.OmniPOS.Service.ExtractDatabase
{

    public class ExtractDatabase
    {
        /// <summary>
        /// When false, a full package goes into the Cache folder; when true, a change package goes
        /// into a per-version subfolder.
        /// </summary>
        public bool ExistsDatabase { get; set; }

        public int CurrentVersion { get; set; }

        public bool IsFromMaster { get; set; }

        public Guid RequestId { get; set; }

        public bool EnableTrace { get; set; }

        public void Execute()
        {
            try
            {
                var fileName = string.Empty;

                // A master request reads "Slave-<RequestId>.json"; any other request reads
                // "<RequestId>.json".
                if (IsFromMaster)
                    fileName = OmniConfiguration.DatabaseLocation + "\\Slave-" + RequestId + ".json";
                else
                    fileName = OmniConfiguration.DatabaseLocation + "\\" + RequestId + ".json";

                FileInfo fi = new FileInfo(fileName);

                var json = string.Empty;

                using (StreamReader sr = File.OpenText(fileName))
                {
                    json = sr.ReadToEnd();
                }

                WriteTrace("INICIO - Deserializando o arquivo Json");

                var result = JsonConvert.DeserializeObject<DownloadFileResult>(json);

                WriteTrace("FIM - Deserializando o arquivo Json");

                //Montando diretório onde arquivo será depositado, cada versão possui seu diretório espeefico
                string DirectoryZIP = "";

                // Example: with ExistsDatabase false, the zip is
                // Location\Cache\Full-<RequestId>.json.zip. With true and version 7, it is
                // Location\Cache\7\Change-<RequestId>.json.zip. The .json stays in the name
                // because fi.Name keeps its extension.
                DirectoryZIP = string.Format("{0}\\Cache{1}", OmniConfiguration.DatabaseLocation,
                    (!ExistsDatabase)
                        ? ""
                        : "\\" + CurrentVersion.ToString());


                var zipFileName = DirectoryZIP.ToString() + (!ExistsDatabase ? "\\Full-" : "\\Change-") + fi.Name.ToString() + ".zip";

                if (!Directory.Exists(DirectoryZIP))
                {
                    Directory.CreateDirectory(DirectoryZIP);
                }
                else
                {
                    // Only files are deleted, so the full-package Cache folder keeps its version
                    // subfolders.
                    var dir = new DirectoryInfo(DirectoryZIP);
                    FileInfo[] files = dir.GetFiles("*.*");

                    foreach (var item in files)
                        item.Delete();
                }

                WriteTrace("INICIO - Escrevendo os bytes no arquivio");

                File.WriteAllBytes(zipFileName, result.ConteudoArquivo);

                WriteTrace("FIM - Escrevendo os bytes no arquivio");

                // Removed so that a Database.sql from an earlier run does not linger if the new
                // package has none.
                if (File.Exists(OmniConfiguration.DatabaseLocation + "\\Database.sql"))
                {
                    File.Delete(OmniConfiguration.DatabaseLocation + "\\Database.sql");
                }

                WriteTrace("INICIO - Descompactando arquivo");

                using (ZipFile zip = ZipFile.Read(zipFileName))
                {
                    // Every entry is checked before ExtractAll, so one bad entry stops the
                    // extraction with nothing written.
                    foreach (ZipEntry entry in zip)
                    {
                        if (!IsInsideFolder(OmniConfiguration.DatabaseLocation, entry.FileName))
                            throw new InvalidDataException("Entrada de arquivo inválida no pacote: " + entry.FileName);
                    }

                    zip.ExtractAll(OmniConfiguration.DatabaseLocation, ExtractExistingFileAction.OverwriteSilently);
                }
                WriteTrace("FIM - Descompactando arquivo");
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// GetFullPath applies ".." segments. The trailing separator stops a sibling such as
        /// "DbOld" from matching the root "Db". The comparison ignores case. Example: "..\x.sql"
        /// resolves above the root, so the method returns false.
        /// </summary>
        private static bool IsInsideFolder(string baseFolder, string entryName)
        {
            var root = Path.GetFullPath(string.IsNullOrEmpty(baseFolder) ? "." : baseFolder);
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
                root += Path.DirectorySeparatorChar;

            var target = Path.GetFullPath(Path.Combine(root, entryName ?? string.Empty));
            return target.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        public void WriteTrace(string message)
        {
            if (EnableTrace)
            {
                Console.WriteLine(message);
            }
        }
    }
}
