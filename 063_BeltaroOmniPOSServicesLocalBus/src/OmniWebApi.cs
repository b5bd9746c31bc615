/*
 * Forwards store-side HTTP requests to the remote bus. Most actions create an OmniClient and the
 * coupon actions a PromotionClient, each from the same four OmniConfiguration values, make a
 * single call inside a using block and return its result. A few actions adapt the reply instead of
 * passing it through. The CEP lookups turn a null reply into an empty list or an empty Geografico,
 * Ping can answer from the local clock, and CheckService logs any failure and reports false.
 * GetConfigurationFromMaster never contacts the bus; it returns locally held configuration values.
 * No state is kept between requests.
 */
using System;
using System.Collections.Generic;
using System.Web.Http;
using Beltaro.OmniPOS.ServiceClient;
using Beltaro.OmniPOS.ServiceClient.Model;
using Omni = Beltaro.OmniPOS.ServiceClient.Model;
using Beltaro.OmniPOS.Services.Base;
using Beltaro.OmniPOS.ServiceClient.Promotion;

namespace Beltaro.OmniPOS.Services.LocalBus
{
    /// <summary>
    /// Holds no fields; every action builds and disposes its own client.
    /// </summary>
    public class OmniWebApi : WebApiBase
    {
        /// <summary>
        /// Método HTTP utilizado para o teste de conexão com o servidor remoto
        /// </summary>
        /// <param name="storeId">Identificador da loja</param>
        /// <param name="pingOmni">Indica se o servidor remoto deve ser consultado</param>
        /// <returns>Data e hora retornadas pelo servidor remoto, ou a data e hora local</returns>
        [HttpGet]
        public DateTime Ping(int storeId, bool pingOmni = true)
        {
            // When pingOmni is false the bus is never contacted and the local clock is returned.
            // That reply shows only that this service answered, not that the remote side is
            // reachable.
            if (!pingOmni)
                return DateTime.Now;

            using (OmniClient client = new OmniClient(
                        OmniConfiguration.UxPrimaryBus,
                        OmniConfiguration.UxUserName,
                        OmniConfiguration.UxPassword,
                        OmniConfiguration.UxAppId))
            {
                // storeId is forwarded with a fixed true flag, and the returned time is the Result
                // of the client's reply.
                return client.Ping(storeId, true).Result;
            }
        }

        /// <summary>
        /// Método HTTP utilizado para obtenção dos romaneios de ajuste em estoque
        /// </summary>
        /// <param name="idLoja">Identificador da loja</param>
        /// <returns>Lista de romaneios de ajuste</returns>
        [HttpGet]
        public List<ServiceClient.Model.StkRomaneioAjuste> GetRomaneioAjuste(int idLoja)
        {
            using (OmniClient client = new OmniClient(
                        OmniConfiguration.UxPrimaryBus,
                        OmniConfiguration.UxUserName,
                        OmniConfiguration.UxPassword,
                        OmniConfiguration.UxAppId))
            {
                // Only the StkRomaneioAjusteList of the reply is returned. If the client returned
                // null, reading the list would throw a NullReferenceException.
                return client.GetRomaneioAjuste(idLoja).StkRomaneioAjusteList;
            }
        }

        /// <summary>
        /// Consolida o(s) produto(s) do inventario
        /// </summary>
        /// <param name="coletas">Lista de produtos do inventário</param>
        /// <returns>Status da solicitação do inventário</returns>
        [HttpPost]
        public StkColetaResult SubmitInventoryProduct(List<StkColeta> coletas)
        {
            // The posted list comes from the request body and goes to the client unchanged, with
            // no check for null or empty.
            using (OmniClient client = new OmniClient(
                        OmniConfiguration.UxPrimaryBus,
                        OmniConfiguration.UxUserName,
                        OmniConfiguration.UxPassword,
                        OmniConfiguration.UxAppId))
            {
                return client.SubmitInventoryProduct(coletas);
            }
        }

