/*
 * Gives COM and .NET callers access to the upload service: each call creates an UploadWebApi from
 * the ClientBase endpoint and credentials and forwards the request. An exception is logged and
 * turned into false or an UploadResult with Resultado false and the exception messages.
 */
using System;
using System.Runtime.InteropServices;
using Beltaro.OmniPOS.ClientTools;
using Beltaro.OmniPOS.ClientTools.Business;
using Beltaro.OmniPOS.ServiceClient.Upload;

namespace Beltaro.OmniPOS.ServiceClient
{
    /// <summary>
    /// Through this ProgId COM callers create the class with the parameterless constructor;
    /// AutoDual exposes both methods.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("PriviNia.ServiceClient.UploadClient")]
    public class UploadClient : ClientBase
    {
        #region Constructors

        public UploadClient()
            : base()
        {
            // empty constructor for COM interface
        }

        public UploadClient(string serviceBusAddress, string userName, string password, string appId)
            : base(serviceBusAddress, userName, password, appId, null)
        {
        }

        #endregion

        public bool IsMasterTerminal()
        {
            try
            {
                var client = new UploadWebApi(ServiceBusAddress, UserName, Password, AppId);

                return client.IsMasterTerminal();
            }
            catch (Exception ex)
            {
                // Only the exception is logged, since the call has no arguments; callers see
                // false, as for a terminal that is not master.
                Logging.Write(Logging.Event.Exception, ex);

                return false;
            }
        }

        /// <summary>
        /// Realiza o upload de informações do POS (Arquivos de log, imagens de troco ou vendas)
        /// </summary>
        /// <param name="uploadInfo"></param>
        /// <returns></returns>
        public UploadResult Upload(UploadInfo uploadInfo)
        {
            // Created before the try so the catch block has an object on which to set the error
            // fields.
            var uploadResult = new UploadResult();

            try
            {
                var client = new UploadWebApi(ServiceBusAddress, UserName, Password, AppId);

                uploadResult = client.Upload(uploadInfo);
            }
            catch (Exception ex)
            {
                uploadResult.Resultado = false;
                uploadResult.MensagemErro = ex.GetExceptionMessages();

                // Unlike the request client, the uploadInfo lambda is passed without a leading
                // null.
                Logging.Write(Logging.Event.Exception, ex, 
                    new ParameterHashLog(() => uploadInfo));
            }

            return uploadResult;
        }
    }
}
