/*
 * Wraps database generation, version and status calls on DatabaseWebAPI, and downloads a generated
 * database file for local extraction. Each service method builds a DatabaseWebAPI from this
 * client's address and credentials and returns its result. On an exception it returns a failed
 * result carrying the complete exception text, logs the call and, in some methods, attaches the
 * service object's OriginalException. DownloadFile records RequestId and works out the local and
 * remote paths for StartDownload. StartDownload resumes an HTTP download into a partial file with
 * retries, renames it and runs an external extractor that reads RequestId. StartDownload failures
 * arrive as exceptions, which DownloadFile turns into a failed result.
 */
using Beltaro.OmniPOS.Base;
using Beltaro.OmniPOS.ServiceClient.Database;
using Beltaro.OmniPOS.Services;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Threading;
using Timer = System.Timers.Timer;

namespace Beltaro.OmniPOS.ServiceClient
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class DatabaseClient : ClientBase
    {
        /// <summary>
        /// DownloadFile sets this before calling StartDownload, which passes it to the extraction
        /// process, so that order must hold.
        /// </summary>
        private Guid RequestId
        {
            get; set;
        }

        public DatabaseClient()
        {
        }

        public DatabaseClient(string serviceBusAddress, string userName, string password, string appId) : base(serviceBusAddress, userName, password, appId)
        {
        }

        /// <summary>
        /// On failure the message starts with the method name and a line break, and only IdLoja
        /// from the parameters is logged.
        /// </summary>
        public DatabaseResult GenerateFullDatabase(DatabaseParameters dataBaseParameters)
        {
            DatabaseResult result = new DatabaseResult { Resultado = true, MensagemErro = "" };

            try
            {
                DatabaseWebAPI service = new DatabaseWebAPI(ServiceBusAddress, UserName, Password, AppId);
                result = service.GenerateFullDatabase(dataBaseParameters);
            }
            catch (Exception ex)
            {
                result.Resultado = false;
                result.MensagemErro = "Método: GenerateFullDatabase:\r\n" + ex.GetCompleteExceptionMessage();
                Logging.Write(Logging.Event.BusinessException, ex, methodParameters: new ParameterHashLog(null, () => dataBaseParameters.IdLoja), databaseLoggin: EnableLogDatabase);
                return result;
            }
            return result;
        }

        public DatabaseResult GenerateAllChanges(DatabaseParameters dataBaseParameters)
        {
            DatabaseResult result = new DatabaseResult { Resultado = true, MensagemErro = "" };
            // Built outside the try, so an exception from the constructor reaches the caller
            // instead of becoming a failed result. GetProcessStatus, GetProcessStatusFromMaster
            // and DeleteSlaveFile do the same.
            DatabaseWebAPI databaseWebApi = new DatabaseWebAPI(ServiceBusAddress, UserName, Password, AppId);
            try
            {
                result = databaseWebApi.GenerateAllChanges(dataBaseParameters);
            }
            catch (Exception ex)
            {
                result.Resultado = false;
                result.MensagemErro = "Método: GenerateAllChanges" + ex.GetCompleteExceptionMessage();
                result.OriginalException = databaseWebApi.OriginalException;
                Logging.Write(Logging.Event.BusinessException, ex, methodParameters: new ParameterHashLog(null, () => dataBaseParameters.IdLoja
                                                                                                          , () => dataBaseParameters.CurrentBatch
                                                                                                          , () => dataBaseParameters.CurrentDateTime),
                                                                   databaseLoggin: EnableLogDatabase);
                return result;
            }
            return result;
        }

        public DatabaseResult SetCurrentDatabaseVersion(int storeId, int currentVersion)
        {
            DatabaseResult result = new DatabaseResult { Resultado = true, MensagemErro = "" };

            try
            {
                DatabaseWebAPI service = new DatabaseWebAPI(ServiceBusAddress, UserName, Password, AppId);
                result = service.SetCurrentDatabaseVersion(storeId, currentVersion);
            }
            catch (Exception ex)
            {
                result.Resultado = false;
                result.MensagemErro = "Método: SetCurrentDatabaseVersion" + ex.GetCompleteExceptionMessage();
                Logging.Write(Logging.Event.BusinessException, ex, methodParameters: new ParameterHashLog(null, () => storeId, () => currentVersion), databaseLoggin: EnableLogDatabase);
                return result;
            }
            return result;
        }

        public StatusResult GetProcessStatus(Guid requestId)
        {
            StatusResult result = new StatusResult { Resultado = true, MensagemErro = "" };

            DatabaseWebAPI databaseWebApi = new DatabaseWebAPI(ServiceBusAddress, UserName, Password, AppId);

            try
            {
                result = databaseWebApi.GetProcessStatus(requestId);
            }
            catch (Exception ex)
            {
                result.Resultado = false;
                result.MensagemErro = "Método: GetProcessStatus" + ex.GetCompleteExceptionMessage();
                result.OriginalException = databaseWebApi.OriginalException;
                Logging.Write(Logging.Event.BusinessException, ex, methodParameters: new ParameterHashLog(null, () => requestId), databaseLoggin: EnableLogDatabase);

                return result;
            }

            return result;
        }

        /// <summary>
        /// Same as GetProcessStatus, but it calls the master-side status operation and its failure
        /// message has no method-name prefix.
        /// </summary>
        public StatusResult GetProcessStatusFromMaster(Guid requestId)
        {
            StatusResult result = new StatusResult { Resultado = true, MensagemErro = "" };

            DatabaseWebAPI databaseWebApi = new DatabaseWebAPI(ServiceBusAddress, UserName, Password, AppId);

            try
            {
                result = databaseWebApi.GetProcessStatusFromMaster(requestId);
            }
            catch (Exception ex)
            {
                result.Resultado = false;
                result.MensagemErro = ex.GetCompleteExceptionMessage();
                result.OriginalException = databaseWebApi.OriginalException;
                Logging.Write(Logging.Event.BusinessException, ex, methodParameters: new ParameterHashLog(null, () => requestId), databaseLoggin: EnableLogDatabase);
                return result;
            }

            return result;
        }

        /// <summary>
        /// Returns from inside the try on success; a failure gets the same unprefixed handling as
        /// GetProcessStatusFromMaster.
        /// </summary>
        public StatusResult DeleteSlaveFile(Guid requestId)
        {
            StatusResult result = new StatusResult { Resultado = true, MensagemErro = "" };

            DatabaseWebAPI databaseWebApi = new DatabaseWebAPI(ServiceBusAddress, UserName, Password, AppId);

            try
            {
                result = databaseWebApi.DeleteSlaveFile(requestId);
                return result;
            }
            catch (Exception ex)
            {
                result.Resultado = false;
                result.MensagemErro = ex.GetCompleteExceptionMessage();
                result.OriginalException = databaseWebApi.OriginalException;
                Logging.Write(Logging.Event.BusinessException, ex, methodParameters: new ParameterHashLog(null, () => requestId), databaseLoggin: EnableLogDatabase);
                return result;
            }
        }

        /// <summary>
        /// Exceptions from StartDownload, including the one thrown after all download or extraction
        /// retries, are caught here and reported with ex.Message only, without logging.
        /// </summary>
        public DownloadFileResult DownloadFile(Guid requestId)
        {
            #region Inicialização

            DownloadFileResult result = new DownloadFileResult
            {
                Resultado = true,
                MensagemErro = string.Empty
            };

            try
            {
                // Example: requestId G gives DatabaseLocation plus \Slave-G.json, and the download
                // is first written to that name with .partSlave appended.
                string destinationPath = OmniConfiguration.DatabaseLocation + "\\Slave-" + requestId.ToString() + ".json";
                RequestId = requestId;

                string targetSuffix = destinationPath.Split(new char[] { '\\' }).Last();
                string target = destinationPath + ".partSlave";

                //incluido para evitar arquivos corrompidos mantidos na pasta caso acontece a interrupção do processo.
                if (File.Exists(target))
                    File.Delete(target);

                // A slash is added only when UxPrimaryBus lacks a trailing one, so either form
                // gives exactly one slash before the api path.
                string source = OmniConfiguration.UxPrimaryBus + (OmniConfiguration.UxPrimaryBus.EndsWith("/") ? string.Empty : "/") + "api/DatabaseWebAPI/DownloadFile?requestId=" + requestId.ToString();

                FileInfo tempFile = new FileInfo(target);
                // Any partial file was deleted just above, so tempFile.Exists is false and the
                // first request starts at byte 0.
                long range = !tempFile.Exists ? 0 : tempFile.Length;

                #endregion Inicialização

                result = this.StartDownload(range, source, target, destinationPath);
            }
            catch (Exception ex)
            {
                result.Resultado = false;
                result.MensagemErro = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Loops until extraction succeeds. The inner loop downloads, retrying up to five times,
        /// then the file is renamed and handed to the extractor. An extraction failure resets the
        /// download retry count and repeats the whole download, for at most five extraction
        /// attempts.
        /// </summary>
        private DownloadFileResult StartDownload(long range, string source, string target, string destinationPath)
        {
            int maximumCount = 5;
            int actualCount = 0, actualCountCriar = 0;

            bool error = true;
            bool coutinueExtractDatabase = true;

            bool originalExist = File.Exists(OmniConfiguration.DatabaseFile);
            DownloadFileResult result = new DownloadFileResult { Resultado = false };

            while (coutinueExtractDatabase)
            {
                #region Primeira parte do arquivo

                //alterado para evitar a concatenação do arquivo caso a descompactação tenha dado erro na ultima execuçao
                while (error)
                {
                    try
                    {
                        double expectedReadings = 0;
                        long counter = 0;

                        // On a retry, or when a start offset was passed in, the offset is re-read
                        // from the partial file's length. Example: an attempt that wrote 51,200
                        // bytes before failing makes the next request ask for bytes from offset
                        // 51,200 onward.
                        if (range > 0 || actualCount > 0)
                        {
                            var tempFile = new FileInfo(target);
                            range = !tempFile.Exists ? 0 : tempFile.Length;
                        }

                        ClientApiController clientApiController = new ClientApiController(source, OmniConfiguration.UxUserName, OmniConfiguration.UxPassword, OmniConfiguration.UxAppId, OmniConfiguration.UxSecondBus, true);                    
                        clientApiController.LoadAuthenticationHeaders(true);                                      
                        var webRequest = clientApiController._HttpWebRequest;
                        webRequest.AddRange(range);
                        
                        webRequest.ReadWriteTimeout = 120000; //Tempo de timeout de leitura, em milissegundos.

                        // GetResponse throws a WebException for error statuses and network
                        // failures, which lands in the retry catch below.
                        using (WebResponse response = webRequest.GetResponse())
                        using (Stream responseStream = response.GetResponseStream())
                        {
                            // A response that is not partial content carries the whole file, so
                            // the partial file is removed to keep bytes from being appended twice.
                            if (((HttpWebResponse)response).StatusCode != HttpStatusCode.PartialContent)
                            {
                                File.Delete(target);
                            }

                            expectedReadings = response.ContentLength / (5 * 1024d) / 100d;

                            // Append mode places a resumed range after the bytes already on disk.
                            // After a full-content response the file was deleted above, so Append
                            // starts a new one.
                            using (FileStream localDestination = new FileStream(target, FileMode.Append, FileAccess.Write, FileShare.ReadWrite))
                            {
                                while (true)
                                {
                                    counter += 1;
                                    if (counter >= expectedReadings)
                                    {
                                        counter = 0;
                                    }

                                    // Copies 5 KB chunks until Read returns 0 at end of stream.
                                    // Flushing each chunk keeps the file length equal to the bytes
                                    // received, which is the offset a retry resumes from.
                                    var byteBuffer = new byte[5 * 1024];
                                    int bufferSize = responseStream.Read(byteBuffer, 0, byteBuffer.Length);
                                    if (bufferSize == 0)
                                        break;

                                    localDestination.Write(byteBuffer, 0, bufferSize);
                                    localDestination.Flush();
                                }
                            }
                        }

                        error = false;
                    }
                    catch (Exception ex)
                    {
                        // Trace: failures 1 to 5 each wait 10 seconds and retry. The sixth makes
                        // actualCount 6, above maximumCount, and the exception leaves
                        // StartDownload.
                        actualCount += 1;
                        if (actualCount > maximumCount)
                        {
                            error = false;
                            throw ex;
                        }
                        Thread.Sleep(new TimeSpan(0, 0, 10));
                    }
                }

                #endregion Primeira parte do arquivo

                #region Segunda parte do arquivo

                //Mover o arquivo para o target executar a reconstrução do database
                result = new DownloadFileResult { Resultado = true, MensagemErro = string.Empty };

                /********************* Comum ao Desktop e Linux - Início *****************/
                if (File.Exists(destinationPath))
                {
                    // The old destination is removed first because File.Move fails when the
                    // destination already exists.
                    File.Delete(destinationPath);
                }
                File.Move(target, destinationPath);
                /********************* Comum ao Desktop e Linux - Fim *****************/

                /********************* Desktop - Inicio *****************/
                if (result.Resultado)
                {
                    try
                    {
                        using (Process extractDatabase = new Process())
                        {
                            extractDatabase.StartInfo.FileName = AppDomain.CurrentDomain.BaseDirectory + "Beltaro.OmniPOS.Service.ExtractDatabase.exe";
                            // In order, the arguments are whether DatabaseFile existed when
                            // StartDownload began, a literal 0, RequestId and true; the bool
                            // values format as True or False.
                            extractDatabase.StartInfo.Arguments = String.Format("{0} {1} {2} {3}", originalExist, 0, RequestId, true);
                            extractDatabase.StartInfo.UseShellExecute = false;
                            extractDatabase.StartInfo.RedirectStandardOutput = true;
                            extractDatabase.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                            extractDatabase.StartInfo.CreateNoWindow = false;
                            extractDatabase.Start();

                            // Output is read to the end before WaitForExit, the order that avoids
                            // a deadlock when the child fills the redirected output pipe.
                            string output = extractDatabase.StandardOutput.ReadToEnd();
                            extractDatabase.WaitForExit();

                            // Only a negative exit code counts as failure. The captured output
                            // becomes the exception message, and the catch below counts it toward
                            // the extraction retries.
                            if (extractDatabase.ExitCode < 0)
                            {
                                throw new Exception(output);
                            }
                        }

                        // break leaves the outer loop at once, but the finally block still runs
                        // first and deletes the downloaded file.
                        coutinueExtractDatabase = false;
                        break;
                    }
                    catch (Exception ex2)
                    {
                        // Trace: extraction failures 1 to 4 set error and reset actualCount.
                        // Because the partial file was moved away, the next download starts again
                        // at byte 0 with a fresh retry budget. The fifth failure rethrows.
                        actualCountCriar += 1;
                        error = true;
                        actualCount = 0;
                        if (actualCountCriar > 4)
                        {
                            throw ex2;
                        }
                    }
                    finally
                    {
                        // Runs on success and failure alike, so the downloaded json never stays in
                        // DatabaseLocation after an extraction attempt.
                        File.Delete(destinationPath);
                    }
                }

                #endregion Segunda parte do arquivo
                /********************* Desktop - Fim *****************/
            }

            // Reached only through the break after a successful extraction, so this is the success
            // result; every failure leaves as an exception.
            return result;
        }
    }
}
