/*
 * Serves database packages to other terminals over the local bus. It either relays calls to the
 * central server through DatabaseClient or builds zips from the Cache folder under
 * DatabaseLocation. Request ids obtained from the central server go into the shared static list,
 * and GetProcessStatus and DownloadFile check that list to decide whether to forward a call or
 * answer from local files. GenerateAllChanges starts a background thread that merges numbered
 * batch folders into Slave-{id}.zip, and signals progress with a marker file in the application
 * base directory that GetProcessStatusFromMaster reads. A downloaded full database is kept as
 * Full-{id}.zip, which GenerateFullDatabase reuses on a master terminal.
 */
namespace Beltaro.OmniPOS.Services.LocalBus
{
    using Beltaro.OmniPOS.ServiceClient;
    using Beltaro.OmniPOS.ServiceClient.Database;
    using Beltaro.OmniPOS.Services.Base;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Web.Http;

    /// <summary>
    /// Api used to handle database operations.
    /// </summary>
    public class DatabaseWebApi : WebApiBase
    {

        /// <summary>
        /// Request ids handed out by the central server, paired with a flag that marks a
        /// full-database build. Shared by all requests through a plain List locked on itself, and
        /// held only in memory, so entries are lost when the process restarts.
        /// </summary>
        private static List<Beltaro.OmniPOS.Tuple<Guid, bool>> requestIdFromOmniList = new List<Beltaro.OmniPOS.Tuple<Guid, bool>>();

        /// <summary>
        /// Generates the full database.
        /// </summary>
        /// <param name="databaseparameters">The database parameters.</param>
        /// <returns>
        /// The database result.
        /// </returns>
        [HttpPost]
        public DatabaseResult GenerateFullDatabase(DatabaseParameters databaseparameters)
        {
            var cacheFolder = OmniConfiguration.DatabaseLocation + "\\Cache";
            FileInfo fiFullZip = null;

            if (Directory.Exists(cacheFolder))
            {
                DirectoryInfo dirInfoLote = null;
                dirInfoLote = new DirectoryInfo(OmniConfiguration.DatabaseLocation + "\\Cache");

                // Takes the first Full-*.zip in the cache. DownloadFile deletes every earlier
                // Full*.zip before it writes a new one.
                fiFullZip = dirInfoLote.GetFiles("Full-*.zip").FirstOrDefault();
            }


            // The central server is asked for a new build when this terminal is not the master,
            // when no cached full zip exists, or when the cached zip was created more than five
            // days ago. In every other case the cached file's id is returned.
            if (!OmniConfiguration.MasterTerminal || fiFullZip is null || fiFullZip.CreationTime < DateTime.Now.AddDays(-5))
            {
                using (DatabaseClient dbClient = new DatabaseClient(OmniConfiguration.UxPrimaryBus,
                                                                    OmniConfiguration.UxUserName,
                                                                    OmniConfiguration.UxPassword,
                                                                    appId: OmniConfiguration.UxAppId))
                {
                    // Recording the id with Second = true makes GetProcessStatus and DownloadFile
                    // forward calls for it to the central server. It also tells DownloadFile to
                    // keep the downloaded bytes as the new Full zip.
                    var databaseResult = dbClient.GenerateFullDatabase(databaseparameters);
                    //cache do request id para possibilitar o download
                    var tuple = new Beltaro.OmniPOS.Tuple<Guid, bool>()
                    {
                        First = databaseResult.RequestId,
                        Second = true
                    };
                    // The list is static and shared by concurrent requests, so every Add, Remove
                    // and read happens under this lock.
                    lock (requestIdFromOmniList)
                    {
                        requestIdFromOmniList.Add(tuple);
                    }

                    return databaseResult;



                }
            }
            else
            {
                // The id is read back from the file name: Substring(5) drops the "Full-" prefix
                // and Replace drops ".zip", so Full-<guid>.zip yields <guid>. A name that is not a
                // GUID makes Guid.Parse throw.
                return new DatabaseResult()
                {
                    Resultado = true,
                    MensagemErro = "",
                    RequestId = Guid.Parse(fiFullZip.Name.Substring(5).Replace(".zip", ""))
                };
            }
        }