        /// <summary>
        /// Altera a senha do usuário selecionado
        /// </summary>
        /// <param name="salesmanId">Identificador do funciário no banco de dados</param>
        /// <param name="password">Nova senha do usuário</param>
        /// <returns>Resultado da alteração de senha do funcionário</returns>
        [HttpGet]
        public bool UpdateSalesmanPassword(int salesmanId, string password)
        {
            // The new password arrives as a URI parameter of this GET and is forwarded unchanged
            // together with salesmanId.
            using (OmniClient client = new OmniClient(
                        OmniConfiguration.UxPrimaryBus,
                        OmniConfiguration.UxUserName,
                        OmniConfiguration.UxPassword,
                        OmniConfiguration.UxAppId))
            {
                // The bool is whatever the client reports; nothing here confirms the change.
                return client.UpdateSalesmanPassword(salesmanId, password);
            }
        }

        /// <summary>
        /// Atualiza o novo hostname do terminal
        /// </summary>
        /// <param name="terminalId">Identificador do terminal</param>
        /// <param name="hostname">Nome do novo host</param>
        /// <param name="ipAddress">Endereço de IP</param>
        /// <returns>Status da atualização do host</returns>
        [HttpGet]
        public bool UpdateTerminalHostname(int terminalId, string hostname, string ipAddress)
        {
            using (OmniClient client = new OmniClient(
                        OmniConfiguration.UxPrimaryBus,
                        OmniConfiguration.UxUserName,
                        OmniConfiguration.UxPassword,
                        OmniConfiguration.UxAppId))
            {
                // hostname and ipAddress are passed as received strings; their format is not
                // validated.
                return client.UpdateTerminalHostname(terminalId, hostname, ipAddress);
            }
        }

        /// <summary>
        /// Atualiza o novo valor de parâmetro (integração Beltaro Financeiro)
        /// </summary>
        /// <param name="storeId">Identificador da loja</param>
        /// <param name="parameterId">Identificador do parâmetro</param>
        /// <param name="parameterValue">Valor atribuido ao parâmetro</param>
        /// <returns>Status da atualização do parâmetro</returns>
        [HttpGet]
        public bool SetStoreParameter(int storeId, int parameterId, string parameterValue)
        {
            using (OmniClient client = new OmniClient(
                      OmniConfiguration.UxPrimaryBus,
                      OmniConfiguration.UxUserName,
                      OmniConfiguration.UxPassword,
                      OmniConfiguration.UxAppId))
            {
                // parameterValue is always a string, whatever type the parameter has remotely.
                return client.SetStoreParameter(storeId, parameterId, parameterValue);
            }
        }

        /// <summary>
        /// Atualiza a sequência da NF-e ou NFC-e
        /// </summary>
        /// <param name="storeId">Identificador da loja</param>
        /// <param name="seriesNumber">Número da série</param>
        /// <param name="sequenceNumber">Número da sequencia</param>
        /// <returns>Status da atualização da sequência da NF-e ou NFC-e</returns>
        [HttpGet]
        public bool UpdateInvoiceSequence(int storeId, string seriesNumber, long sequenceNumber)
        {
            using (OmniClient client = new OmniClient(
                      OmniConfiguration.UxPrimaryBus,
                      OmniConfiguration.UxUserName,
                      OmniConfiguration.UxPassword,
                      OmniConfiguration.UxAppId))
            {
                // sequenceNumber is a long, and seriesNumber is kept as a string so its textual
                // form reaches the client intact.
                return client.UpdateInvoiceSequence(storeId, seriesNumber, sequenceNumber);
            }
        }

        /// <summary>
        /// Método responsável por podar a consulta de cep no omni
        /// </summary>
        /// <param name="cep">CEP para ser consultado</param>
        /// <returns>Lista de GeoCep</returns>
        [HttpGet]
        public List<GeoCep> GetCep(string cep)
        {
            using (OmniClient client = new OmniClient(
                    OmniConfiguration.UxPrimaryBus,
                    OmniConfiguration.UxUserName,
                    OmniConfiguration.UxPassword,
                    OmniConfiguration.UxAppId))
            {
                // The list starts empty, so a null reply yields an empty list instead of null.
                var list = new List<GeoCep>();
                // The client is called once for the null test and again to read GeoCepList, so a
                // successful lookup reaches the bus twice with the same cep.
                if (client.GetCep(cep) != null)
                    list = client.GetCep(cep).GeoCepList;

                return list;
            }
        }

