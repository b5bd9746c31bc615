/*
 * Connects a point-of-sale host to two remote services over JSON posts: a gift-card service
 * (balance, activation or top-up, card issue, redemption, reversal) and an exchange-voucher
 * service (list, full number, generate, use, undo). Each call stamps the request with the stored
 * integration key, store code and usually a fresh GUID as nsuCliente, posts it to a path under the
 * configured base URL, and deserializes the reply. Gift-card methods then build a printable
 * receipt through GetGiftText when the reply has aprovado == 0. Endpoint settings sit in static
 * fields, so the most recently constructed instance sets them for every instance. Errors are
 * logged and rethrown; gift-card HTTP error bodies become CustomException.
 */
using log4net;
using Beltaro.POSConector.BM;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Web;
using System.Xml;
using System.Xml.Serialization;
using log4net.Util;
using Beltaro.MobService.Model.ServiceHub;
using Beltaro.MobHelper.Extensions;
using Beltaro.MobService.Repository;
using Beltaro.MobService.Repository.Repository;
using Beltaro.MobHelper;
using Beltaro.MobHelper.Helpers;
using Newtonsoft.Json;
using Microsoft.CSharp.RuntimeBinder;
using Newtonsoft.Json.Linq;
using Exception = System.Exception;


namespace Beltaro.MobService.Service.ServiceHub
{
    public class ServiceHubService : IServiceHubService
    {
        /// <summary>
        /// One logger shared by all instances; every catch block writes here before rethrowing.
        /// </summary>
        public static ILog Log = LogManager.GetLogger(typeof(ServiceHubService));
        /// <summary>
        /// Gift-card persistence used by SalvaDadosGift; both constructors replace it with a new
        /// GiftRepository, but callers may set it afterwards.
        /// </summary>
        public IGiftRepository repositorio { get; set; }
        /// <summary>
        /// Voucher persistence used by Save and, in the POS environment, by DesfazerTransacao to
        /// look up a stored nsuHost.
        /// </summary>
        public IValeRepository valeRepo { get; set; }
        /// <summary>
        /// Base URL of the gift-card service; the endpoint paths are appended to it unchanged,
        /// unlike UrlVale, which is normalized by FormataUrlVale first.
        /// </summary>
        private static string UrlSource = string.Empty;
        /// <summary>
        /// Gift-card integration key; SerializaSemChave masks it in debug logs.
        /// </summary>
        private static string ChaveIntegracao = string.Empty;
        private static String CodigoLoja = string.Empty;
        /// <summary>
        /// Voucher service settings (URL, key, store code), kept apart from the gift-card ones so
        /// the two services can point at different hosts and stores.
        /// </summary>
        private static String UrlVale = string.Empty;
        private static String ChaveVale = string.Empty;
        private static String CodigoLojaVale = string.Empty;
        /// <summary>
        /// Passed as the timeout argument to every JsonRestApi.Post call in this class.
        /// </summary>
        private static int Timeout = 120000;
        /// <summary>
        /// Set only by the parameterized constructor; the parameterless one leaves it empty.
        /// </summary>
        private string Env = string.Empty;
        /// <summary>
        /// Carries all endpoint settings into the parameterized constructor, letting callers avoid
        /// the values held in ContextStartEvents.
        /// </summary>
        public struct initialParameters
        {
            public string Env { get; set; }
            public String ServiceHubUrl { get; set; }
            public String ServiceHubChaveIntegracao { get; set; }
            public String ServiceHubCodigoLoja { get; set; }
            public String ValeOmniUrl { get; set; }
            public String ValeOmniChave { get; set; }
            public String ValeOmniCodLoja { get; set; }
        }

        /// <summary>
        /// Copies the supplied settings into the static fields, overwriting whatever an earlier
        /// instance stored, then creates new repositories.
        /// </summary>
        public ServiceHubService(initialParameters param)
        {
            Env = param.Env;
            UrlSource = param.ServiceHubUrl;
            ChaveIntegracao = param.ServiceHubChaveIntegracao;
            CodigoLoja = param.ServiceHubCodigoLoja;
            UrlVale = param.ValeOmniUrl;
            ChaveVale = param.ValeOmniChave;
            CodigoLojaVale = param.ValeOmniCodLoja;

            repositorio = new GiftRepository();
            valeRepo = new ValeRepository();
        }