        /// <summary>
        /// Gets the process status from master.
        /// </summary>
        /// <param name="requestFileId">The request file id.</param>
        /// <returns>The status result.</returns>
        [HttpGet]
        public StatusResult GetProcessStatusFromMaster(Guid requestFileId)
        {
            var requestFileName = string.Empty;
            var requestFileNameErr = string.Empty;
            var statusProcesso = new StatusResult();

            try
            {
                // Both marker names match those that GenerateAllChanges and GenerateFileToSlave
                // create in the application base directory.
                requestFileName = $"RequestIdFromMaster-{requestFileId.ToString()}.rqst";

                requestFileNameErr = $"Err-RequestIdFromMaster-{requestFileId.ToString()}.rqst";

                // A live marker means the slave zip is still being built, so the status is 0.
                if (File.Exists($"{AppDomain.CurrentDomain.BaseDirectory}{requestFileName}"))
                {
                    statusProcesso.Resultado = true;
                    statusProcesso.StatusProcesso = 0;
                }
                else if (File.Exists($"{AppDomain.CurrentDomain.BaseDirectory}{requestFileNameErr}"))
                {
                    // The Err- file is the marker that GenerateFileToSlave renames when it fails,
                    // reported as -1.
                    statusProcesso.Resultado = false;
                    statusProcesso.StatusProcesso = -1;
                    statusProcesso.MensagemErro = "Erro ao gerar o arquivo";
                }
                else {
                    // When neither file exists the build is taken as finished and reported as 1,
                    // which is also the answer for an id that was never issued.
                    statusProcesso.Resultado = true;
                    statusProcesso.StatusProcesso = 1;
                }
            }
            catch (Exception ex)
            {
                statusProcesso.Resultado = false;
                statusProcesso.MensagemErro = ex.Message;
            }

            return statusProcesso;
        }

        /// <summary>
        /// Generates all changes.
        /// </summary>
        /// <param name="databaseparameters">The database parameters.</param>
        /// <returns>
        /// The database result.
        /// </returns>
        [HttpPost]
        public DatabaseResult GenerateAllChanges(DatabaseParameters databaseparameters)
        {
            // This is the reply when no batch folder matches: success with an empty RequestId,
            // later flagged MasterHasNoLote.
            var result = new DatabaseResult() { Resultado = true, MensagemErro = "", RequestId = Guid.Empty };
            Thread thread = null;

            try
            {
                var cacheFolder = OmniConfiguration.DatabaseLocation + "\\Cache";

                if (!Directory.Exists(cacheFolder))
                {
                    Directory.CreateDirectory(cacheFolder);
                }

                var requestId = Guid.NewGuid();

                // Slave zips whose creation time is at least one day old are deleted before a new
                // one is built.
                var cutDate = DateTime.Now.AddDays(-1);
                var oldFiles = new DirectoryInfo(cacheFolder)
                        .GetFiles(searchPattern: "Slave-*.zip")
                        .Where(t => t.CreationTime <= cutDate)
                        .ToList();

                if (oldFiles != null && oldFiles.Count > 0)
                {
                    foreach (var file in oldFiles)
                    {
                        file.Delete();
                    }
                }

                DirectoryInfo dirInfoLote = null;
                dirInfoLote = new DirectoryInfo(cacheFolder);
                // Batch folders are named by number; a name that does not parse counts as 0.
                // Ordering is by the parsed batch number.
                var lotes = dirInfoLote.EnumerateDirectories()
                    .Where(dir => TryParseString(dir.Name) >= databaseparameters.CurrentBatchLoja)
                    .OrderBy(it => TryParseString(it.Name)).ToArray();


                // A build starts only if a folder name equals CurrentBatchLoja as printed. For
                // batch 7, a folder "7" qualifies, but "007" does not, even though it parses to 7
                // and is in lotes.
                if (lotes != null && lotes.Count(it => it.Name == databaseparameters.CurrentBatchLoja.ToString()) > 0)
                {
                    // The marker is created before the thread starts, so a status poll right after
                    // this call already sees the build as running (status 0).
                    using (File.Create($"{AppDomain.CurrentDomain.BaseDirectory}RequestIdFromMaster-{requestId.ToString()}.rqst"))
                    {
                    }

                    // The response returns before the zip exists, so callers poll with the
                    // returned RequestId.
                    thread = new Thread(() => GenerateFileToSlave(requestId, cacheFolder, lotes));

                    thread.Start();

                    result = new DatabaseResult()
                    {
                        Resultado = true,
                        MensagemErro = "",
                        RequestId = requestId
                    };
                }
                else {
                    // Resultado stays true and RequestId stays Guid.Empty.
                    result.MasterHasNoLote = true;
                }
            }
            catch (Exception ex)
            {
                // Only a thread that was already created is aborted, and the reply carries the
                // full exception message chain.
                thread?.Abort();
                thread = null;

                result = new DatabaseResult()
                {
                    Resultado = false,
                    MensagemErro = "Erro durante a atualização. Erro: " + ex.GetCompleteExceptionMessage(),
                    RequestId = Guid.Empty
                };
            }

            return result;
        }