        /// <summary>
        /// Método que consulta os CEPs no Omni conforme o filtro informado
        /// </summary>
        /// <param name="filter">CEP para ser consultado</param>
        /// <returns>Geografico com a lista de GeoCep</returns>
        [HttpGet]
        public Geografico GetCeps(string filter)
        {
            using (OmniClient client = new OmniClient(
                    OmniConfiguration.UxPrimaryBus,
                    OmniConfiguration.UxUserName,
                    OmniConfiguration.UxPassword,
                    OmniConfiguration.UxAppId))
            {
                // A new Geografico is always returned. When the client returns null, its Value
                // keeps whatever the Geografico constructor sets.
                Omni.Geografico geografico = new Omni.Geografico();
                Omni.GeoCepResult resultado = new Omni.GeoCepResult();

                // The reply replaces the empty GeoCepResult created above, so that earlier
                // instance is never read.
                resultado = client.GetCeps(filter);
                if (resultado != null)
                    geografico.Value = resultado.GeoCepList;

                return geografico;
            }
        }

        /// <summary>
        /// Returns the raw bytes of the document identified by uidDocumento exactly as the client
        /// delivers them.
        /// </summary>
        [HttpGet]
        public byte[] GetMedia(Guid uidDocumento)
        {
            using (OmniClient client = new OmniClient(
                        OmniConfiguration.UxPrimaryBus,
                        OmniConfiguration.UxUserName,
                        OmniConfiguration.UxPassword,
                        OmniConfiguration.UxAppId))
            {
                return client.GetMedia(uidDocumento);
            }
        }

        /// <summary>
        /// Same flow as GetMedia but calls GetMediaTn. The bytes are again returned without
        /// inspection.
        /// </summary>
        [HttpGet]
        public byte[] GetMediaTn(Guid uidDocumento)
        {
            using (OmniClient client = new OmniClient(
                        OmniConfiguration.UxPrimaryBus,
                        OmniConfiguration.UxUserName,
                        OmniConfiguration.UxPassword,
                        OmniConfiguration.UxAppId))
            {
                return client.GetMediaTn(uidDocumento);
            }
        }

        /// <summary>
        /// Método responsável por fazer a consulta dos cupons da loja
        /// </summary>
        /// <returns>Retorna a lista dos cupons da loja</returns>
        [HttpGet]
        public PromocaoCupomResult ConsultaCupom([FromUri] PromotionConsultaCupom source)
        {
            // Coupon actions use a PromotionClient built from the same four configuration values.
            // [FromUri] makes Web API bind the fields of the complex source object from the query
            // string.
            using (PromotionClient client = new PromotionClient(
                                                OmniConfiguration.UxPrimaryBus,
                                                OmniConfiguration.UxUserName,
                                                OmniConfiguration.UxPassword,
                                                OmniConfiguration.UxAppId))
            {
                return client.ConsultaCupom(source);
            }
        }

        /// <summary>
        /// This is a POST, so the coupon list is bound from the request body rather than the URI.
        /// </summary>
        [HttpPost]
        public PromocaoCupomResult UtilizaCupom(List<PromotionCupom> source)
        {
            using (PromotionClient client = new PromotionClient(
                                                OmniConfiguration.UxPrimaryBus,
                                                OmniConfiguration.UxUserName,
                                                OmniConfiguration.UxPassword,
                                                OmniConfiguration.UxAppId))
            {
                return client.UtilizaCupom(source);
            }
        }

        /// <summary>
        /// Takes the same PromotionImprimePinCode input as ReimprimirPinCode. The two differ only
        /// in the client method they call.
        /// </summary>
        [HttpGet]
        public PromocaoCupomResult ImprimirCupom([FromUri] PromotionImprimePinCode source)
        {
            using (PromotionClient client = new PromotionClient(
                                                OmniConfiguration.UxPrimaryBus,
                                                OmniConfiguration.UxUserName,
                                                OmniConfiguration.UxPassword,
                                                OmniConfiguration.UxAppId))
            {
                return client.ImprimirCupom(source);
            }
        }

