/*
 * OmniClient is the facade callers use to reach the Omni web API. Most methods build a new
 * OmniWebAPI from the connection settings held by ClientBase (ServiceBusAddress, UserName,
 * Password, AppId), forward their arguments, and turn any exception into a logged error plus a
 * fallback value. The fallback is null, false, DateTime.MinValue, an empty object, or a result
 * whose Resultado is false. Ping and PingDashboard retry only on NotSupportedException.
 * GetCepInViaCep uses a configurable address with empty credentials and changes the process-wide
 * TLS setting for the length of the call. GetImageFromUrl downloads directly with WebClient
 * instead of going through OmniWebAPI.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Threading.Tasks;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.ServiceClient.Model;
using Beltaro.OmniPOS.ServiceClient.OneTrustLGPD.OnTrustResponse;
using Beltaro.OmniPOS.ServiceClient.RemoteControl;

namespace Beltaro.OmniPOS.ServiceClient
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    [System.Runtime.InteropServices.ProgId("PriviNia.ServiceClient.OmniClient")]
    public class OmniClient : ClientBase
    {
        /// <summary>
        /// Public parameterless constructor, which COM needs to create the object from its ProgId.
        /// </summary>
        public OmniClient()
        { }

        /// <summary>
        /// Passes the connection settings to ClientBase; every OmniWebAPI built in this class reads
        /// them back from there.
        /// </summary>
        public OmniClient(string serviceBusAddress, string userName, string password, string appId)
            : base(serviceBusAddress, userName, password, appId)
        { }

        /// <summary>
        /// Hidden from COM, so only .NET callers can await this Task-returning method.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        public async Task<DateTime> Ping(int storeId, bool pingOmni = true)
        {
            // Retry budget of five attempts. If every attempt throws NotSupportedException, there
            // are five calls and five one-second waits, including one after the last attempt, so
            // the method ends after about five seconds.
            var attempt = 0;
            while (attempt < 5)
            {
                var needTryAgain = false;
                try
                {
                    // A new client is built on each attempt, so no connection state carries over
                    // from a failed try.
                    var omniWebAPI = new OmniWebAPI(ServiceBusAddress, UserName, Password, AppId);
                    // OmniWebAPI.Ping is called synchronously, so on success the method completes
                    // without ever awaiting.
                    return omniWebAPI.Ping(storeId, pingOmni);
                }
                catch (NotSupportedException ex)
                {
                    // Only NotSupportedException counts as transient and leads to another attempt
                    // after the delay below.
                    needTryAgain = true;
                    Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(() => storeId));
                }
                catch (Exception exception)
                {
                    Logging.Write(Logging.Event.Error, exception, new ParameterHashLog(() => storeId));
                    // Any other exception stops retrying at once. DateTime.MinValue is the failure
                    // value callers must check for, the same value returned when retries run out.
                    return DateTime.MinValue;
                }
                if (needTryAgain) await Task.Delay(TimeSpan.FromSeconds(1));
                attempt++;
            }

            return DateTime.MinValue;
        }

        /// <summary>
        /// Uses the same five-attempt retry scheme as Ping, but returns null instead of
        /// DateTime.MinValue when it fails.
        /// </summary>
        public async Task<RetDashboard> PingDashboard(Model.Dashboard dashboard)
        {
            var attempt = 0;
            while (attempt < 5)
            {
                var needTryAgain = false;
                try
                {
                    var omniWebAPI = new OmniWebAPI(ServiceBusAddress, UserName, Password, AppId);
                    return omniWebAPI.PingDashboard(dashboard);
                }
                catch (NotSupportedException ex)
                {
                    needTryAgain = true;
                    // Logs the store id taken from the dashboard so the failing store can be
                    // identified in the log.
                    Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(() => dashboard.StoreId));
                }
                catch (Exception exception)
                {
                    Logging.Write(Logging.Event.Error, exception, new ParameterHashLog(() => dashboard.StoreId));
                    return null;
                }
                if (needTryAgain) await Task.Delay(TimeSpan.FromSeconds(1));
                attempt++;
            }

            return null;
        }

        public List<ResponseListConsentimentosUX> ConsultarFinalidadeCadastradaUX()
        {
            // Starts as an empty list so a failure returns an empty list rather than null. On
            // success the API's own return value is passed through unchanged.
            var response = new List<ResponseListConsentimentosUX>();
            try
            {
                var omniWebAPI = new OmniWebAPI(ServiceBusAddress, UserName, Password, AppId);
                response = omniWebAPI.ConsultarFinalidadeCadastradaUX();
                return response;
            }
            catch (Exception ex)
            {
                Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(() => null));
                return response;
            }

        }

        /// <summary>
        /// Returns object: on success it is whatever the API returns, and on failure it is a boxed
        /// false.
        /// </summary>
        public object IncluirFinalidadeConsentimentoUX(List<OneTrustLGPD.LGPDConsentimentosUX.IncluiConsentimentoUXRequest> incluiConsentimento)
        {
            try
            {
                var omniWebAPI = new OmniWebAPI(ServiceBusAddress, UserName, Password, AppId);
                return omniWebAPI.IncluirFinalidadeConsentimentoUX(incluiConsentimento);
            }
            catch (Exception ex)
            {
                Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(() => null));
                return false;
            }
        }

        public SolicitaAnonimizacaoUXResult BuscaSolicitaAnonimizacaoUX(int solicitante, int idloja, int idterminal)
        {
            // The result object also carries the outcome: on success it gets AnonimizaItems and
            // Resultado true, and on failure it gets Resultado false and the exception message.
            var response = new SolicitaAnonimizacaoUXResult();
            try
            {
                var omniWebAPI = new OmniWebAPI(ServiceBusAddress, UserName, Password, AppId);
                response.AnonimizaItems = omniWebAPI.BuscaSolicitacaoAnonimizacaoUX(solicitante, idloja, idterminal);
                response.Resultado = true;
                return response;
            }
            catch (Exception ex)
            {
                response.Resultado = false;
                response.Mensagem = ex.Message;
                Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(() => null));
                return response;
            }
        }
        public SolicitaAnonimizacaoUXResult ConfirmaAnonimizacaoUX(int solicitantanteExterno)
        {
            var response = new SolicitaAnonimizacaoUXResult();
            try
            {
                var omniWebAPI = new OmniWebAPI(ServiceBusAddress, UserName, Password, AppId);
                // Replaces the local result with the API's result, so Resultado and Mensagem come
                // from the server.
                response = omniWebAPI.ConfirmaAnonimizacaoUX(solicitantanteExterno);
                if (!response.Resultado)
                {
                    // A failure reported by the server is logged but still returned to the caller
                    // as is, without being turned into an exception.
                    Logging.Write(Logging.Event.Error, response.Mensagem, new ParameterHashLog(() => null));
                }

                return response;
            }
            catch (Exception ex)
            {
                // After an exception the locally built object is filled in with Resultado false
                // and the exception message.
                response.Resultado = false;
                response.Mensagem = ex.Message;
                Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(() => null));
                return response;
            }
        }
        /// <summary>
        /// When the key is not given, it defaults to "TOKEN_ONETRUST". On failure an empty response
        /// object is returned instead of null.
        /// </summary>
        public ResponseTokenUXOneTrust ConsultarConfiguracaoTokenOneTrust(int grupo, string chave = "TOKEN_ONETRUST")
        {
            var response = new ResponseTokenUXOneTrust();
            try
            {
                var omniWebAPI = new OmniWebAPI(ServiceBusAddress, UserName, Password, AppId);
                response = omniWebAPI.ConsultarConfiguracaoTokenOneTrust(grupo, chave);
                return response;
            }
            catch (Exception ex)
            {
                Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(() => null));
                return response;
            }
        }

        public bool UpdateSalesmanPassword(int salesmanId, string password)
        {
            try
            {
                var omniWebAPI = new OmniWebAPI(ServiceBusAddress, UserName, Password, AppId);
                return omniWebAPI.UpdateSalesmanPassword(salesmanId, password);
            }
            catch (Exception exception)
            {
                // Only the salesman id is logged; the password argument stays out of the log.
                Logging.Write(Logging.Event.Error, exception, new ParameterHashLog(() => salesmanId));
                return false;
            }
        }

        public bool UpdateTerminalHostname(int terminalId, string hostname, string ipAddress)
        {
            try
            {
                var omniWebAPI = new OmniWebAPI(ServiceBusAddress, UserName, Password, AppId);
                return omniWebAPI.UpdateTerminalHostname(terminalId, hostname, ipAddress);
            }
            catch (Exception exception)
            {
                // All three arguments are logged with the exception, and false is the only failure
                // signal returned to the caller.
                Logging.Write(Logging.Event.Error, exception, new ParameterHashLog(() => terminalId, () => hostname, () => ipAddress));
                return false;
            }
        }

        public bool SetStoreParameter(int storeId, int parameterId, string parameterValue)
        {
            try
            {
                var omniWebAPI = new OmniWebAPI(ServiceBusAddress, UserName, Password, AppId);
                // Returns the API's boolean. Any exception is logged together with the store,
                // parameter id and value, and becomes false.
                return omniWebAPI.SetStoreParameter(storeId, parameterId, parameterValue);
            }
            catch (Exception exception)
            {
                Logging.Write(Logging.Event.Error, exception, new ParameterHashLog(() => storeId, () => parameterId, () => parameterValue));
                return false;
            }
        }

        public bool UpdateInvoiceSequence(int storeId, string seriesNumber, long sequenceNumber)
        {
            try
            {
                var omniWebAPI = new OmniWebAPI(ServiceBusAddress, UserName, Password, AppId);
                // The long sequence number passes through as given. Exceptions become false after
                // logging.
                return omniWebAPI.UpdateInvoiceSequence(storeId, seriesNumber, sequenceNumber);
            }
            catch (Exception exception)
            {
                Logging.Write(Logging.Event.Error, exception, new ParameterHashLog(() => storeId, () => seriesNumber, () => sequenceNumber));
                return false;
            }
        }

        public Bitmap GetImageFromUrl(string urlImage)
        {
            // Returns null without any network access when the address is null, empty or
            // whitespace.
            if (string.IsNullOrWhiteSpace(urlImage))
                return null;
            if (!Uri.TryCreate(urlImage, UriKind.Absolute, out var uri)
                || uri.Scheme != Uri.UriSchemeHttp
                && uri.Scheme != Uri.UriSchemeHttps)
                return null;
            // Unlike the other methods, nothing here is wrapped in try/catch, so download or
            // image-decoding errors reach the caller.
            var webClient = new WebClient();
            return new Bitmap(webClient.OpenRead(urlImage));
        }

        public CepInViaCepResult GetCepInViaCep(string cep)
        {
            // Saves the process-wide protocol setting so it can be restored after the call below,
            // which forces TLS 1.2.
            var portDefinitions = ServicePointManager.SecurityProtocol;
            var result = new CepInViaCepResult();

            // Only the length is checked: any 8-character string passes, while for example
            // "1234567" fails with the message and no request is made.
            if (cep.Length != 8)
            {
                result.Resultado = false;
                result.MensagemErro = new List<string> { "O CEP deve ser composto de oito números." };
                return result;
            }

            result.Resultado = true;
            try
            {
                // Forces TLS 1.2 for the whole process while the request runs, so other threads
                // calling out at the same time see the same setting.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                // The base address comes from the URL_VIA_CEP parameter, with the built-in ViaCEP
                // address used by default. Credentials are empty strings rather than the client's
                // own.
                var omniWebAPI = new OmniWebAPI(Parameter.GetParameter("URL_VIA_CEP", "https://viacep.com.br/ws/", true), "", "", "");
                result.Endereco = omniWebAPI.GetCepInViaCep(cep);
            }
            catch (Exception exception)
            {
                result.Resultado = false;
                result.MensagemErro = exception.GetExceptionMessages();
                Logging.Write(Logging.Event.Error, exception, new ParameterHashLog(() => cep));
            }
            // Runs on both success and failure, because the catch above handles every exception,
            // and restores the saved protocol.
            ServicePointManager.SecurityProtocol = portDefinitions;
            return result;
        }

        public GeoCepResult GetCep(string cep)
        {
            // Resultado starts as true and stays true unless the lookup throws.
            var result = new GeoCepResult
            {
                Resultado = true
            };
            try
            {
                var omniWebAPI = new OmniWebAPI(ServiceBusAddress, UserName, Password, AppId);
                result.GeoCepList = omniWebAPI.GetCep(cep);
            }
            catch (Exception exception)
            {
                result.Resultado = false;
                result.MensagemErro = exception.GetExceptionMessages();
                result.MensagemErro.Add("O endereço deverá ser inserido manualmente.");
                Logging.Write(Logging.Event.Error, exception, new ParameterHashLog(() => cep));
                // On failure the caller receives null, not the result object, so callers must test
                // for null rather than Resultado.
                return null;
            }
            return result;
        }

        public GeoCepResult GetCeps(string filter)
        {
            var result = new GeoCepResult
            {
                Resultado = true
            };
            try
            {
                var omniWebAPI = new OmniWebAPI(ServiceBusAddress, UserName, Password, AppId);
                // Takes .Value from the API's return to get the list. On failure, as in GetCep,
                // null is returned.
                result.GeoCepList = omniWebAPI.GetCeps(filter).Value;
            }
            catch (Exception exception)
            {
                result.Resultado = false;
                result.MensagemErro = exception.GetExceptionMessages();
                Logging.Write(Logging.Event.Error, exception, new ParameterHashLog(() => filter));
                return null;
            }
            return result;
        }

        public StkRomaneioAjusteResult GetRomaneioAjuste(int storeId)
        {
            var result = new StkRomaneioAjusteResult();
            try
            {
                // On success MensagemErro holds a single empty string, not an empty list. On
                // failure it is replaced by the exception messages, and the object is returned
                // either way, never null.
                result = new StkRomaneioAjusteResult
                {
                    Resultado = true,
                    MensagemErro = new List<string> { "" }
                };
                var omniWebAPI = new OmniWebAPI(ServiceBusAddress, UserName, Password, AppId);
                result.StkRomaneioAjusteList = omniWebAPI.GetRomaneioAjuste(storeId);
            }
            catch (Exception exception)
            {
                result.Resultado = false;
                result.MensagemErro = exception.GetExceptionMessages();
                Logging.Write(Logging.Event.Error, exception, new ParameterHashLog(() => storeId));
            }
            return result;
        }

        public StkColetaResult SubmitInventoryProduct(List<StkColeta> coletas)
        {
            var result = new StkColetaResult();
            try
            {
                var omniWebAPI = new OmniWebAPI(ServiceBusAddress, UserName, Password, AppId);

                result = omniWebAPI.SubmitInventoryProduct(coletas);
                // A null reply from the API is treated as success, so the caller always gets an
                // object.
                if (result == null)
                {
                    result = new StkColetaResult { Resultado = true };
                }
            }
            catch (Exception exception)
            {
                // The exception can only come before or during the API call, so this marks the
                // initial empty object as failed. It uses GetCompleteExceptionMessage, not
                // GetExceptionMessages as the other methods do.
                result.Resultado = false;
                result.MensagemErro = exception.GetCompleteExceptionMessage();
                Logging.Write(Logging.Event.Error, exception, new ParameterHashLog(() => coletas));
            }
            return result;
        }

        public byte[] GetMedia(Guid uidDocumento)
        {
            try
            {
                var omniWebAPI = new OmniWebAPI(ServiceBusAddress, UserName, Password, AppId);
                // Returns the document bytes, or null after logging when the request throws.
                return omniWebAPI.GetMedia(uidDocumento);
            }
            catch (Exception ex)
            {
                Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(() => uidDocumento));
                return null;
            }
        }

        public byte[] GetMediaTn(Guid uidDocumento)
        {
            try
            {
                var omniWebAPI = new OmniWebAPI(ServiceBusAddress, UserName, Password, AppId);
                // Same as GetMedia but calls GetMediaTn for the same document id, with null on
                // failure.
                return omniWebAPI.GetMediaTn(uidDocumento);
            }
            catch (Exception ex)
            {
                Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(() => uidDocumento));
                return null;
            }
        }

        public bool DownloadDatabaseInProcess()
        {
            try
            {
                // Calls a static member of OmniWebAPI, so no instance and none of this client's
                // credentials are involved.
                return OmniWebAPI.DownloadDatabaseInProcess();
            }
            catch (Exception exception)
            {
                Logging.Write(Logging.Event.Error, exception, new ParameterHashLog());
                return false;
            }
        }

        public List<string> GetConfigurationFromMaster(string pass)
        {
            try
            {
                var omniWebAPI = new OmniWebAPI(ServiceBusAddress, UserName, Password, AppId);
                return omniWebAPI.GetConfigurationFromMaster(pass);
            }
            catch (Exception exception)
            {
                // The parameter log is empty, so the pass argument is not written out.
                Logging.Write(Logging.Event.Error, exception, new ParameterHashLog());
                return null;
            }
        }

        public TransportadoraResponse ListarTransportadoras(string cpfCnpj, string nomeFantasia, string razaoSocial, int pagina, int tamanhoPagina)
        {
            try
            {
                var omniWebAPI = new OmniWebAPI(ServiceBusAddress, UserName, Password, AppId);
                // Paging and filter arguments go through unchanged. Failure returns null with an
                // empty parameter log.
                return omniWebAPI.ListarTransportadoras(cpfCnpj, nomeFantasia, razaoSocial, pagina, tamanhoPagina);
            }
            catch (Exception ex)
            {
                Logging.Write(Logging.Event.Error, ex, new ParameterHashLog());
                return null;
            }
        }

        public SaleRemoteControlResult SaleRemoteControlFaturamentoAutomatico(Guid idPedido)
        {
            try
            {
                var omniWebAPI = new OmniWebAPI(ServiceBusAddress, UserName, Password, AppId);
                // Returns the API's result for the order id, or null after logging.
                return omniWebAPI.SaleRemoteControlFaturamentoAutomatico(idPedido);
            }
            catch (Exception ex)
            {
                Logging.Write(Logging.Event.Error, ex, new ParameterHashLog());
                return null;
            }
        }

        public RemoteControlMessagesResult SaleRemoteControLMensagens(Guid idPedido)
        {
            try
            {
                var omniWebAPI = new OmniWebAPI(ServiceBusAddress, UserName, Password, AppId);
                // Null on failure. The order id is not included in the log entry.
                return omniWebAPI.SaleRemoteControlMensagens(idPedido);
            }
            catch (Exception ex)
            {
                Logging.Write(Logging.Event.Error, ex, new ParameterHashLog());
                return null;
            }
        }

        public PrintDanfeResult SaleRemoteControlPrintDanfe(XmlDanfeInfosToPrint toPrint)
        {
            try
            {
                var omniWebAPI = new OmniWebAPI(ServiceBusAddress, UserName, Password, AppId);
                // Passes the print request straight through. Failure returns null, as with the
                // other remote-control calls.
                return omniWebAPI.SaleRemoteControlPrintDanfe(toPrint);
            }
            catch (Exception ex)
            {
                Logging.Write(Logging.Event.Error, ex, new ParameterHashLog());
                return null;
            }
        }
    }
}