        /// <summary>
        /// Sets the current database version.
        /// </summary>
        /// <param name="storeId">The store id.</param>
        /// <param name="currentVersion">The current version.</param>
        /// <returns>The database result.</returns>
        [HttpGet]
        public DatabaseResult SetCurrentDatabaseVersion(int storeId, int currentVersion)
        {
            return new DatabaseResult() { Resultado = true };
        }

        /// <summary>
        /// Gets the process status.
        /// </summary>
        /// <param name="requestId">The request identifier.</param>
        /// <returns>
        /// The status result.
        /// </returns>
        [HttpGet]
        public StatusResult GetProcessStatus(Guid requestId)
        {
            StatusResult result = new StatusResult();

            bool fromOmni;
            // The lock keeps this read consistent with Add and Remove running in other requests.
            lock (requestIdFromOmniList)
            {
                fromOmni = requestIdFromOmniList.Count(it => it.First == requestId) > 0;
            }
            if (requestIdFromOmniList != null && fromOmni)
            {
                DatabaseClient dbClient = new DatabaseClient(OmniConfiguration.UxPrimaryBus,
                                OmniConfiguration.UxUserName,
                                OmniConfiguration.UxPassword,
                                appId: OmniConfiguration.UxAppId);

                // Ids that came from the central server get their status from it.
                result = dbClient.GetProcessStatus(requestId);
            }

            else
            {

                DirectoryInfo dirInfoLote = null;
                dirInfoLote = new DirectoryInfo(OmniConfiguration.DatabaseLocation + "\\Cache");

                // All other ids are looked up in the local cache, where the pattern matches
                // Slave-{id}.zip and Full-{id}.zip alike.
                var files = dirInfoLote.GetFiles($"*-{requestId.ToString()}*.zip");


                var numberOfFiles = files.Count();

                // The result is done (1) once any matching zip exists and -1 otherwise. The slave
                // zip is written only at the end of GenerateFileToSlave, so a local build still
                // running also reads as -1 here.
                result.Resultado = numberOfFiles > 0;
                result.MensagemErro = "";
                result.StatusProcesso = numberOfFiles > 0 ? 1 : -1;
                // Both timestamps are set to the time of this call.
                result.DataHoraInicio = DateTime.Now;
                result.DataHoraFim = DateTime.Now;
            }


            return result;

        }

        /// <summary>
        /// Downloads the file.
        /// </summary>
        /// <param name="requestId">The request identifier.</param>
        /// <returns>
        /// The download file result.
        /// </returns>
        [HttpGet]
        public DownloadFileResult DownloadFile(Guid requestId)
        {
            DownloadFileResult result;

            var cacheFolder = OmniConfiguration.DatabaseLocation + "\\Cache";

            if (!Directory.Exists(cacheFolder))
            {
                Directory.CreateDirectory(cacheFolder);
            }

            result = new DownloadFileResult();

            bool fromOmni;
            lock (requestIdFromOmniList)
            {
                fromOmni = requestIdFromOmniList.Count(it => it.First == requestId) > 0;
            }
            if (requestIdFromOmniList != null && fromOmni)
            {

                DatabaseClient dbClient = new DatabaseClient(OmniConfiguration.UxPrimaryBus,
                                OmniConfiguration.UxUserName,
                                OmniConfiguration.UxPassword,
                                appId: OmniConfiguration.UxAppId);

                // For a central-server id, the file bytes are fetched from the central server.
                result = dbClient.DownloadFile(requestId);

                // With no content the id stays in the list, so a later call for it is forwarded
                // again.
                if (result.ConteudoArquivo == null)
                {
                    result.Resultado = false;
                    result.MensagemErro = "Arquivo não encontrado";
                    return result;
                }

                Beltaro.OmniPOS.Tuple<Guid, bool> tuple;
                // Once the file has arrived, the id is removed, so later calls for it use the
                // local-cache branch.
                lock (requestIdFromOmniList)
                {
                    tuple = requestIdFromOmniList.Where(it => it.First == requestId).FirstOrDefault();
                    requestIdFromOmniList.Remove(tuple);
                }

                // Only full-database requests (Second = true) are written to disk.
                if (tuple != null && tuple.Second)
                {
                    if (!Directory.Exists(cacheFolder))
                    {
                        Directory.CreateDirectory(cacheFolder);
                    }

                    string path = cacheFolder + "\\" + $"Full-{requestId}.zip";

                    var dirinfoLote = new DirectoryInfo(cacheFolder);
                    // Every earlier Full*.zip is deleted first, leaving the single file that
                    // GenerateFullDatabase serves for up to five days.
                    var oldFiles = dirinfoLote.GetFiles(searchPattern: "Full*.zip");

                    foreach (var file in oldFiles)
                    {
                        file.Delete();
                    }


                    File.WriteAllBytes(path, result.ConteudoArquivo);

                }

            }
            else {

                var dirinfoLote = new DirectoryInfo(cacheFolder);
                var files = dirinfoLote.GetFiles(searchPattern: $"*-{requestId.ToString()}*.zip");

                result.Resultado = true;
                result.MensagemErro = "";

                if (files.Length == 0)
                {
                    result.Resultado = false;
                    result.MensagemErro = "Arquivo não encontrado";
                }
                else
                {
                    // The first matching zip is read whole into memory.
                    result.ConteudoArquivo = File.ReadAllBytes(files.First().FullName);
                }
            }

            return result;

        }