        /// <summary>
        /// Reprints through ReimprimirPinCode with the query-bound source passed straight through.
        /// </summary>
        [HttpGet]
        public PromocaoCupomResult ReimprimirPinCode([FromUri] PromotionImprimePinCode source)
        {
            using (PromotionClient client = new PromotionClient(
                                                OmniConfiguration.UxPrimaryBus,
                                                OmniConfiguration.UxUserName,
                                                OmniConfiguration.UxPassword,
                                                OmniConfiguration.UxAppId))
            {
                return client.ReimprimirPinCode(source);
            }
        }

        /// <summary>
        /// Método HTTP utilizado para o teste de conexão com o servidor remoto.
        /// Diferente do Ping, apenas verifica se é possível abrir um client com os parâmetros atuais
        /// </summary>
        /// <returns>Retorna um booleano indicando o sucesso ou não da conexão</returns>
        [HttpGet]
        public bool CheckService()
        {
            // Unlike the other actions, the client is created by BeltaroActivator.CreateInstance
            // rather than from explicit configuration values. The ping uses
            // OmniConfiguration.StoreId, not a caller-supplied store.
            try
            {
                // A reply of DateTime.MinValue counts as failure, so only a real time from the bus
                // gives true.
                using (OmniClient client = BeltaroActivator.CreateInstance<OmniClient>())
                    return client.Ping(OmniConfiguration.StoreId, true).Result != DateTime.MinValue;
            }
            catch (Exception ex)
            {
                // Any exception, including one raised while creating the client, is logged as
                // Service_ConnectionFailed with code 0 and turned into false. This action
                // therefore never returns an error response for a connection problem.
                Logging.Write(Logging.Event.Service_ConnectionFailed, ex, 0);
                return false;
            }

        }

        /// <summary>
        /// Método HTTP utilizado para a configuração inicial das estações de trabalho na loja
        /// </summary>
        /// <param name="pass">Senha de validaçao de acesso ao método</param>
        /// <returns>Lista de configurações salvas no Master</returns>
        [HttpGet]
        public List<string> GetConfigurationFromMaster(string pass)
        {
            // The list starts empty, so a non-matching pass yields an empty list rather than an
            // error.
            List<string> list = new List<string>();
            // pass is upper-cased before the comparison with the fixed literal, so the caller's
            // casing does not matter. A null pass throws a NullReferenceException before any
            // comparison.
            if (pass.ToUpper() == "MASTER_CONFIG_PASSWORD")
            {
                // Entries carry no keys, so a reader must take them by position: bus, user name
                // and password come first, then the upload settings, then the Ensemble values.
                // UxAppId is not included.
                list.Add(OmniConfiguration.UxPrimaryBus);
                list.Add(OmniConfiguration.UxUserName);
                list.Add(OmniConfiguration.UxPassword);
                // UploadType, UploadPort and UploadTimeout are turned into text with ToString, and
                // a consumer has to parse them back from these positions.
                list.Add(OmniConfiguration.UploadType.ToString());
                list.Add(OmniConfiguration.UploadHost);
                list.Add(OmniConfiguration.UploadPort.ToString());
                list.Add(OmniConfiguration.UploadUserName);
                list.Add(OmniConfiguration.UploadPassword);
                list.Add(OmniConfiguration.UploadSourcePrefix);
                list.Add(OmniConfiguration.UploadMasterPrefix);
                list.Add(OmniConfiguration.UploadTimeout.ToString());
                // The three Ensemble values close the list, making fourteen entries on a match.
                list.Add(OmniConfiguration.EnsembleCustomerCode);
                list.Add(OmniConfiguration.EnsembleCustomerName);
                list.Add(OmniConfiguration.EnsembleUrl);
            }
            return list;
        }
    }
}