        /// <summary>
        /// Reads the same settings from ContextStartEvents instead of a parameter; Env is not
        /// assigned here.
        /// </summary>
        public ServiceHubService()
        {
            UrlSource = ContextStartEvents._ServiceHubUrl;
            ChaveIntegracao = ContextStartEvents._ServiceHubChaveIntegracao;
            CodigoLoja = ContextStartEvents._ServiceHubCodigoLoja;
            UrlVale = ContextStartEvents._ValeOmniUrl;
            ChaveVale = ContextStartEvents._ValeOmniChave;
            CodigoLojaVale = ContextStartEvents._ValeOmniCodLoja;

            repositorio = new GiftRepository();
            valeRepo = new ValeRepository();
        }

        #region SERVICE HUB
        /// <summary>
        /// Fills the credentials and a new GUID nsuCliente into the caller's object (the object is
        /// modified in place), logs it with the key masked, posts it to GiftService/Saldo and
        /// returns the deserialized reply.
        /// </summary>
        public GiftServiceResponse GetSaldo(GiftServiceSaldo saldo)
        {
            GiftServiceResponse retornoServico = new GiftServiceResponse();

            saldo.chaveIntegracao = ChaveIntegracao;
            saldo.codigoLoja = CodigoLoja;
            saldo.nsuCliente = Guid.NewGuid().ToString();

            Log.Debug("GetSaldo " + SerializaSemChave(saldo));

            try
            {
                JsonRestApi jp = new JsonRestApi();
                string result = jp.Post("{0}/BeltaroServiceApi/GiftService/Saldo"
                        .FormatWith(UrlSource), saldo, null, Timeout, "application/json", false);
                retornoServico = JsonConvert.DeserializeObject<GiftServiceResponse>(result);
            }
            catch (WebException exc) when (exc.Response != null)
            {
                HttpWebResponse resp2 = (HttpWebResponse)exc.Response;
                var txt = new StreamReader(resp2.GetResponseStream()).ReadToEnd();
                throw new CustomException(txt.ToString());
            }
            catch (Exception exc)
            {
                Log.Error("Ocorreu um erro ao buscar saldo!", exc);
                throw;
            }
            return retornoServico;
        }

        /// <summary>
        /// Same request pattern as GetSaldo, posted to GiftService/AtivacaoCarga. On approval, a
        /// receipt is added whose header depends on the operation type.
        /// </summary>
        public GiftServiceResponse AtivacaoCarga(GiftServiceAtivacaoCarga ativacaoCarga)
        {
            GiftServiceResponse retornoServico = new GiftServiceResponse();

            ativacaoCarga.chaveIntegracao = ChaveIntegracao;
            ativacaoCarga.codigoLoja = CodigoLoja;
            ativacaoCarga.nsuCliente = Guid.NewGuid().ToString();

            Log.Debug("AtivacaoCarga " + SerializaSemChave(ativacaoCarga));
            try
            {
                string tipO = string.Empty;
                // Maps the operation code to the receipt header: "1" ATIVACAO, "2" CARGA, "3"
                // RECARGA. Any other value leaves the header empty, so the title reads
                // "COMPROVANTE DE  DE CARTAO PRESENTE".
                switch (ativacaoCarga.tipoOperacao)
                {
                    case "1":
                        tipO = "ATIVACAO";
                        break;
                    case "2":
                        tipO = "CARGA";
                        break;
                    case "3":
                        tipO = "RECARGA";
                        break;
                }

                JsonRestApi jp = new JsonRestApi();
                string result = jp.Post("{0}/BeltaroServiceApi/GiftService/AtivacaoCarga"
                        .FormatWith(UrlSource), ativacaoCarga, null, Timeout, "application/json", false);
                retornoServico = JsonConvert.DeserializeObject<GiftServiceResponse>(result);

                // The receipt takes the card number, value and store from the request, and the
                // authorization date and nsuHost from the reply.
                if (retornoServico.aprovado == 0)
                    retornoServico.Comprovante = GetGiftText(retornoServico.dataAutorizacao, ativacaoCarga.numeroCartao, retornoServico.nsuHost, ativacaoCarga.valor, tipO, ativacaoCarga.CodigoFilial, ativacaoCarga.Filial);

            }
            catch (WebException exc) when (exc.Response != null)
            {
                HttpWebResponse resp2 = (HttpWebResponse)exc.Response;
                var txt = new StreamReader(resp2.GetResponseStream()).ReadToEnd();
                throw new CustomException(txt.ToString());
            }
            catch (Exception exc)
            {
                Log.Error("Ocorreu um erro ao ativar carga!", exc);
                throw;
            }
            return retornoServico;
        }