        /// <summary>
        /// Deletes the slave file.
        /// </summary>
        /// <param name="requestId">The request identifier.</param>
        /// <returns>
        /// The status result.
        /// </returns>
        [HttpGet]
        public StatusResult DeleteSlaveFile(Guid requestId)
        {
            StatusResult result = new StatusResult() { Resultado = true };

            try
            {
                var dirinfoLote = new DirectoryInfo(OmniConfiguration.DatabaseLocation + "\\Cache");
                // A missing file still returns Resultado true. Only an exception reports false.
                var file = dirinfoLote.GetFiles($"Slave-{requestId}.zip").FirstOrDefault();

                if (file != null)
                {
                    file.Delete();

                    result.Resultado = true;
                    result.MensagemErro = string.Empty;
                }

                return result;
            }
            catch (Exception ex)
            {
                result.Resultado = false;
                result.MensagemErro = ex.Message;
                return result;
            }
        }

        /// <summary>
        /// Are the downloads database in process.
        /// </summary>
        /// <returns>The value if process is in progress or not.</returns>
        [HttpGet]
        public bool DownloadDatabaseInProcess()
        {
            // Returns true while either the download flag or the upload flag on OmniServiceBase is
            // set.
            return OmniServiceBase.DownloadDatabaseInProgress || OmniServiceBase.UploadInProgress;
        }

        private int TryParseString(string content)
        {
            int result;

            // Any text that int.TryParse rejects, such as "abc", becomes 0.
            if (!int.TryParse(content, out result))
            {
                result = 0;
            }

            return result;
        }

