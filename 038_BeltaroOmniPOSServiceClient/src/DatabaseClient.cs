/*
 * Wraps database synchronisation calls and a slave database download. The generation, version and
 * status methods each build a new DatabaseWebAPI from the base-class connection values and forward
 * the call. On an exception they return a logged result with Resultado false and a message.
 * DownloadFile records the request id in RequestId, clears any leftover partial file and builds
 * the download URL. StartDownload then streams the file with HTTP range requests and retries,
 * moves it into place and runs an external extractor that receives RequestId, so RequestId must be
 * set before StartDownload runs.
 */
namespace Beltaro.OmniPOS.ServiceClient
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Net;
    using System.Runtime.InteropServices;
    using System.Diagnostics;
    using System.Threading;

    using Beltaro.OmniPOS.Base.Configuration;
    using Beltaro.OmniPOS.Base.Infrastructure.Log;
    using Beltaro.OmniPOS.ClientTools.Communication.Interface;
    using Beltaro.OmniPOS.Communication;

    using Beltaro.OmniPOS.ServiceClient.Enum;

    using Beltaro.OmniPOS.ServiceClient.Database;
    using Beltaro.OmniPOS.Services;
    using Newtonsoft.Json;

    /// <summary>
    /// AutoDual generates a dual COM interface from the public members, and COM clients create the
    /// class by this ProgId.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("PriviNia.ServiceClient.DatabaseClient")]
    public class DatabaseClient : ClientBase
    {
        /// <summary>
        /// Set by DownloadFile and read only when StartDownload builds the extractor's arguments; a
        /// second DownloadFile on the same instance replaces it.
        /// </summary>
        private Guid RequestId { get; set; }

        public DatabaseClient() : base()
        {
        }

        public DatabaseClient ( string serviceBusAddress, string userName, string password, string appId ) : base ( serviceBusAddress, userName, password, appId)
        {
        }

        public DatabaseResult GenerateFullDatabase ( DatabaseParameters dataBaseParameters )
        {
            // Starts as success; a normal return replaces it with the proxy's result, and the
            // catch only flips this preset to failure.
            DatabaseResult result = new DatabaseResult { Resultado = true, MensagemErro = "" };
            try
            {
                // Built inside the try, so an exception from the proxy constructor also becomes a
                // failed result.
                DatabaseWebAPI databaseProxy = new DatabaseWebAPI(ServiceBusAddress, UserName, Password, AppId);
                result = databaseProxy.GenerateFullDatabase( dataBaseParameters );
            }
            catch ( Exception ex )
            {
                result.Resultado = false;
                result.MensagemErro = "Método: GenerateFullDatabase:\r\n" + ex.GetCompleteExceptionMessage( );
                Logging.Write ( Logging.Event.Error, ex, parameters : ( ) => dataBaseParameters.IdLoja );
                return result;
            }
            return result;
        }

        public DatabaseResult GenerateAllChanges ( DatabaseParameters dataBaseParameters )
        {
            DatabaseResult result = new DatabaseResult { Resultado = true, MensagemErro = "" };
            // Built before the try so the catch can read OriginalException from it; an exception
            // thrown by this constructor is not caught here and reaches the caller.
            DatabaseWebAPI databaseProxy = new DatabaseWebAPI(ServiceBusAddress, UserName, Password, AppId);
            try
            {
                result = databaseProxy.GenerateAllChanges( dataBaseParameters );
            }
            catch ( Exception ex )
            {
                result.Resultado = false;
                result.MensagemErro = "Método: GenerateAllChanges" + ex.GetCompleteExceptionMessage( );
                result.OriginalException = databaseProxy.OriginalException;
                Logging.Write ( Logging.Event.Error, ex, parameters : ( ) => dataBaseParameters.IdLoja,  ( ) => dataBaseParameters.CurrentBatch, ( ) => dataBaseParameters.CurrentDateTime );
                return result;
            }
            return result;
        }

        public DatabaseResult SetCurrentDatabaseVersion ( int storeId, int currentVersion )
        {
            DatabaseResult result = new DatabaseResult { Resultado = true, MensagemErro = "" };
            try
            {
                // Created inside the try, so the catch has no proxy in scope and does not copy
                // OriginalException.
                DatabaseWebAPI databaseProxy = new DatabaseWebAPI(ServiceBusAddress, UserName, Password, AppId);
                result = databaseProxy.SetCurrentDatabaseVersion(storeId, currentVersion);
            }
            catch ( Exception ex )
            {
                result.Resultado = false;
                result.MensagemErro = "Método: SetCurrentDatabaseVersion" + ex.GetCompleteExceptionMessage( );
                Logging.Write ( Logging.Event.Error, ex, parameters : ( ) => storeId, ( ) => currentVersion );
                return result;
            }
            return result;
        }

        public StatusResult GetProcessStatus ( Guid requestId )
        {
            StatusResult result = new StatusResult { Resultado = true, MensagemErro = "" };
            DatabaseWebAPI databaseProxy = new DatabaseWebAPI(ServiceBusAddress, UserName, Password, AppId);
            try
            {
                result = databaseProxy.GetProcessStatus( requestId );
            }
            catch ( Exception ex )
            {
                result.Resultado = false;
                result.MensagemErro = "Método: GetProcessStatus" + ex.GetCompleteExceptionMessage( );
                result.OriginalException = databaseProxy.OriginalException;
                Logging.Write ( Logging.Event.Error, ex, parameters : ( ) => requestId );
                return result;
            }
            return result;
        }

        public StatusResult GetProcessStatusFromMaster ( Guid requestId )
        {
            StatusResult result = new StatusResult { Resultado = true, MensagemErro = "" };
            DatabaseWebAPI databaseProxy = new DatabaseWebAPI(ServiceBusAddress, UserName, Password, AppId);
            try
            {
                // Returns straight from the try; on failure the message has no method-name prefix,
                // unlike the methods above.
                result = databaseProxy.GetProcessStatusFromMaster( requestId );
                return result;
            }
            catch ( Exception ex )
            {
                result.Resultado = false;
                result.MensagemErro = ex.GetCompleteExceptionMessage( );
                result.OriginalException = databaseProxy.OriginalException;
                Logging.Write ( Logging.Event.Error, ex, parameters : ( ) => requestId );
                return result;
            }
        }

        public StatusResult DeleteSlaveFile ( Guid requestId )
        {
            StatusResult result = new StatusResult { Resultado = true, MensagemErro = "" };
            DatabaseWebAPI databaseProxy = new DatabaseWebAPI(ServiceBusAddress, UserName, Password, AppId);

            try
            {
                result = databaseProxy.DeleteSlaveFile( requestId );
                return result;
            }
            catch ( Exception ex )
            {
                result.Resultado = false;
                result.MensagemErro = ex.GetCompleteExceptionMessage( );
                result.OriginalException = databaseProxy.OriginalException;
                Logging.Write ( Logging.Event.Error, ex, parameters : ( ) => requestId );
                return result;
            }
        }

        public DownloadFileResult DownloadFile ( Guid requestId )
        {
            DownloadFileResult result = new DownloadFileResult { Resultado = true, MensagemErro = string.Empty };

            try
            {
                // The finished file lands at DatabaseLocation plus a backslash and
                // Slave-<guid>.json, with the Guid in its default hyphenated form.
                var filePath = OmniConfiguration.DatabaseLocation + "\\Slave-" + requestId.ToString() + ".json";
                // Kept on the instance because StartDownload passes it to the extractor as its
                // third argument.
                RequestId = requestId;
                string targetName = filePath + ".partSlave";

                // A partial file from an earlier call is removed, so this call starts the transfer
                // from byte 0 instead of resuming an old one.
                if ( File.Exists(targetName) )
                {
                    File.Delete(targetName);
                }
                
                // A slash is added only when the primary bus address lacks one, so both forms give
                // a single slash before api/.
                string source = OmniConfiguration.UxPrimaryBus + ( OmniConfiguration.UxPrimaryBus.EndsWith("/") ? string.Empty : "/" ) + "api/DatabaseWebAPI/DownloadFile?requestId=" + requestId;

                var fileInfo = new FileInfo(targetName);               
                result = StartDownload(fileInfo.Exists == false ? 0 : fileInfo.Length, source, targetName, filePath);
            }
            catch ( Exception ex )
            {
                // Also catches failures rethrown by StartDownload once its retries run out; only
                // ex.Message is kept, and nothing is logged here.
                result.Resultado = false;
                result.MensagemErro = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Loops until extraction succeeds. Each pass downloads from the current range into target.
        /// A completed stream is moved to destinationPath and handed to the extractor. A failed
        /// download is retried after 10 seconds, and the sixth failure in a round is rethrown. An
        /// extraction failure resets that count and downloads the whole file again; the fifth
        /// extraction failure is rethrown. downloadCompleted starts true and becomes false once a
        /// stream has been read to its end. downloadCompleteOrTimeOut stays true until the
        /// extractor exits without error.
        /// </summary>
        private DownloadFileResult StartDownload ( long range, string source, string target, string destinationPath )
        {
            int maxCount = 5;
            int currentCount = 0;
            bool downloadCompleted = true;
            int downloadError = 0;
            bool downloadCompleteOrTimeOut = true;
            // Checked once before anything is downloaded and passed to the extractor as its first
            // argument.
            bool databaseExists = File.Exists(OmniConfiguration.DatabaseFile);
            DownloadFileResult result = new DownloadFileResult(){ Resultado = false };

            while ( downloadCompleteOrTimeOut )
            {
                try
                {
                    double percent = 0, lessPercent = 0;                  

                    // The first pass uses the caller's range. Any retry re-reads it from the
                    // partial file, so a transfer that stopped after 1,048,576 bytes resumes with
                    // a range starting at 1048576.
                    if ( range > 0 || currentCount > 0 )
                    {
                        var fileInfo = new FileInfo(target);
                        range = fileInfo.Exists == false ? 0 : fileInfo.Length;
                    }

                    // A fresh controller and request are built for every attempt, since an
                    // HttpWebRequest can only be sent once.
                    ClientApiController clientApiController = new ClientApiController ( source, OmniConfiguration.UxUserName, OmniConfiguration.UxPassword, OmniConfiguration.UxAppId, OmniConfiguration.UxSecondBus, true );
                    clientApiController.LoadAuthenticationHeaders( true );
                    HttpWebRequest request = clientApiController._HttpWebRequest;

                    // AddRange with one value asks for the bytes from range to the end; with 0 the
                    // whole file is requested.
                    request.AddRange(range);
                    // With 120000 ms, a read or write that stalls for two minutes throws and
                    // counts as a failed attempt.
                    request.ReadWriteTimeout = 120000;

                    using ( WebResponse response = request.GetResponse() )
                    {
                        using ( Stream networkStream = response.GetResponseStream() )
                        {
                            // A response that is not partial content carries the whole file
                            // again, so the partial file is discarded to avoid appending a
                            // duplicate.
                            if ( ( ( HttpWebResponse ) response ).StatusCode != HttpStatusCode.PartialContent )
                            {
                                File.Delete ( target );
                            }

                            percent = response.ContentLength / 5120d / 100d;

                            // Append mode puts new bytes after those kept from an earlier attempt,
                            // matching the Range start, and creates the file when it was deleted
                            // above.
                            using ( FileStream filestream = new FileStream ( target, FileMode.Append, FileAccess.Write, FileShare.ReadWrite ) )
                            {
                                while ( true )
                                {
                                    lessPercent++;

                                    if ( lessPercent >= percent )
                                    {
                                        lessPercent = 0;
                                    }

                                    byte [ ] bytes = new byte [ 5120 ];
                                    // Read can return fewer than 5120 bytes, so only lenRed bytes
                                    // are written; 0 means the response has ended.
                                    int lenRed = networkStream.Read( bytes, 0, bytes.Length );

                                    if ( lenRed == 0 )
                                    {
                                        break;
                                    }

                                    filestream.Write ( bytes, 0, lenRed );
                                    // Flushing each chunk keeps the length on disk equal to the
                                    // bytes received, which the next retry uses as its range.
                                    filestream.Flush();
                                }
                            }
                        }
                    }

                    downloadCompleted = false;
                }
                catch ( Exception ex )
                {
                    // With maxCount 5, the sixth failed attempt (6 > 5) is rethrown to
                    // DownloadFile.
                    currentCount ++;
                    
                    if ( currentCount > maxCount )
                    {
                        downloadCompleted = false;
                        throw ex;
                    }

                    Thread.Sleep ( new TimeSpan ( 0, 0, 10 ) );
                }
                
                if ( !downloadCompleted )
                {
                    result = new DownloadFileResult() { Resultado = true, MensagemErro = string.Empty };
                    
                    // File.Move throws when the destination exists, so an older copy is removed
                    // first.
                    if ( File.Exists(destinationPath) )
                    {
                        File.Delete( destinationPath );
                    }

                    File.Move ( target, destinationPath );

                    if ( result.Resultado  )
                    {
                        try
                        {
                            using(Process process = new Process())
                            {
                                process.StartInfo.FileName = AppDomain.CurrentDomain.BaseDirectory + "Beltaro.OmniPOS.Service.ExtractDatabase.exe";
                                // Space-separated arguments: whether the database file existed, a
                                // literal 0, RequestId and true. Bools format as True or False,
                                // giving for example False 0 <guid> True.
                                process.StartInfo.Arguments = $"{ databaseExists } { 0 } { RequestId } { true }";
                                process.StartInfo.UseShellExecute = false;
                                // Output is read to the end before WaitForExit, which avoids the
                                // child blocking on a full pipe while this process waits for it.
                                process.StartInfo.RedirectStandardOutput = true;
                                process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                                process.StartInfo.CreateNoWindow = false;

                                process.Start();

                                string exportMessage = process.StandardOutput.ReadToEnd();

                                process.WaitForExit ( );

                                // Only a negative exit code is an error, and the captured output
                                // becomes the exception message; zero and positive codes count as
                                // success.
                                if ( process.ExitCode < 0 )
                                {
                                    throw new Exception ( exportMessage );
                                }
                            }

                            //no error just exits
                            downloadCompleteOrTimeOut = false;
                        }
                        catch ( Exception ex )
                        {
                            // Target was moved away, so the next pass starts again from byte 0
                            // with a fresh retry count; the fifth extraction failure (5 > 4) is
                            // rethrown.
                            downloadError++;
                            downloadCompleted = true;
                            currentCount = 0;

                            if ( downloadError > 4 )
                            {
                                throw ex; 
                            }
                        }
                        finally
                        {
                            // Runs after both success and failure, so the downloaded JSON does not
                            // stay on disk once extraction has been tried.
                            File.Delete ( destinationPath );
                        }
                    }
                }
            }

            return result;
        }
    }
}