        /// <summary>
        /// Posts to GiftService/EmiteCartaoGift. Because the card is created by the service, the
        /// receipt uses the reply's numeroCartao and valorRet instead of request fields.
        /// </summary>
        public GiftServiceResponse EmiteCartaoGift(GiftServiceEmiteCartaoGift emiteCartaoGift)
        {
            GiftServiceResponse retornoServico = new GiftServiceResponse();

            emiteCartaoGift.chaveIntegracao = ChaveIntegracao;
            emiteCartaoGift.codigoLoja = CodigoLoja;
            emiteCartaoGift.nsuCliente = Guid.NewGuid().ToString();

            Log.Debug("EmiteCartaoGift " + SerializaSemChave(emiteCartaoGift));

            try
            {
                JsonRestApi jp = new JsonRestApi();
                string result = jp.Post("{0}/BeltaroServiceApi/GiftService/EmiteCartaoGift"
                        .FormatWith(UrlSource), emiteCartaoGift, null, Timeout, "application/json", false);
                retornoServico = JsonConvert.DeserializeObject<GiftServiceResponse>(result);

                // No store code or name is passed, so the receipt's LOJA line prints only " - ".
                if (retornoServico.aprovado == 0)
                    retornoServico.Comprovante = GetGiftText(retornoServico.dataAutorizacao, retornoServico.numeroCartao, retornoServico.nsuHost, retornoServico.valorRet, "EMISSAO");

            }
            catch (WebException exc) when (exc.Response != null)
            {
                HttpWebResponse resp2 = (HttpWebResponse)exc.Response;
                var txt = new StreamReader(resp2.GetResponseStream()).ReadToEnd();
                throw new CustomException(txt.ToString());
            }
            catch (Exception exc)
            {
                Log.Error("Ocorreu um erro ao emitir cartao!", exc);
                throw;
            }
            return retornoServico;
        }

        /// <summary>
        /// Redemption against a card via GiftService/VendaResgate; on approval the receipt uses
        /// header RESGATE with card, value and store taken from the request.
        /// </summary>
        public GiftServiceResponse VendaResgate(GiftServiceVendaResgate vendaResgate)
        {
            GiftServiceResponse retornoServico = new GiftServiceResponse();

            vendaResgate.chaveIntegracao = ChaveIntegracao;
            vendaResgate.codigoLoja = CodigoLoja;
            vendaResgate.nsuCliente = Guid.NewGuid().ToString();

            Log.Debug("VendaResgate " + SerializaSemChave(vendaResgate));

            try
            {
                JsonRestApi jp = new JsonRestApi();
                string result = jp.Post("{0}/BeltaroServiceApi/GiftService/VendaResgate"
                        .FormatWith(UrlSource), vendaResgate, null, Timeout, "application/json", false);
                retornoServico = JsonConvert.DeserializeObject<GiftServiceResponse>(result);

                if (retornoServico.aprovado == 0)
                    retornoServico.Comprovante = GetGiftText(retornoServico.dataAutorizacao, vendaResgate.numeroCartao, retornoServico.nsuHost, vendaResgate.valor, "RESGATE", vendaResgate.CodigoFilial, vendaResgate.Filial);

            }
            catch (WebException exc) when (exc.Response != null)
            {
                HttpWebResponse resp2 = (HttpWebResponse)exc.Response;
                var txt = new StreamReader(resp2.GetResponseStream()).ReadToEnd();
                throw new CustomException(txt.ToString());
            }
            catch (Exception exc)
            {
                Log.Error("Ocorreu um erro ao resgatar valor!", exc);
                throw;
            }
            return retornoServico;
        }