        /// <summary>
        /// Runs on the thread that GenerateAllChanges starts. It extracts each batch's Change zip
        /// into a temp folder named after requestId, repacks the SQL files into
        /// Slave-{requestId}.zip, and then deletes the marker to signal completion. On failure the
        /// marker becomes the Err- file instead.
        /// </summary>
        private void GenerateFileToSlave(Guid requestId, string cacheFolder, DirectoryInfo[] lotes)
        {
            var zipFileName = string.Empty;

            zipFileName = $"Slave-{requestId}.zip";

            var fileName = $"RequestIdFromMaster-{requestId.ToString()}.rqst";

            var requestFileName = $"{AppDomain.CurrentDomain.BaseDirectory}{fileName}";

            var dbTempPath = cacheFolder + "\\" + requestId.ToString();

            try
            {
                // Removes GUID-named temp folders and .tmp files that are at least 24 hours old
                // before this build adds its own.
                CleanCacheFolder(cacheFolder);

                // The marker is created again; File.Create truncates it if it already exists.
                using (File.Create(requestFileName))
                {
                }

                // A temp folder left over for this same id is cleared so that stale SQL files do
                // not enter the zip.
                if (Directory.Exists(dbTempPath))
                {
                    Directory.Delete(dbTempPath, true);
                }

                DirectoryInfo dirInfoLote1 = null;
                dirInfoLote1 = new DirectoryInfo(cacheFolder);
                // Loose Database*.sql files in the cache root are deleted. GetFiles is not
                // recursive, so the temp subfolder is untouched.
                var databaseFiles = dirInfoLote1.GetFiles("Database*.sql");

                foreach (var file in databaseFiles)
                {
                    file.Delete();
                }

                foreach (var lote in lotes)
                {
                    // Only the first Change-*.zip in a batch folder is used, and folders without
                    // one are skipped.
                    var zip = lote.GetFiles("Change-*.zip").FirstOrDefault();

                    if (zip != null)
                    {
                        using (var archive = Ionic.Zip.ZipFile.Read(zip.DirectoryName + "\\" + zip.Name))
                        {
                            foreach (var entry in archive.ToList())
                            {
                                // Each entry is renamed to a timestamp with ten-thousandths of a
                                // second. The loop retries until the name is free in the temp
                                // folder, so entries from different batches cannot overwrite each
                                // other.
                                var entryName = "Database_" + DateTime.Now.ToString("yyyyMMddHHmmssffff") + ".sql";
                                while (File.Exists(Path.Combine(dbTempPath, entryName)))
                                {
                                    entryName = "Database_" + DateTime.Now.ToString("yyyyMMddHHmmssffff") + ".sql";
                                }
                                entry.FileName = entryName;
                                entry.Extract(dbTempPath, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
                            }
                        }

                        Thread.Sleep(1000);
                    }
                }

                // The temp folder exists only if some entry was extracted. Without it, GetFiles
                // throws and the run ends in the error branch.
                var files = new DirectoryInfo(dbTempPath).GetFiles(searchPattern: "Database*.sql").Select(it => it.FullName).ToArray();

                using (var zip = new Ionic.Zip.ZipFile(cacheFolder + "\\" + zipFileName))
                {
                    zip.CompressionLevel = Ionic.Zlib.CompressionLevel.BestCompression;
                    // A threshold of -1 turns off DotNetZip's parallel deflate. AddFiles with
                    // false and "" puts the files at the archive root without their folder paths.
                    zip.ParallelDeflateThreshold = -1;
                    zip.AddFiles(files, false, "");

                    zip.Save();
                }

                // The temp folder goes first and the marker last, so GetProcessStatusFromMaster
                // reports 1 only after the zip is saved.
                Directory.Delete(dbTempPath, true);

                if (File.Exists(requestFileName))
                    File.Delete(requestFileName);
            }
            catch (Exception ex)
            {
                // The error is written only if the marker exists.
                if (File.Exists(requestFileName))
                {
                    // The error text is written into the marker, which is then renamed with the
                    // Err- prefix that GetProcessStatusFromMaster reports as -1.
                    File.WriteAllText(requestFileName, ex.Message + "\r\n\r\n" + ex.InnerException?.Source);
                    File.Move(requestFileName, $"{AppDomain.CurrentDomain.BaseDirectory}Err-{fileName}");
                }
            }
        }

        /// <summary>
        /// Deletes cache subfolders whose last path segment parses as a GUID, plus top-level *.tmp
        /// files, each only when its creation time is 24 hours or more ago. A numeric batch folder
        /// such as "12" does not parse as a GUID and is kept.
        /// </summary>
        private void CleanCacheFolder(string cacheFolder)
        {
            string[] directories = Directory.GetDirectories(cacheFolder);
            FileInfo[] files = new DirectoryInfo(cacheFolder).GetFiles("*.tmp");

            if (directories.Length > 0)
            {
                Guid requestId = Guid.Empty;

                foreach (string directory in directories)
                {
                    // The folder name is the text after the last backslash of the full path.
                    if (Guid.TryParse(directory.Split('\\')[directory.Split('\\').Length - 1], out requestId))
                    {
                        if (Directory.Exists(directory))
                        {
                            DirectoryInfo dirInfo = new DirectoryInfo(directory);

                            TimeSpan diferenca = DateTime.Now - dirInfo.CreationTime;
                            if (diferenca.TotalHours >= 24)
                            {
                                Directory.Delete(directory, true);
                            }

                        }
                    }
                }
            }

            if (files.Count() > 0)
            {
                foreach (FileInfo file in files)
                {
                    TimeSpan diferenca = DateTime.Now - file.CreationTime;

                    if (diferenca.TotalHours >= 24)
                        File.Delete(file.FullName);
                }
            }
        }

    }
}
