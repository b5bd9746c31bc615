/*
 * Forwards master-terminal checks and file uploads to UploadWebApi, building a new instance from
 * the inherited connection settings on each call. Failures are logged and turned into return
 * values. IsMasterTerminal returns false, and Upload returns a result with Resultado false and the
 * exception messages.
 */
using Beltaro.OmniPOS.ServiceClient.Upload;
using Beltaro.OmniPOS.ServiceClient.WebAPI;
using System;
using System.Net.Http;
using System.Runtime.InteropServices;

namespace Beltaro.OmniPOS.ServiceClient
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class UploadClient : ClientBase
    {
        public UploadClient()
        {

        }

        public UploadClient(string serviceBusAddress, string userName, string password, string appId)
            : base(serviceBusAddress, userName, password, appId)
        {

        }

        /// <summary>
        /// False covers both a non-master answer and a failed request; only the log distinguishes
        /// them.
        /// </summary>
        public bool IsMasterTerminal()
        {
            try
            {
                UploadWebApi uploadWebApi = new UploadWebApi(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);
                return uploadWebApi.IsMasterTerminal();
            }
            catch (Exception ex)
            {
                Logging.Write(Logging.Event.PLATFORM_DB_PROBLEM, ex);
                return false;
            }
        }

        public UploadResult Upload(UploadInfo uploadInfo)
        {
            // This default object is returned only when the call throws; on success the WebAPI's
            // result replaces it.
            UploadResult result = new UploadResult();
            try
            {
                UploadWebApi uploadWebApi = new UploadWebApi(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);
                result = uploadWebApi.Upload(uploadInfo);
            }
            catch (Exception ex)
            {
                result.Resultado = false;
                result.MensagemErro = ex.GetExceptionMessages();
                // The whole uploadInfo is captured into the log entry alongside the exception.
                Logging.Write(Logging.Event.PLATFORM_DB_PROBLEM, ex, new ParameterHashLog(null, () => uploadInfo));
            }
            return result;
        }
    }
}