        /// <summary>
        /// Reverses a gift-card transaction via GiftService/Estorno; the receipt on approval is
        /// headed ESTORNO and built from request card, value and store.
        /// </summary>
        public GiftServiceResponse Estorno(GiftServiceEstorno estorno)
        {
            GiftServiceResponse retornoServico = new GiftServiceResponse();

            estorno.chaveIntegracao = ChaveIntegracao;
            estorno.codigoLoja = CodigoLoja;
            estorno.nsuCliente = Guid.NewGuid().ToString();

            Log.Debug("Estorno " + SerializaSemChave(estorno));

            try
            {
                JsonRestApi jp = new JsonRestApi();
                string result = jp.Post("{0}/BeltaroServiceApi/GiftService/Estorno".FormatWith(UrlSource), estorno, null, Timeout, "application/json", false);
                retornoServico = JsonConvert.DeserializeObject<GiftServiceResponse>(result);

                if (retornoServico.aprovado == 0)
                    retornoServico.Comprovante = GetGiftText(retornoServico.dataAutorizacao, estorno.numeroCartao, retornoServico.nsuHost, estorno.valor, "ESTORNO", estorno.CodigoFilial, estorno.Filial);

            }
            catch (WebException exc) when (exc.Response != null)
            {
                HttpWebResponse resp2 = (HttpWebResponse)exc.Response;
                var txt = new StreamReader(resp2.GetResponseStream()).ReadToEnd();
                throw new CustomException(txt.ToString());
            }
            catch (Exception exc)
            {
                Log.Error("Ocorreu um erro ao estornar a transacao!", exc);
                throw;
            }
            return retornoServico;
        }

        /// <summary>
        /// Produces a compact JSON string for logging. If the object has a chaveIntegracao
        /// property, its value is replaced by "***" in the JSON copy only; the original object
        /// keeps the real key.
        /// </summary>
        private static string SerializaSemChave(object obj)
        {
            var json = JObject.FromObject(obj);
            if (json["chaveIntegracao"] != null)
                json["chaveIntegracao"] = "***";
            return json.ToString(Newtonsoft.Json.Formatting.None);
        }

