/*
 * Wraps calls to the remote service behind one client that the rest of the program, and COM
 * callers through the class's auto-dual interface, can use without handling failures. Nearly every
 * public method builds a new OmniWebAPI from the connection settings inherited from ClientBase,
 * forwards its arguments, and returns the result. Any exception is logged through Logging.Write,
 * with the relevant arguments captured as expression lambdas. The exception is then turned into a
 * neutral value such as false, null, DateTime.MinValue or a result object whose Resultado is
 * false. The two ping methods add a bounded retry loop, and the ViaCEP lookup switches the
 * process-wide TLS setting for the length of the call. No state is kept between calls apart from
 * the inherited connection properties, so the methods can be called in any order.
 */
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.ClientTools;
using Beltaro.OmniPOS.ServiceClient.Model;
using Beltaro.OmniPOS.ServiceClient.OneTrustLGPD.LGPDConsentimentosUX;
using Beltaro.OmniPOS.ServiceClient.OneTrustLGPD.OnTrustResponse;
using Beltaro.OmniPOS.ServiceClient.RemoteControl;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq.Expressions;
using System.Net;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

namespace Beltaro.OmniPOS.ServiceClient
{
    /// <summary>
    /// Disponibiliza acesso ao WebService do Omni via Service Bus
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class OmniClient : ClientBase
    {
        #region Construtores

        /// <summary>
        /// COM activation needs a public parameterless constructor; with this one, the connection
        /// settings are whatever ClientBase provides by default.
        /// </summary>
        public OmniClient() { }

        /// <summary>
        /// Forwards the four connection values to ClientBase and passes null as its fifth argument;
        /// every OmniWebAPI built later reads them back through ServiceBusAddress, UserName,
        /// Password and AppId.
        /// </summary>
        public OmniClient(string serviceBusAddress, string userName, string password, string appId) : base(serviceBusAddress, userName, password, appId, null) { }

        #endregion


        #region Métodos

        /// <summary>
        /// Indica se a conexão com a WebAPI está disponível.
        /// Realiza até 5 tentativas, aguardando um segundo entre elas quando o serviço não está pronto.
        /// </summary>
        /// <returns>Indica se o serviço está online</returns>
        public async Task<DateTime> Ping(int storeId, bool pingOmni = true)
        {
            // Counts attempts, not time: five NotSupportedException failures in a row cost five
            // one-second waits, the last of them just before giving up.
            var attempt = 0;

            while (attempt < 5)
            {
                // Reset on each pass so that only a NotSupportedException from this attempt
                // triggers the wait.
                var restart = false;

                try
                {
                    // A fresh OmniWebAPI is built on every attempt, so a retry does not reuse the
                    // instance that failed.
                    var omniWebApi = new OmniWebAPI(ServiceBusAddress, UserName, Password, AppId);
                    // The service call itself is synchronous; the method is async only so the
                    // retry delay does not block the caller.
                    return omniWebApi.Ping(storeId, pingOmni);
                }
                catch (NotSupportedException ex)
                {
                    // NotSupportedException is the one failure treated as retryable: it is logged,
                    // and the loop runs again after a pause.
                    restart = true;
                    Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, new Expression<Func<object>>[] { () => storeId }));
                }
                catch (Exception ex)
                {
                    // Any other exception ends the loop at once, and DateTime.MinValue tells the
                    // caller the ping failed.
                    Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, new Expression<Func<object>>[] { () => storeId }));
                    return DateTime.MinValue;
                }

                // The pause follows every retryable failure, including the fifth, before the
                // counter is checked.
                if (restart)
                    await Task.Delay(TimeSpan.FromSeconds(1));

                attempt++;
            }

            // Reached only after five NotSupportedException failures; it returns the same failure
            // value as the immediate-error path.
            return DateTime.MinValue;
        }

        /// <summary>
        /// Indica se a conexão com a WebAPI está disponível. Realiza até 5 tentativas, aguardando um segundo entre elas quando o serviço não está pronto.
        /// </summary>
        /// <returns>Indica se o serviço está online</returns>
        public async Task<RetDashboard> PingDashboard(Dashboard dashboard)
        {
            // Same five-attempt scheme as Ping, but here failure is reported as null instead of
            // DateTime.MinValue.
            var attempt = 0;

            while (attempt < 5)
            {
                var restart = false;

                try
                {
                    var omniWebApi = new OmniWebAPI(ServiceBusAddress, UserName, Password, AppId);
                    return omniWebApi.PingDashboard(dashboard);
                }
                catch (NotSupportedException ex)
                {
                    // A retryable failure; only the dashboard's StoreId is recorded in the log,
                    // not the whole object.
                    restart = true;
                    Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, new Expression<Func<object>>[] { () => dashboard.StoreId }));
                }
                catch (Exception ex)
                {
                    Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, new Expression<Func<object>>[] { () => dashboard.StoreId }));
                    return null;
                }

                if (restart)
                    await Task.Delay(TimeSpan.FromSeconds(1));

                attempt++;
            }

            return null;
        }

        /// <summary>
        /// Returns the list of registered purposes from the service, or an empty list on any error,
        /// so callers can iterate without a null check.
        /// </summary>
        public List<ResponseListConsentimentosUX> ConsultarFinalidadeCadastradaUX()
        {

            // Built up front and handed back only from the catch block.
            var listFinalidations = new List<ResponseListConsentimentosUX>();

            try
            {
                var omniWebApi = new OmniWebAPI(ServiceBusAddress, UserName, Password, AppId);
                return omniWebApi.ConsultarFinalidadeCadastradaUX();
            }
            catch (Exception ex)
            {
                // The lambda returns null because the method has no arguments to record.
                Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, new Expression<Func<object>>[] { () => null }));
                return listFinalidations;
            }
        }

        /// <summary>
        /// Returns whatever object the service returns on success but a boxed false on error, so
        /// callers must check the value, not only the type.
        /// </summary>
        public object IncluirFinalidadeConsentimentoUX(List<IncluiConsentimentoUXRequest> incluiConsentimento)
        {
            try
            {
                var omniWebApi = new OmniWebAPI(ServiceBusAddress, UserName, Password, AppId);
                return omniWebApi.IncluirFinalidadeConsentimentoUX(incluiConsentimento);
            }
            catch (Exception ex)
            {
                Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, new Expression<Func<object>>[] { () => null }));
                return false;
            }
        }

        /// <summary>
        /// Always returns a result object: Resultado true with AnonimizaItems filled on success, or
        /// Resultado false with the exception text in Mensagem.
        /// </summary>
        public SolicitaAnonimizacaoUXResult BuscaSolicitaAnonimizacaoUX(int solicitante, int idloja, int idterminal)
        {
            var getAnonimizaPF = new SolicitaAnonimizacaoUXResult();

            try
            {
                var omniWebApi = new OmniWebAPI(ServiceBusAddress, UserName, Password, AppId);

                // If this call throws, AnonimizaItems keeps its default and the catch block marks
                // the result as failed.
                getAnonimizaPF.AnonimizaItems = omniWebApi.BuscaSolicitacaoAnonimizacaoUX(solicitante, idloja, idterminal);
                getAnonimizaPF.Resultado = true;

                return getAnonimizaPF;
            }
            catch (Exception ex)
            {
                getAnonimizaPF.Resultado = false;
                getAnonimizaPF.Mensagem = ex.Message;
                Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, new Expression<Func<object>>[] { () => null }));
                return getAnonimizaPF;
            }
        }

        /// <summary>
        /// Unlike the previous method, the result object comes from the service itself, so
        /// Resultado and Mensagem carry the service's own verdict.
        /// </summary>
        public SolicitaAnonimizacaoUXResult ConfirmaAnonimizacaoUX(int solicitantanteExterno)
        {
            var getAnonimizaPF = new SolicitaAnonimizacaoUXResult();

            try
            {
                var omniWebApi = new OmniWebAPI(ServiceBusAddress, UserName, Password, AppId);
                getAnonimizaPF = omniWebApi.ConfirmaAnonimizacaoUX(solicitantanteExterno);

                // A failure the service reports without throwing is logged with its message but
                // returned unchanged, leaving the caller to read Resultado.
                if(!getAnonimizaPF.Resultado)
                {
                    Logging.Write(Logging.Event.Error, getAnonimizaPF.Mensagem, new ParameterHashLog(null, new Expression<Func<object>>[] { () => null }));
                }

                return getAnonimizaPF;
            }
            catch (Exception ex)
            {
                // When the service call throws, its assignment never takes place, so these fields
                // are set on the empty object created at the start.
                getAnonimizaPF.Resultado = false;
                getAnonimizaPF.Mensagem = ex.Message;
                Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, new Expression<Func<object>>[] { () => null }));
                return getAnonimizaPF;
            }
        }

        /// <summary>
        /// The setting key defaults to "TOKEN_ONETRUST"; grupo and chave go to the service
        /// unchanged, and on error the empty response created up front is returned instead of null.
        /// </summary>
        public ResponseTokenUXOneTrust ConsultarConfiguracaoTokenOneTrust(int grupo, string chave = "TOKEN_ONETRUST")
        {
            var tokenOnetrust = new ResponseTokenUXOneTrust();

            try
            {
                var omniWebApi = new OmniWebAPI(ServiceBusAddress, UserName, Password, AppId);
                tokenOnetrust = omniWebApi.ConsultarConfiguracaoTokenOneTrust(grupo, chave);
                return tokenOnetrust;
            }
            catch (Exception ex)
            {
                Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, new Expression<Func<object>>[] { () => null }));
                return tokenOnetrust;
            }
        }

        /// <summary>
        /// Método responsavel por atualiza senha do vendedor.
        /// </summary>
        /// <param name="salesmanId">Identificador do vendedor</param>
        /// <param name="password">Nova senha do vendedor</param>
        /// <returns>Indica se a senha do vendedor foi atualizada</returns>
        public bool UpdateSalesmanPassword(int salesmanId, string password)
        {
            // Returns the service's own true or false, and false also stands for any exception, so
            // a refused update looks the same as a failed call.
            try
            {
                var omniWebAPI = new OmniWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);
                return omniWebAPI.UpdateSalesmanPassword(salesmanId, password);

            }
            catch (Exception ex)
            {
                // Only the salesman id is recorded; the new password is not among the log
                // parameters.
                Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, new Expression<Func<object>>[] { () => salesmanId }));
                return false;
            }
        }

        /// <summary>
        /// Atualiza hostname da máquina
        /// </summary>
        /// <param name="terminalId">Identificador do Terminal</param>
        /// <param name="hostname">Hostname da máquina</param>
        /// <param name="ipAddress">Endereço IP da máquina</param>
        /// <returns>Resultado do update</returns>
        public bool UpdateTerminalHostname(int terminalId, string hostname, string ipAddress)
        {
            try
            {
                var omniWebAPI = new OmniWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);
                // hostname and ipAddress are forwarded as given, without any check on their
                // format.
                return omniWebAPI.UpdateTerminalHostname(terminalId, hostname, ipAddress);

            }
            catch (Exception ex)
            {
                // All three arguments are recorded in the log.
                Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, new Expression<Func<object>>[] { () => terminalId, () => hostname, () => ipAddress }));
                return false;
            }
        }

        /// <summary>
        /// Writes one store parameter, identified by parameterId; the result is the service's true
        /// or false, and false on any exception.
        /// </summary>
        public bool SetStoreParameter(int storeId, int parameterId, string parameterValue)
        {
            try
            {
                var omniWebAPI = new OmniWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);
                return omniWebAPI.SetStoreParameter(storeId, parameterId, parameterValue);
            }
            catch (Exception ex)
            {
                Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, new Expression<Func<object>>[] { () => storeId, () => parameterId, () => parameterValue }));
                return false;
            }
        }

        /// <summary>
        /// storeId, seriesNumber and the long sequenceNumber are forwarded unchanged; false on
        /// error, as with the other update methods.
        /// </summary>
        public bool UpdateInvoiceSequence(int storeId, string seriesNumber, long sequenceNumber)
        {
            try
            {
                var omniWebAPI = new OmniWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);
                return omniWebAPI.UpdateInvoiceSequence(storeId, seriesNumber, sequenceNumber);
            }
            catch (Exception ex)
            {
                Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, new Expression<Func<object>>[] { () => storeId, () => seriesNumber, () => sequenceNumber }));
                return false;
            }
        }

        /// <summary>
        /// Retorna imagem do produto
        /// </summary>
        /// <param name="urlImage">URL da imagem</param>
        /// <returns>Resultado da imagem do produto</returns>
        public Bitmap GetImageFromUrl(string urlImage)
        {
            // Null, empty or whitespace-only input returns null without any network access.
            if (string.IsNullOrWhiteSpace(urlImage))
            {
                return null;
            }

            Uri uriResult;
            if (!Uri.TryCreate(urlImage, UriKind.Absolute, out uriResult)
                || ((uriResult.Scheme != Uri.UriSchemeHttp) && (uriResult.Scheme != Uri.UriSchemeHttps)))
            {
                return null;
            }

            // Fetches straight from the given address instead of going through OmniWebAPI, and
            // there is no try/catch, so network errors and data that is not an image reach the
            // caller as exceptions.
            var webClient = new WebClient();
            var bitmap = new Bitmap(webClient.OpenRead(urlImage));

            return bitmap;
        }

        /// <summary>
        /// Consulta os dados de um CEP devolvendo uma resposta modelada pela classe.
        /// </summary>
        /// <param name="cep">CEP que será utilizado para consulta</param>
        /// <returns>O resultado modelado</returns>
        public CepInViaCepResult GetCepInViaCep(string cep)
        {
            // Keeps the process-wide protocol setting so it can be put back after the lookup.
            var protocol = ServicePointManager.SecurityProtocol;
            var getCepinviaCep = new CepInViaCepResult();

            // Only the length is checked and cep must not be null: "01310100" passes, while
            // "01310-100" (nine characters) is rejected with a message; the characters are not
            // checked to be digits.
            if (cep.Length != 8)
            {
                getCepinviaCep.Resultado = false;
                getCepinviaCep.MensagemErro = new List<string>()
                {
                    "O CEP deve ser composto de oito números."
                };

                return getCepinviaCep;
            }

            // Success is set before the call, so only the catch block can turn it false.
            getCepinviaCep.Resultado = true;

            try
            {
                // ServicePointManager.SecurityProtocol is global, so other requests the process
                // makes while this call runs are also limited to TLS 1.2.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                // The base address is read from the URL_VIA_CEP parameter, with a built-in default
                // when it is not set.
                var viaCepUrl = Parameter.GetParameter<string>("URL_VIA_CEP", "https://viacep.com.br/ws/", true);
                // This OmniWebAPI points at the public lookup service instead of the service bus,
                // so it gets empty credentials.
                var webApi = new OmniWebAPI(viaCepUrl, "", "", "");
                getCepinviaCep.Endereco = webApi.GetCepInViaCep(cep);
            }
            catch (Exception e)
            {
                getCepinviaCep.Resultado = false;
                // The list of exception messages replaces MensagemErro, so the caller sees why the
                // lookup failed.
                getCepinviaCep.MensagemErro = e.GetExceptionMessages();
                Logging.Write(Logging.Event.Error, e, new ParameterHashLog(null, new Expression<Func<object>>[] { () => cep }));
            }

            // Runs after both success and a handled failure and restores the protocol saved at
            // entry.
            ServicePointManager.SecurityProtocol = protocol;
            return getCepinviaCep;
        }

        /// <summary>
        /// Consulta os dados de um CEP devolvendo uma resposta modelada pela classe. Em caso de erro, retorna null.
        /// </summary>
        /// <param name="cep">CEP que será utilizado para consulta</param>
        /// <returns>O resultado modelado</returns>
        public GeoCepResult GetCep(string cep)
        {
            // Resultado starts true and changes only if the service call throws.
            var returnCep = new GeoCepResult();
            returnCep.Resultado = true;
            try
            {
                var webApi = new OmniWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);
                // The service's list of matches for the single postal code goes into GeoCepList.
                returnCep.GeoCepList = webApi.GetCep(cep);
            }
            catch (Exception ex)
            {
                returnCep.Resultado = false;
                returnCep.MensagemErro = ex.GetExceptionMessages();
                returnCep.MensagemErro.Add("O endereço deverá ser inserido manualmente.");
                Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, new Expression<Func<object>>[] { () => cep }));
                // Callers get null on any error, as the summary states.
                return null;
            }
            return returnCep;
        }

        /// <summary>
        /// Consulta os dados de um CEP alguns CEPs devolvendo uma resposta modelada pela classe.
        /// </summary>
        /// <param name="filter">CEPs que será utilizados para consulta</param>        
        /// <returns>O resultado modelado</returns>
        public GeoCepResult GetCeps(string filter)
        {
            var returnCep = new GeoCepResult();
            returnCep.Resultado = true;
            try
            {
                var webApi = new OmniWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);
                // GetCeps returns a wrapper whose Value holds the list; one filter string can
                // match several postal codes.
                returnCep.GeoCepList = webApi.GetCeps(filter).Value;
            }
            catch (Exception ex)
            {
                returnCep.Resultado = false;
                returnCep.MensagemErro = ex.GetExceptionMessages();
                Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, new Expression<Func<object>>[] { () => filter }));
                // Null on error, as with GetCep.
                return null;
            }
            return returnCep;
        }

        /// <summary>
        /// Consulta os romaneios existentes para ajuste em uma loja.
        /// </summary>
        /// <param name="storeId">Código da loja</param>
        /// <returns>Resultado da consulta</returns>
        public StkRomaneioAjusteResult GetRomaneioAjuste(int storeId)
        {
            var returnRomaneioAjuste = new StkRomaneioAjusteResult();

            try
            {
                // Replaces the first instance with one already marked successful, whose
                // MensagemErro holds a single empty string, so a successful result still carries a
                // one-element message list.
                returnRomaneioAjuste = new StkRomaneioAjusteResult()
                {
                    Resultado = true,
                    MensagemErro = new List<string>() { string.Empty }
                };

                var webApi = new OmniWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);
                returnRomaneioAjuste.StkRomaneioAjusteList = webApi.GetRomaneioAjuste(storeId);
            }
            catch (Exception ex)
            {
                // The catch block updates that success-marked instance, overwriting its
                // placeholder message list with the exception messages.
                returnRomaneioAjuste.Resultado = false;
                returnRomaneioAjuste.MensagemErro = ex.GetExceptionMessages();
                Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, new Expression<Func<object>>[] { () => storeId }));
            }
            return returnRomaneioAjuste;
        }

        /// <summary>
        /// Atualiza as quantidades de estoque de determinado produto da loja
        /// </summary>
        /// <param name="coletas">Coletas a serem enviadas</param>
        public StkColetaResult SubmitInventoryProduct(List<StkColeta> coletas)
        {
            var returnSubmitInventoryProduct = new StkColetaResult();

            try
            {
                var webApi = new OmniWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);
                // The service may send back null, which the next step treats as success.
                returnSubmitInventoryProduct = webApi.SubmitInventoryProduct(coletas);

                // A null reply becomes a result with Resultado true and no message, so callers
                // never receive null on the success path.
                if(returnSubmitInventoryProduct == null)
                    returnSubmitInventoryProduct = new StkColetaResult() { Resultado = true };
            }
            catch (Exception ex)
            {
                returnSubmitInventoryProduct.Resultado = false;
                returnSubmitInventoryProduct.MensagemErro = ex.GetCompleteExceptionMessage();
                // The whole coletas list is recorded as the log parameter.
                Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, new Expression<Func<object>>[] { () => coletas }));
            }
            return returnSubmitInventoryProduct;
        }


        /// <summary>
        /// Retorna Arquivo de acordo com o uidDocumento
        /// </summary>
        /// <param name="uidDocumento">Id do upload</param>
        /// <returns>Conteúdo do arquivo</returns>
        public byte[] GetMedia(Guid uidDocumento)
        {
            try
            {
                var webApi = new OmniWebAPI(ServiceBusAddress, UserName, Password, AppId);
                // Returns the file's raw bytes; null means the request failed and was logged.
                return webApi.GetMedia(uidDocumento);
            }
            catch (Exception ex)
            {
                Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, new Expression<Func<object>>[] { () => uidDocumento }));
                return null;
            }
        }

        /// <summary>
        /// Retorna Thumbnail de acordo com o uidDocumento
        /// </summary>
        /// <param name="uidDocumento">Id do upload</param>
        /// <returns>Conteúdo do thumbnail</returns>
        public byte[] GetMediaTn(Guid uidDocumento)
        {
            try
            {
                var webApi = new OmniWebAPI(ServiceBusAddress, UserName, Password, AppId);
                // Same as GetMedia, but asks for the thumbnail of the same upload.
                return webApi.GetMediaTn(uidDocumento);
            }
            catch (Exception ex)
            {
                Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, new Expression<Func<object>>[] { () => uidDocumento }));
                return null;
            }
        }

        /// <summary>
        /// Verifica caso haja download de banco de dados em progresso 
        /// </summary>
        public bool DownloadDatabaseInProcess()
        {
            try
            {
                // A static call: no OmniWebAPI instance and no connection settings are used for
                // this check.
                return OmniWebAPI.DownloadDatabaseInProcess();
            }
            catch (Exception ex)
            {
                // An empty ParameterHashLog, since the method takes no arguments.
                Logging.Write(Logging.Event.Error, ex, new ParameterHashLog());
                return false;
            }
        }

        /// <summary>
        /// Consulta a configuração do Master
        /// </summary>
        /// <returns>Lista de arquivos de configuração</returns>
        public List<string> GetConfigurationFromMaster(string pass)
        {
            try
            {
                var webApi = new OmniWebAPI(ServiceBusAddress, UserName, Password, AppId);
                // pass is forwarded as given and is not among the log parameters.
                var result = webApi.GetConfigurationFromMaster(pass);
                return result;
            }
            catch (Exception ex)
            {
                // Null tells the caller that the configuration could not be read.
                Logging.Write(Logging.Event.Error, ex, new ParameterHashLog());
                return null;
            }
        }

        #endregion

        #region Transportadoras

        /// <summary>
        /// Retorna uma lista paginada com todas as transportadoras do CentralNF
        /// </summary>
        /// <returns>Lista de todas as transportadoras do CentralNF</returns>
        public TransportadoraResponse ListarTransportadoras(string cpfCnpj, string nomeFantasia, string razaoSocial, int pagina, int tamanhoPagina)
        {
            try
            {
                var webApi = new OmniWebAPI(ServiceBusAddress, UserName, Password, AppId);
                // Filters and paging values go to the service unchanged, and the service
                // interprets pagina and tamanhoPagina; null on error.
                var result = webApi.ListarTransportadoras(cpfCnpj, nomeFantasia, razaoSocial, pagina, tamanhoPagina);
                return result;
            }
            catch (Exception ex)
            {
                Logging.Write(Logging.Event.Error, ex, new ParameterHashLog());
                return null;
            }
        }

        #endregion Transportadoras

        #region Razor

        /// <summary>
        /// Faturamento Automatico
        /// </summary>
        /// <param name="idPedido">idPedido</param>
        /// <returns>Resultado do faturamento automático</returns>
        public SaleRemoteControlResult SaleRemoteControlFaturamentoAutomatico(Guid idPedido)
        {
            try
            {
                var webApi = new OmniWebAPI(ServiceBusAddress, UserName, Password, AppId);
                // The result comes straight from the service for order idPedido; on any error null
                // is returned, and the order id is not recorded in the log.
                var result = webApi.SaleRemoteControlFaturamentoAutomatico(idPedido);
                return result;
            }
            catch (Exception ex)
            {
                Logging.Write(Logging.Event.Error, ex, new ParameterHashLog());
                return null;
            }
        }
        #endregion Razor

        #region Mensagens wwCollector
        public RemoteControlMessagesResult SaleRemoteControLMensagens(Guid idPedido)
        {
            try
            {
                var webApi = new OmniWebAPI(ServiceBusAddress, UserName, Password, AppId);
                // Same pass-through pattern as the previous method: fetches the messages for order
                // idPedido, or returns null after logging on any error.
                var result = webApi.SaleRemoteControlMensagens(idPedido);
                return result;
            }
            catch (Exception ex)
            {
                Logging.Write(Logging.Event.Error, ex, new ParameterHashLog());
                return null;
            }
        }
        #endregion

        #region [C36760] - Impressão de DANFE

        public PrintDanfeResult SaleRemoteControlPrintDanfe(XmlDanfeInfosToPrint toPrint)
        {
            try
            {
                var webApi = new OmniWebAPI(ServiceBusAddress, UserName, Password, AppId);
                // Forwards the DANFE print data in toPrint and returns the service's print result,
                // or null after logging on any error.
                var result = webApi.SaleRemoteControlPrintDanfe(toPrint);
                return result;
            }
            catch (Exception ex)
            {
                Logging.Write(Logging.Event.Error, ex, new ParameterHashLog());
                return null;
            }
        }
        #endregion
    }
}
