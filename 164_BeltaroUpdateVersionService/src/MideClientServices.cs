/*
 * Controls a client Windows service through UpdateVersionServices and exposes two extra
 * operations. Restart does not touch the Windows service. It launches a configuration executable
 * from the configured application folder through UpdateVersionProcess, but only when a process
 * with a fixed name is not already running, and then passes the result to
 * UpdateVersionApplicationLoader. ConfiguradorMID calls a local HTTP endpoint once and packs the
 * outcome into a FiscalConfigResponse. It never throws, so callers must check its result flag and
 * status code.
 */
namespace Beltaro.UpdateVersion.Service
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Net;
    using System.ServiceProcess;
    using Beltaro.UpdateVersion.AppConfig;
    using Beltaro.UpdateVersion.Tools;

    public static class MideClientServices
    {
        private const string _ClientServiceName = "ClientService";
        public static void Start()
        {
            try
            {
                UpdateVersionServices.Start(_ClientServiceName);
            }
            catch (Exception _Ex)
            {
                throw _Ex;
            }
        }

        public static void Stop()
        {
            try
            {
                UpdateVersionServices.Stop(_ClientServiceName);
            }
            catch (Exception _Ex)
            {
                throw _Ex;
            }
        }

        /// <summary>
        /// The executable path is built by joining mideConfig.PathApplication and the file name
        /// with a backslash. The working directory is the folder part of that same path. The
        /// process is set to wait for exit with a one-minute limit, and the task scheduler name
        /// from updateVersionConfig is handed on to the loader.
        /// </summary>
        public static void Restart(UpdateVersionConfig updateVersionConfig, MideConfig mideConfig)
        {
            try
            {
                string _ConfigMinEExe = "Beltaro.Mid-e.Client.ServicoConfig.exe";
                string _MinEProcessName = "Beltaro.Mid-e.Client.Servico";
                try
                {
                    UpdateVersionProcess _UpdateVersionProcess = new UpdateVersionProcess
                    {
                        FileName = string.Format("{0}\\{1}", mideConfig.PathApplication.ToString(), _ConfigMinEExe),
                        WorkingDirectory = Path.GetDirectoryName(string.Format("{0}\\{1}", mideConfig.PathApplication.ToString(), _ConfigMinEExe)),
                        UseShellExecute = false,
                        WaitForExit = true,
                        TimeWaitForExit = new TimeSpan(0, 1, 0),
                        WindowStyle = ProcessWindowStyle.Normal
                    };

                    // The IsRunning check uses a process name that differs from the launched file
                    // name. If that process is already up, nothing is launched and the loader is
                    // not called. The process object is disposed when the using block ends.
                    using (_UpdateVersionProcess)
                        if (!_UpdateVersionProcess.IsRunning(_MinEProcessName))
                            UpdateVersionApplicationLoader.ApplicationLoader(_UpdateVersionProcess.Run(), updateVersionConfig.TaskSchedulerName);

                }
                catch (Exception _Ex)
                {
                    throw _Ex;
                }
            }
            catch (Exception _Ex)
            {
                throw _Ex;
            }
        }

        /// <summary>
        /// The response starts as a failure: result false, status 500, plus a fixed message. A
        /// successful call replaces all three fields with the real status code and the response
        /// body.
        /// </summary>
        public static FiscalConfigResponse ConfiguradorMID()
        {
            FiscalConfigResponse retWS = new FiscalConfigResponse();
            retWS.result = false;
            retWS.Message = "Comunicação não realizada.";
            retWS.StatusCode = 500;
            try
            {
                string url = "http://localhost:1979/api/FiscalFlowWebApi/FiscalConfig";
                HttpWebRequest req;
                HttpWebResponse resp;
                req = (HttpWebRequest)WebRequest.Create(url);
                req.Method = "GET";
                string _responseRetorno = "";

                // GetResponse throws a WebException for non-success HTTP codes, so those cases
                // reach the catch. The status code then stays 500 instead of the server's code.
                using (resp = (HttpWebResponse)req.GetResponse())
                {
                    using (StreamReader stream = new StreamReader(resp.GetResponseStream()))
                    {
                        _responseRetorno = stream.ReadToEnd();

                        retWS = new FiscalConfigResponse()
                        {
                            StatusCode = (int)resp.StatusCode,
                            result = resp.StatusCode == HttpStatusCode.OK,
                            Message = _responseRetorno,
                        };
                    }
                }

            }
            catch (Exception _Ex)
            {
                // Appends the exception text after the default message on a new line, so the
                // caller sees both.
                retWS.Message = retWS.Message + "\r\n" + _Ex.Message;
                return retWS;
            }

            return retWS;
        }

        /// <summary>
        /// Result object for ConfiguradorMID. On success, result is true only when the HTTP status
        /// is 200, and Message holds the raw response body.
        /// </summary>
        public class FiscalConfigResponse
        {
            public bool result { get; set; }
            public string Message { get; set; }
            public int StatusCode { get; set; }
        }

        public static bool IsRunning()
        {
            return UpdateVersionServices.IsRunning(_ClientServiceName);
        }

        public static bool IsExists()
        {
            return UpdateVersionServices.IsExists(_ClientServiceName);
        }

        /// <summary>
        /// Throws when the client service is not installed, unlike IsRunning and IsExists, which
        /// return false.
        /// </summary>
        public static ServiceControllerStatus GetStatus()
        {
            return UpdateVersionServices.GetStatus(_ClientServiceName);
        }
    }
}