        /// <summary>
        /// Builds the six-line receipt text ending in a blank line. codigoFilial and filial default
        /// to empty, which prints "LOJA ......:  - ".
        /// </summary>
        public string GetGiftText(string dataHoraTef, string nrCartao, string nrAprovacaoCartao, string valorTransacao,
            string header, string codigoFilial = "", string filial = "")
        {
            string store = string.Empty;
            DateTime transactionDate = DateTime.Today;

            DateTime dataTef;
            // Only the first eight characters of dataHoraTef are used, read as yyyyMMdd in
            // invariant culture. If the value is missing, shorter than eight characters or not a
            // valid date, today's date is printed instead.
            if (!string.IsNullOrEmpty(dataHoraTef) && dataHoraTef.Length >= 8
                && DateTime.TryParseExact(dataHoraTef.Substring(0, 8), "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dataTef))
                transactionDate = dataTef;

            // The header is concatenated into the format string itself, while the other values go
            // through placeholders {0}–{5}; the date is printed as dd/MM/yyyy.
            store += string.Format("COMPROVANTE DE " + header + " DE CARTAO PRESENTE\n" + "LOJA ......: {0} - {1}\n" +
                                   "DATA ......: {2}\n" +
                                   "CARTAO ....: {3}\n" +
                                   "APROVACAO .: {4}\n" +
                                   "VALOR ...R$: {5}\n\n",
                                   codigoFilial,
                                   filial, // Nome Loja
                                   string.Format("{0:dd/MM/yyyy}", transactionDate), // Data da transacao
                                   nrCartao, // Cartao
                                   nrAprovacaoCartao, // Codigo transacao
                                   valorTransacao
                                   );
            return store;
        }

        /// <summary>
        /// Delegates to the gift repository; failures are logged and rethrown so the caller still
        /// sees them.
        /// </summary>
        public void SalvaDadosGift(List<GiftServiceTransaction> model)
        {
            try
            {
                repositorio.SalvaDadosGift(model);
            }
            catch (Exception e)
            {
                Log.Error("Ocorreu um erro ao salvar dados no banco de dados", e);
                throw;
            }
        }
        #endregion

        /// <summary>
        /// Fetches a customer's exchange vouchers from ValeTrocas/ListarPorCliente with the voucher
        /// credentials and a new nsuCliente, then returns only the ones that are still usable.
        /// </summary>
        public ValeTrocaHubResponse ListaVales(ValeTrocaHubRequest param)
        {
            try
            {
                var list = new List<ValeTrocaHub>();
                var listTMP = new List<ValeTrocaHub>();
                var retornoServico = new ValeTrocaHubResponse();

                param.chaveIntegracao = ChaveVale;
                param.nsuCliente = Guid.NewGuid().ToString();
                param.codigoLoja = CodigoLojaVale;
                
                JsonRestApi jp = new JsonRestApi();
                string result = jp.Post("{0}/BeltaroServiceApi/ValeTrocas/ListarPorCliente".FormatWith(FormataUrlVale(UrlVale)), param, null, Timeout, "application/json", false);
                retornoServico = JsonConvert.DeserializeObject<ValeTrocaHubResponse>(result);

                if (retornoServico != null)
                {
                    if (retornoServico.ValesTroca.Count > 0)
                    {
                        DateTime dataAtual = DateTime.Today;
                        // A voucher is kept when it has no expiry date or expires today or later,
                        // its Status is "1", and SaldoAtual has no minus sign. Expiry strings go
                        // through Convert.ToDateTime with the current culture; one that cannot be
                        // parsed throws, and the whole call fails.
                        list = retornoServico.ValesTroca.Where(x => (String.IsNullOrEmpty(x.DataExpiracao) || Convert.ToDateTime(x.DataExpiracao) >= dataAtual)
                                                        && x.Status == "1" && !x.SaldoAtual.Contains("-")).ToList();
                    }
                }

                // The reply's list is replaced by the filtered one, so an empty reply list, or one
                // where nothing passes, comes back as an empty list.
                retornoServico.ValesTroca = list;
                return retornoServico;
            }
            catch (Exception exc)
            {
                Log.Error("Ocorreu um erro ao listar vales do cliente", exc);
                throw;
            }
        }

        /// <summary>
        /// Asks ValeTrocas/ObterNumeroCompleto for a voucher's full number and returns the reply as
        /// deserialized. The debug line logs the request as received, before the voucher
        /// credentials are filled in.
        /// </summary>
        public ValeTrocaNumeroResponse ObtemNumeroCompleto(ValeTrocaNumero param)
        {
            Log.Debug("ListaVales : " + Newtonsoft.Json.JsonConvert.SerializeObject(param));
            try
            {

                param.chaveIntegracao = ChaveVale;
                param.codigoLoja = CodigoLojaVale;
                param.nsuCliente = Guid.NewGuid().ToString();

                //Obtem número completo do Vale
                JsonRestApi jp = new JsonRestApi();
                string result = jp.Post("{0}/BeltaroServiceApi/ValeTrocas/ObterNumeroCompleto".FormatWith(FormataUrlVale(UrlVale)), param, null, Timeout, "application/json", false);
                var retornoServico = JsonConvert.DeserializeObject<ValeTrocaNumeroResponse>(result);
                return retornoServico;
            }
            catch (Exception exc)
            {
                Log.Error("Ocorreu um erro ao listar vales do cliente", exc);
                throw;
            }
        }

        /// <summary>
        /// Normalizes the voucher base URL so callers can append "/BeltaroServiceApi/..."
        /// themselves. Blank input returns null.
        /// </summary>
        private static String FormataUrlVale(String url)
        {
            if (String.IsNullOrWhiteSpace(url))
                return null;

            // Removes every "/BeltaroServiceApi" segment, in any letter case and with or without a
            // trailing slash, then strips trailing slashes. For example, "base/beltaroserviceapi/"
            // becomes "base".
            Regex removerBarraFinal = new Regex(@"/BeltaroServiceApi/?", RegexOptions.IgnoreCase);
            url = removerBarraFinal.Replace(url.Trim(), "").TrimEnd(new char[] { '/' });

            return url;
        }

        /// <summary>
        /// Undoes voucher transactions one at a time, in list order, returning one reply per item
        /// in the same order. If an item fails, the items already posted stay posted, the collected
        /// replies are discarded and the exception is rethrown.
        /// </summary>
        public List<ValeTrocaDesfazResponse> DesfazerTransacao(List<ValeTrocaDesfaz> param, string ticket = "")
        {
            List<ValeTrocaDesfazResponse> list = new List<ValeTrocaDesfazResponse>();
            try
            {
                //Estorna o Vale
                for (int i = 0; i < param.Count; i++)
                {
                    param[i].chaveIntegracao = ChaveVale;
                    param[i].nsuCliente = Guid.NewGuid().ToString();
                    param[i].codigoLoja = CodigoLojaVale;

                    JsonRestApi jp = new JsonRestApi();

                    // In the POS environment with a ticket, the stored voucher record for that
                    // ticket and voucher number supplies the nsuHost that is sent. Otherwise, the
                    // caller's nsuHost is sent as given.
                    if (ContextStartEvents._Ambiente == "POS" && !String.IsNullOrEmpty(ticket))
                    {
                        var vale = valeRepo.GetVale(ticket, param[i].numeroValeTroca);
                        param[i].nsuHost = vale.NsuHost;
                    }

                    string result = jp.Post("{0}/BeltaroServiceApi/ValeTrocas/DesfazerTransacao".FormatWith(FormataUrlVale(UrlVale)), param[i], null, Timeout, "application/json", false);
                    var retornoServico = JsonConvert.DeserializeObject<ValeTrocaDesfazResponse>(result);
                    list.Add(retornoServico);
                }
            }
            catch (Exception exc)
            {
                Log.Error("Ocorreu um erro ao utiliza o vale", exc);
                throw;
            }
            return list;
        }

        /// <summary>
        /// Delegates voucher persistence for a ticket to the voucher repository, logging and
        /// rethrowing any failure.
        /// </summary>
        public void Save(string ticket, List<ValeTrocaTransaction> model)
        {
            try
            {
                valeRepo.Save(ticket, model);
            }
            catch (Exception e)
            {
                Log.Error("Ocorreu um erro ao resgatar valor!", e);
                throw;
            }
        }

        /// <summary>
        /// Generates a voucher via ValeTrocas/Gerar. Unlike the other voucher calls, it does not
        /// create an nsuCliente, so the caller's value is sent and later reused when registering
        /// the customer account.
        /// </summary>
        public ValeTrocaGerarResponse GerarVale(ValeTrocaGerar param)
        {
            try
            {
                param.chaveIntegracao = ChaveVale;
                param.codigoLoja = CodigoLojaVale;

                JsonRestApi jp = new JsonRestApi();
                string result = jp.Post("{0}/BeltaroServiceApi/ValeTrocas/Gerar".FormatWith(FormataUrlVale(UrlVale)), param, null, Timeout, "application/json", false);
                var retornoServico = JsonConvert.DeserializeObject<ValeTrocaGerarResponse>(result);

                // Follow-up steps run only on Resultado "0" in the POS environment. The customer
                // is associated first, an account is registered only when association returns
                // "150", and the series is then looked up and stored in the reply. All three calls
                // share the same JsonRestApi instance.
                if (retornoServico.Resultado == "0" && ContextStartEvents._Ambiente == "POS")
                {
                    String associa = AssociarCliente(param, retornoServico, jp);
                    if (associa == "150")
                    {
                        CadastrarContaCliente(param.Customer, param.nsuCliente, retornoServico.NumeroValeTroca, jp);
                    }
                    String serie = ConsultarPorNumero(retornoServico, jp);
                    retornoServico.Serie = serie;
                }

                return retornoServico;
            }
            catch (Exception exc)
            {
                Log.Error("Ocorreu um erro ao Gerar o Vale Troca", exc);
                throw;
            }
        }

        /// <summary>
        /// Posts a voucher use to ValeTrocas/Utilizar with the voucher credentials. No nsuCliente
        /// is generated, so the caller's value is sent.
        /// </summary>
        public ValeTrocaUtilizarResponse UtilizarVale(ValeTrocaUtilizar param)
        {
            try
            {
                param.chaveIntegracao = ChaveVale;
                param.codigoLoja = CodigoLojaVale;

                JsonRestApi jp = new JsonRestApi();
                string result = jp.Post("{0}/BeltaroServiceApi/ValeTrocas/Utilizar".FormatWith(FormataUrlVale(UrlVale)), param, null, Timeout, "application/json", false);
                var retornoServico = JsonConvert.DeserializeObject<ValeTrocaUtilizarResponse>(result);
                return retornoServico;
            }
            catch (Exception exc)
            {
                Log.Error("Ocorreu um erro ao Utilizar o Vale Troca", exc);
                throw;
            }
        }

        /// <summary>
        /// Registers a customer account for a voucher from the customer JSON string. The reply of
        /// the post is not read; only an exception signals failure.
        /// </summary>
        private void CadastrarContaCliente(string customer, string nsuCliente, string numeroVale, JsonRestApi abb)
        {
            try
            {
                // customer must be a JSON object; parse errors go to the catch below. Fields read
                // with a string cast become null when absent, and most are then replaced by "".
                var cliente = JObject.Parse(customer);

                String cpf = (String) cliente["CnpjCpf"];
                String ddn = (String) cliente["DataNascimento"];
                DateTime? date = null;

                // The birth date is parsed with invariant culture and sent as yyyy-MM-dd. If it is
                // empty or cannot be parsed, dataNascimento is sent as null rather than failing.
                if (!String.IsNullOrEmpty(ddn))
                {
                    DateTime parsed;
                    if (DateTime.TryParse(ddn,
                        System.Globalization.CultureInfo.InvariantCulture,
                        System.Globalization.DateTimeStyles.None,
                        out parsed))
                    {
                        date = parsed;
                    }
                }
                
                DateTime? birth1 = date?.Date;

                // The document number fills cgc, cpf and convenioId alike. The name is split on
                // single spaces: "A B C" gives firstName "A" and lastName "B C", and a one-word
                // name gives an empty lastName.
                var dynObjConta = new
                {
                    cgc = cpf,
                    cpf = cpf,
                    number = numeroVale?? "",
                    convenioId = cpf,
                    firstName = ((String) cliente["NomeCliente"] ?? "").Split(' ').FirstOrDefault()?? "",
                    middleName = "",
                    lastName = ((String) cliente["NomeCliente"] ?? "").Contains(" ") ? String.Join(" ", ((String) cliente["NomeCliente"]).Split(' ').Skip(1)) : "",
                    type = "customer",
                    sex = (String) cliente["LxSexo"] ?? "",
                    dataNascimento = birth1 != null ? birth1.Value.ToString("yyyy-MM-dd") : null,
                    logradouro = (String) cliente["Logradouro"] ?? "",
                    numero = (String) cliente["Numero"] ?? "",
                    complemento = (String) cliente["Complemento"] ?? "",
                    cidade = (String) cliente["Cidade"] ?? "",
                    bairro = (String) cliente["Bairro"] ?? "",
                    uf = (String) cliente["Uf"] ?? "",
                    pais = (String) cliente["Pais"] ?? "",
                    cep = (String) cliente["Cep"] ?? "",
                    phone = (String) cliente["Telefone"] ?? "",
                    fax = (String) cliente["Celular"] ?? "",
                    email = (String) cliente["Email"] ?? "",
                    numeroVale = "",
                    chaveIntegracao = ChaveVale,
                    codigoLoja = CodigoLojaVale,
                    nsuCliente = nsuCliente ?? ""
                };

                abb.Post("{0}/BeltaroServiceApi/ValeTrocas/CadastrarContaCliente".FormatWith(FormataUrlVale(UrlVale)), dynObjConta, null, Timeout, "application/json", false);
            }
            catch (Exception exc)
            {
                Log.Error("Ocorreu um erro ao cadastrar conta cliente do vale trocas", exc);
                throw;
            }
        }
        /// <summary>
        /// Takes dynamic arguments, so cpf, chaveIntegracao, codigoLoja, NumeroValeTroca and
        /// NsuCliente are bound at run time. A missing or renamed member fails only when this
        /// method runs, as a RuntimeBinderException.
        /// </summary>
        private String AssociarCliente(dynamic param, dynamic retorno, JsonRestApi abb)
        {
            try
            {
                var objCgc = param.cpf; //acaba funcionando para cpf e cnpj
                var objCpf = param.cpf;
                var numeroVale = retorno.NumeroValeTroca;
                string numero = "";
                // Key and store code come from param, which GerarVale has already filled with the
                // voucher credentials; nsuCliente comes from the Gerar reply.
                var chaveIntegracao = param.chaveIntegracao;
                var codigoLoja = param.codigoLoja;
                var nsuCliente = retorno.NsuCliente;

                var dynObjAssova = new
                {
                    cgc = objCgc,
                    cpf = objCpf,
                    numeroVale = numeroVale,
                    numero = numero,
                    chaveIntegracao = chaveIntegracao,
                    codigoLoja = codigoLoja,
                    nsuCliente = nsuCliente
                };

                // Returns the "Resultado" field of the association reply as a string, or null if
                // it is absent; GerarVale compares it with "150".
                String result = abb.Post("{0}/BeltaroServiceApi/ValeTrocas/AssociarCliente".FormatWith(FormataUrlVale(UrlVale)), dynObjAssova, null, Timeout, "application/json", false);
                var associaCpf = JObject.Parse(result);
                return (String) associaCpf["Resultado"];
            }
            catch (Exception exc)
            {
                Log.Error("Ocorreu um erro ao associar o vale troca gerado ao cliente", exc);
                throw;
            }
        }

        /// <summary>
        /// Looks up the generated voucher by number through ValeTrocas/ConsultarPorNumero and
        /// returns the series part of IsoSerie.
        /// </summary>
        private String ConsultarPorNumero(dynamic retorno, JsonRestApi abb)
        {
            try
            {
                var numeroVale = retorno.NumeroValeTroca;
                string serieVale = "";
                string chaveIntegracao = ChaveVale;
                string codigoLoja = CodigoLojaVale;
                var nsuCliente = retorno.NsuCliente;

                var dynObjConta = new
                {
                    numero = numeroVale,
                    numeroVale = serieVale,
                    chaveIntegracao = chaveIntegracao,
                    codigoLoja = codigoLoja,
                    nsuCliente = nsuCliente
                };

                String result = abb.Post("{0}/BeltaroServiceApi/ValeTrocas/ConsultarPorNumero".FormatWith(FormataUrlVale(UrlVale)), dynObjConta, null, Timeout, "application/json", false);
                var vale = JObject.Parse(result);
                var serieTMP = (String) vale["IsoSerie"];
                // Keeps the text after the last hyphen: "X-Y-12" gives "12", a value without
                // hyphens comes back whole, and a missing IsoSerie gives null.
                var serie = serieTMP?.Split('-').LastOrDefault();
                return serie;

            }
            catch (Exception exc)
            {
                Log.Error("Ocorreu um erro ao consultar vale troca por número", exc);
                throw;
            }
        }
    }
}
