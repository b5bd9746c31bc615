/*
 * Connects the point of sale to a Givex loyalty service over HTTP and records each sale's loyalty
 * state through IGivexRepository. The store/terminal/environment constructor reads POS parameters
 * and writes URLs, credentials and timeouts into static fields, so every instance shares them,
 * along with the two cached bearer tokens. Each remote call first runs GetToken, which reuses a
 * cached or stored token until its local expiry and otherwise requests a new one with Basic
 * authentication and saves it. Discount and points calls use the points token with the loyalty
 * headers. Participant and consumer calls use the client token with the participant headers.
 * ApplyDiscount saves a LoyaltVenda row, which CancelDiscount, ConfirmSale and CancelPoints later
 * read or update, keyed by store, terminal and order number.
 */
using Beltaro.MobService.Repository;
using Beltaro.MobService.Repository.Repository;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using Beltaro.MobHelper;
using Beltaro.MobService.Model.Givex;
using Beltaro.MobService.Model.POS;
using Beltaro.POSConector.BM;

namespace Beltaro.MobService.Service.Givex
{
    public class GivexService : IGivexService
    {
        /// <summary>
        /// Shared logger for every instance; errors are logged here with a Portuguese message
        /// before each exception is rethrown.
        /// </summary>
        public static log4net.ILog Log = log4net.LogManager.GetLogger(typeof(GivexService));
        /// <summary>
        /// Bearer token for the discount and points endpoints, cached per process; it starts empty
        /// so GetToken first tries the repository row of type "ixrano".
        /// </summary>
        private static string _tokenIxrano = string.Empty;
        /// <summary>
        /// Local expiry of _tokenIxrano. It stays at DateTime.MinValue until a token is loaded or
        /// requested, so the first comparison in GetToken always fails and forces a load or
        /// refresh.
        /// </summary>
        private static DateTime _tokenExpiresIxrano;
        private static string _loyaltyId = string.Empty;
        private static string _loyaltySecret = string.Empty;
        /// <summary>
        /// Bearer token for the participant and consumer endpoints, stored under token type
        /// "cliente"; it is handled the same way as _tokenIxrano.
        /// </summary>
        private static string _tokenCliente = string.Empty;
        private static string _loyaltyIdParticipant = string.Empty;
        private static string _loyaltySecretParticipant = string.Empty;
        /// <summary>
        /// Request timeout passed to every JsonRestApi call; the parameterized constructor
        /// overwrites it with LOYALT_TIMEOUT.
        /// </summary>
        private static int Timeout = 120000;
        /// <summary>
        /// Token lifetime in seconds from LOYALT_TOKEN_EXPIRES. GetToken subtracts 60 from it, so
        /// the cached token is renewed a minute before this lifetime ends.
        /// </summary>
        private static int TokenExpires = 0;
        private static DateTime _tokenExpiresCliente;
        /// <summary>
        /// Written only by GetToken to carry the Basic authorization header. The request methods
        /// declare local lists with the same name, which hide this field.
        /// </summary>
        private static List<KeyValuePair<string, string>> Headers = null;
        private static string _companyId = string.Empty;
        private static string _languangeCode = string.Empty;
        private static string _codLoja = string.Empty;
        private static string _urlAtuCliente = string.Empty;
        private static string _urlCadCliente = string.Empty;
        private static string _channel = string.Empty;
        private static string _urlConDesconto = string.Empty;
        private static string _urlObtDesconto = string.Empty;
        private static string _urlCanDesconto = string.Empty;
        private static string _urlEmisIxrano = string.Empty;
        private static string _urlCancIxrano = string.Empty;
        private static string _urlParticipante = string.Empty;
        private static string _urlToken = string.Empty;
        private static string _urlToken1 = string.Empty;
        /// <summary>
        /// "key:secret" pair that GetToken Base64-encodes into the Basic header when it requests
        /// the points token.
        /// </summary>
        private static string _credentialsPoints = string.Empty;
        /// <summary>
        /// "clientId:clientSecret" pair used in the same way when it requests the client token.
        /// </summary>
        private static string _credentialsClient = string.Empty;
        private static string _clientId = string.Empty;
        private static string _clientSecret = string.Empty;
        /// <summary>
        /// The initializer runs in both constructors, so the parameterized constructor also gets a
        /// repository without assigning one explicitly.
        /// </summary>
        public IGivexRepository repositorio { get; set; } = new GivexRepository();

        /// <summary>
        /// Builds only the repository. The static URLs and credentials keep whatever an earlier
        /// parameterized construction left in them, or empty strings if none has run yet.
        /// </summary>
        public GivexService()
        {
            repositorio = new GivexRepository();
        }

        /// <summary>
        /// Persists a sale's loyalty record. Like the other repository wrappers below, it logs a
        /// Portuguese message and rethrows with `throw;`, so callers still see the original
        /// exception.
        /// </summary>
        public void SaveLoyalt(LoyaltVenda loyaltVenda)
        {
            try
            {
                repositorio.Save(loyaltVenda);
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao inserir dados do loyalt Givex", ex);
                throw;
            }
        }

        /// <summary>
        /// Overwrites a stored loyalty record with the given object; failures are logged and
        /// rethrown.
        /// </summary>
        public void UpdateLoyalt(LoyaltVenda loyaltVenda)
        {
            try
            {
                repositorio.Update(loyaltVenda);
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao atualizar dados do loyalt Givex", ex);
                throw;
            }
        }

        /// <summary>
        /// Sets the CANCELADO_DESCONTO flag for one order, identified by branch code, terminal and
        /// order number. CancelDiscount calls it after the remote cancellation succeeds.
        /// </summary>
        public void UpdateLoyaltCancelDiscount(string codigoFilial, string terminal, int pedido, bool canceladoDesconto)
        {
            try
            {
                repositorio.UpdateCancelDiscount(codigoFilial, terminal, pedido, canceladoDesconto);
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao atualizar o campo CANCELADO_DESCONTO do loyalt Givex", ex);
                throw;
            }
        }

        /// <summary>
        /// Sets the CANCELADO flag for one order; CancelPoints calls it once the remote PUT
        /// returns.
        /// </summary>
        public void UpdateLoyaltCancelPoints(string codigoFilial, string terminal, int pedido, bool cancelado)
        {
            try
            {
                repositorio.UpdateCancelPoints(codigoFilial, terminal, pedido, cancelado);
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao atualizar o campo CANCELADO do loyalt Givex", ex);
                throw;
            }
        }

        /// <summary>
        /// Stores the ConfirmSale response on the order's loyalty record.
        /// </summary>
        public void UpdateLoyaltConfirmSale(string codigoFilial, string terminal, int pedido, ConfirmSaleResponse data)
        {
            try
            {
                repositorio.UpdateConfirmSale(codigoFilial, terminal, pedido, data);
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao atualizar o dados do ConfirmSale do loyalt Givex", ex);
                throw;
            }
        }

        /// <summary>
        /// Looks up the loyalty record for one order. CancelDiscount and CancelPoints branch on a
        /// null result, which means no record exists.
        /// </summary>
        public LoyaltVenda GetLoyaltById(string codigoFilial, string terminal, int pedido)
        {
            try
            {
                return repositorio.GetById(codigoFilial, terminal, pedido);
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao obter dados do loyalt Givex", ex);
                throw;
            }
        }

        /// <summary>
        /// Loads the Givex parameters and copies them into the static fields, so the most recent
        /// construction decides the configuration for every instance in the process.
        /// </summary>
        public GivexService(string store, string terminal, string environment)
        {
            // Only the "POS" environment fills the parameters. For any other value, each field
            // below gets GivexParameters' defaults.
            GivexParameters givexParameters = GetGivexParameters(store, terminal, environment);
            Timeout = givexParameters.Timeout;
            TokenExpires = givexParameters.TokenExpires;
            _loyaltyId = givexParameters.LoyaltId;
            _loyaltySecret = givexParameters.LoyaltSecret;
            _companyId = givexParameters.CompanyId;
            _languangeCode = givexParameters.LanguageCode;
            _channel = givexParameters.Channel;
            // The store code comes from ContextStartEvents rather than from the store argument,
            // with leading zeros removed: "0012" becomes "12". This trimmed form goes into URLs
            // and request bodies, while repository keys use the untrimmed code.
            _codLoja = ContextStartEvents._CodLoja.TrimStart('0');
            _loyaltyIdParticipant = givexParameters.LoyaltIdParticip;
            _loyaltySecretParticipant = givexParameters.LoyaltSecretParticip;
            _clientId = givexParameters.ClientId;
            _clientSecret = givexParameters.ClientSecret;
            _urlAtuCliente = givexParameters.UrlAtuCliente;
            _urlCadCliente = givexParameters.UrlCadCliente;
            // Each endpoint URL is stored as two parameters that are joined here, part 1 followed
            // by part 2.
            _urlConDesconto = givexParameters.UrlConDesconto1 + givexParameters.UrlConDesconto2;
            _urlObtDesconto = givexParameters.UrlObtDesconto1 + givexParameters.UrlObtDesconto2;
            _urlCanDesconto = givexParameters.UrlCanDesconto1 + givexParameters.UrlCanDesconto2;
            _urlEmisIxrano = givexParameters.UrlEmisIxrano1 + givexParameters.UrlEmisIxrano2;
            _urlCancIxrano = givexParameters.UrlCancIxrano1 + givexParameters.UrlCancIxrano2;
            _urlParticipante = givexParameters.UrlParticipante1 + givexParameters.UrlParticipante2;
            _urlToken = givexParameters.UrlToken1 + givexParameters.UrlToken2;
            _urlToken1 = givexParameters.UrlToken1;
            _credentialsPoints = $"{givexParameters.Key}:{givexParameters.Secret}";
            _credentialsClient = $"{_clientId}:{_clientSecret}";
        }

        /// <summary>
        /// Makes sure a valid bearer token for the chosen family is in memory: the points token
        /// when cliente is false, the client token when it is true. It tries memory first, then the
        /// repository, then the token endpoint, and it either returns with the token set or throws.
        /// </summary>
        public void GetToken(bool cliente = false)
        {
            var codLoja = ContextStartEvents._CodLoja;
            bool update = false;
            // When memory is empty, as after a process restart, the last token saved for this
            // store is reused. Its stored expires_in is parsed as a date-time, not as a number of
            // seconds.
            if (!cliente && string.IsNullOrEmpty(_tokenIxrano))
            {
                var token = repositorio.GetCurrentToken(codLoja, "ixrano");
                if (token != null)
                {
                    _tokenIxrano = token.access_token;
                    _tokenExpiresIxrano = DateTime.Parse(token.expires_in);
                }
            }
            if (cliente && string.IsNullOrEmpty(_tokenCliente))
            {
                var token = repositorio.GetCurrentToken(codLoja, "cliente");
                if (token != null)
                {
                    _tokenCliente = token.access_token;
                    _tokenExpiresCliente = DateTime.Parse(token.expires_in);
                }
            }
            // Formatting and reparsing drops the fractional seconds, so the current time is
            // compared with the expiry at whole-second precision.
            var dateNow = DateTime.Parse(DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));
            // A token that has not expired is reused and no HTTP request is made. Each check
            // applies only to the token family that was asked for.
            if (dateNow < _tokenExpiresIxrano && !cliente)
            {
                return;
            }
            if (dateNow < _tokenExpiresCliente && cliente)
            {
                return;
            }
            dynamic responseJson = null;
            GetToken responseObject = null;
            string credentials = cliente ? _credentialsClient : _credentialsPoints;
            var authenticationKey = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(credentials));
            // Sets the shared Headers field to "Basic " plus Base64 of the credentials. For a
            // credentials string "k:s" the header becomes "Basic azpz".
            Headers = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("Authorization", "Basic " + authenticationKey)
            };

            string url = _urlToken;
            // Only the {loja} placeholder is filled, with the zero-trimmed store code.
            url = url.Replace("{loja}", _codLoja);
            try
            {

                // string.Format with no arguments returns the text unchanged, apart from
                // collapsing escaped braces. A remaining placeholder such as {0} would throw
                // FormatException.
                string url_ = string.Format(url);
                // The POST has no body and is sent as form-urlencoded. The response must be JSON
                // with access_token and expires_in, or JObject.Parse throws into the outer catch.
                string result = new JsonRestApi().Post(url_, null, Headers, Timeout, "application/x-www-form-urlencoded", false);
                responseJson = JObject.Parse(result);
                responseObject = new GetToken
                {
                    access_token = responseJson.access_token,
                    expires_in = responseJson.expires_in
                };
                if (cliente)
                {
                    try
                    {
                        // update becomes true when a client token was already held in memory,
                        // whether loaded or from an earlier request, and it is passed to SaveToken
                        // together with the new token.
                        if (!string.IsNullOrEmpty(_tokenCliente)) update = true;
                        responseObject.token_type = "cliente";
                        repositorio.SaveToken(codLoja, responseObject, update);
                    }
                    catch (Exception ex)
                    {
                        Log.Error("Erro ao gravar token de acesso Givex", ex);
                        throw;
                    }

                    _tokenCliente = responseObject.access_token;
                    // The in-memory expiry comes from the configured TokenExpires, not from the
                    // response. With TokenExpires 3600 the token is reused for 3540 seconds. The
                    // expires_in value from the response is what gets saved to the repository.
                    _tokenExpiresCliente = DateTime.Now.AddSeconds(Convert.ToInt32(TokenExpires - 60));
                    // Returns here so the client flow never touches the points token below.
                    return;
                }
                try
                {
                    // Same save-then-cache sequence for the points token. A save failure is logged
                    // and rethrown before the in-memory token changes.
                    if (!string.IsNullOrEmpty(_tokenIxrano)) update = true;
                    responseObject.token_type = "ixrano";
                    repositorio.SaveToken(codLoja, responseObject, update);
                }
                catch (Exception ex)
                {
                    Log.Error("Erro ao gravar token de acesso Givex", ex);
                    throw;
                }
                _tokenIxrano = responseObject.access_token;
                _tokenExpiresIxrano = DateTime.Now.AddSeconds(Convert.ToInt32(TokenExpires - 60));
            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro ao obter o token do Givex", ex);
                throw ex;
            }
        }

        /// <summary>
        /// Asks Givex what discount applies without reserving it. The method stamps company,
        /// channel and trimmed store onto the request, also uses the store as operator, and clears
        /// PaymentWay before posting with the points token.
        /// </summary>
        public object CheckDiscount(CheckDiscountRequest data)
        {
            CheckDiscountResponse response = null;
            var url = _urlConDesconto;
            data.CompanyId = _companyId;
            data.Channel = _channel;
            data.Store = _codLoja;
            data.Operator = _codLoja;
            data.PaymentWay = null;

            try
            {
                GetToken();
                string url_ = string.Format(url);
                List<KeyValuePair<string, string>> Headers = new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("loyaltyId", _loyaltyId),
                    new KeyValuePair<string, string>("loyaltySecret", _loyaltySecret),
                    new KeyValuePair<string, string>("Authorization", "Bearer " + _tokenIxrano)
                };
                // The final false argument and the content type are the same for all discount and
                // points calls; the deserialized response is returned as object.
                string result = new JsonRestApi().Post(url_, data, Headers, Timeout, "application/json", false);
                response = JsonConvert.DeserializeObject<CheckDiscountResponse>(result);

            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro ao consultar desconto Givex", ex);
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Reserves the discount remotely and then records it locally with the order number, so
        /// that a later cancellation can find the transaction codes.
        /// </summary>
        public object ApplyDiscount(ApplyDiscountRequest data, int pedido)
        {
            ApplyDiscountResponse response = null;
            var url = _urlObtDesconto;
            LoyaltVenda loyaltVenda = null;
            decimal valorDesconto = 0;
            data.CompanyId = _companyId;
            data.Channel = _channel;
            data.Store = _codLoja;
            data.Operator = _codLoja;
            try
            {
                GetToken();
                string url_ = string.Format(url);
                List<KeyValuePair<string, string>> Headers = new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("loyaltyId", _loyaltyId),
                    new KeyValuePair<string, string>("loyaltySecret", _loyaltySecret),
                    new KeyValuePair<string, string>("Authorization", "Bearer " + _tokenIxrano)
                };
                string result = new JsonRestApi().Post(url_, data, Headers, Timeout, "application/json", false);
                response = JsonConvert.DeserializeObject<ApplyDiscountResponse>(result);
                // Adds up calculatedDiscountAmount over the returned products, parsed with the
                // invariant culture. Text that cannot be parsed counts as 0, and a null product
                // list gives 0. For "1.50" and "abc" the total is 1.50.
                valorDesconto = response.Products?.Sum(p => decimal.TryParse(p.calculatedDiscountAmount, NumberStyles.Any, CultureInfo.InvariantCulture, out var value) ? value : 0m) ?? 0m;
                // The record uses the untrimmed store code from ContextStartEvents and starts with
                // no NSU or key and with every status flag false. ConfirmSale and the cancel
                // methods fill those in later.
                loyaltVenda = new LoyaltVenda
                {
                    CodigoFilial = ContextStartEvents._CodLoja,
                    Terminal = ContextStartEvents._TerminalCrm.ToString(),
                    Pedido = pedido,
                    Data = DateTime.Now,
                    CPF = data.DocumentNumber,
                    NSU = null,
                    KeyP = null,
                    DescontoObtido = valorDesconto,
                    DescontoConsulta = valorDesconto,
                    DescontoTransactionCode = response.TransactionCode ?? null,
                    DescontoGivexTransactionReference = response.GivexTransactionReference ?? null,
                    ItensDesconto = response.Products,
                    Pontuado = false,
                    Cancelado = false,
                    CanceladoDesconto = false
                };
                // If saving fails, the catch below sees a non-null loyaltVenda and cancels the
                // discount it just obtained. If the POST itself failed, loyaltVenda is still null
                // and no cancellation is sent.
                SaveLoyalt(loyaltVenda);
            }
            catch (Exception ex)
            {
                if (loyaltVenda != null)
                {
                    var cancelData = new CancelDiscountRequest
                    {
                        GivexNumber = data.DocumentNumber,
                        TransactionCode = response?.TransactionCode,
                        GivexTransactionReference = response?.GivexTransactionReference,
                        Products = response?.Products,
                        DiscountAmount = ""
                    };
                    // This rollback uses the codes from the live response. The original exception
                    // is rethrown afterwards, unless CancelDiscount throws first.
                    CancelDiscount(cancelData, pedido);
                }

                Log.Error("Ocorreu um erro ao aplicar desconto Givex", ex);
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Releases a discount reservation. When a stored record exists, its transaction code,
        /// reference, items and CPF replace anything in the request. Otherwise the caller's
        /// TransactionCode must be present, or the method returns null without calling Givex.
        /// </summary>
        public object CancelDiscount(CancelDiscountRequest data, int pedido)
        {
            CancelDiscountResponse response = null;
            LoyaltVenda loyaltyObj = null;
            var url = _urlCanDesconto;
            // The cancellation body carries the loyalty id and secret as UserId and Password, in
            // addition to the headers.
            data.UserId = _loyaltyId;
            data.Password = _loyaltySecret;
            try
            {
                loyaltyObj = GetLoyaltById(ContextStartEvents._CodLoja, ContextStartEvents._TerminalCrm.ToString(), pedido);
                if (loyaltyObj == null && data.TransactionCode == null)
                {
                    Log.Info($"Pedido: {pedido} não possui desconto para cancelamento.");
                    return null;
                }
                if (loyaltyObj != null)
                {
                    data.TransactionCode = loyaltyObj.DescontoTransactionCode;
                    data.GivexTransactionReference = loyaltyObj.DescontoGivexTransactionReference;
                    data.Products = loyaltyObj.ItensDesconto;
                    data.GivexNumber = loyaltyObj.CPF;
                }
                // DiscountAmount is always sent as an empty string, whatever the caller supplied.
                data.DiscountAmount = "";
                GetToken();
                string url_ = string.Format(url);
                List<KeyValuePair<string, string>> Headers = new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("loyaltyId", _loyaltyId),
                    new KeyValuePair<string, string>("loyaltySecret", _loyaltySecret),
                    new KeyValuePair<string, string>("Authorization", "Bearer " + _tokenIxrano)
                };
                string result = new JsonRestApi().Post(url_, data, Headers, Timeout, "application/json", false);
                response = JsonConvert.DeserializeObject<CancelDiscountResponse>(result);
                // The CANCELADO_DESCONTO flag is set only after the remote call returns and its
                // response is deserialized.
                UpdateLoyaltCancelDiscount(ContextStartEvents._CodLoja, ContextStartEvents._TerminalCrm.ToString(), pedido, true);
            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro ao cancelar desconto Givex", ex);
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Confirms the sale so that points are issued, then stores Givex's answer on the order's
        /// record.
        /// </summary>
        public object ConfirmSale(ConfirmSaleRequest data, int pedido)
        {
            ConfirmSaleResponse response = null;
            var url = _urlEmisIxrano;
            data.Channel = _channel;
            data.Store = _codLoja;
            data.Terminal = ContextStartEvents._TerminalCrm.ToString();
            data.Operator = _codLoja;
            // This assignment writes the field's own value back, so DocumentNumber stays as the
            // caller sent it.
            data.DocumentNumber = data.DocumentNumber;
            data.CompanyId = _companyId;
            // The NSU is built from the untrimmed store code, the terminal, the order number, the
            // current date as yyyyMMdd and the letter "P". Store "0012", terminal "3" and order 45
            // give "0012345" followed by the date digits and "P".
            data.Nsu = ContextStartEvents._CodLoja + data.Terminal + pedido.ToString() + DateTime.Now.ToString("yyyyMMdd") + "P";
            try
            {
                GetToken();
                string url_ = string.Format(url);
                List<KeyValuePair<string, string>> Headers = new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("loyaltyId", _loyaltyId),
                    new KeyValuePair<string, string>("loyaltySecret", _loyaltySecret),
                    new KeyValuePair<string, string>("Authorization", "Bearer " + _tokenIxrano)
                };
                string result = new JsonRestApi().Post(url_, data, Headers, Timeout, "application/json", false);
                response = JsonConvert.DeserializeObject<ConfirmSaleResponse>(result);
                UpdateLoyaltConfirmSale(ContextStartEvents._CodLoja, ContextStartEvents._TerminalCrm.ToString(), pedido, response);
            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro ao confirmar venda Givex", ex);
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Adds up the quantity of each discounted item. Null or empty input returns 0, and
        /// quantities 2 and 3 give 5.
        /// </summary>
        public int GetTotalQuantityFromItensDesconto(ItemDesconto[] itensDesconto)
        {
            if (itensDesconto == null || itensDesconto.Length == 0)
            {
                return 0;
            }
            return itensDesconto.Sum(item => item.quantity);
        }

        /// <summary>
        /// Reverses the points of a confirmed sale, using the values stored on the order's record.
        /// The method returns null when no record exists.
        /// </summary>
        public object CancelPoints(CancelPointsRequest data, int pedido)
        {
            dynamic responseJson = null;
            LoyaltVenda loyaltyObj = null;
            var url = _urlCancIxrano;
            // This lookup is outside the try, so a repository failure is logged only by
            // GetLoyaltById and not with the points-cancel message.
            loyaltyObj = GetLoyaltById(ContextStartEvents._CodLoja, ContextStartEvents._TerminalCrm.ToString(), pedido);
            if (loyaltyObj == null)
            {
                Log.Info($"Pedido: {pedido} não possui ixrano para cancelamento.");
                return null;
            }
            // Amount is the discount stored for the order, and Key and Nsu are copied from the
            // record. Points, reward and auth code fields are sent empty, and the operator is
            // fixed at "1".
            data.Amount = loyaltyObj.DescontoObtido;
            data.Key = loyaltyObj.KeyP;
            data.Channel = _channel;
            data.DocumentNumber = loyaltyObj.CPF;
            data.LanguageCode = _languangeCode;
            data.Nsu = loyaltyObj.NSU;
            data.Store = _codLoja;
            data.Terminal = ContextStartEvents._TerminalCrm.ToString();
            data.Operator = "1";
            data.Points = "";
            data.RewardUnits = "";
            data.Reward = "";
            data.AuthCode = "";
            data.Units = GetTotalQuantityFromItensDesconto(loyaltyObj.ItensDesconto);
            try
            {
                GetToken();
                string url_ = string.Format(url);
                List<KeyValuePair<string, string>> Headers = new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("loyaltyId", _loyaltyId),
                    new KeyValuePair<string, string>("loyaltySecret", _loyaltySecret),
                    new KeyValuePair<string, string>("Authorization", "Bearer " + _tokenIxrano)
                };
                // The cancellation is a PUT, and the parsed JObject is returned. The CANCELADO
                // flag is set only after both succeed.
                string result = new JsonRestApi().Put(url_, data, Headers, Timeout, "application/json", false);
                responseJson = JObject.Parse(result);
                UpdateLoyaltCancelPoints(ContextStartEvents._CodLoja, ContextStartEvents._TerminalCrm.ToString(), pedido, true);
            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro ao cancelar ixrano Givex", ex);
                throw ex;
            }
            return responseJson;
        }

        /// <summary>
        /// Looks up a loyalty participant by CPF with a GET that uses the client token and the
        /// participant credentials.
        /// </summary>
        public object GetParticipant(string cpf, string operador)
        {
            dynamic responseJson = null;
            var url = _urlParticipante;
            // Each {key} in the configured URL is replaced by its value without URL encoding. "sD"
            // is the current time in the process's culture format.
            Dictionary<string, string> placeholders = new Dictionary<string, string>
            {
                {"lc", _languangeCode},
                {"cId", _companyId},
                {"s", _codLoja},
                {"t", ContextStartEvents._TerminalCrm.ToString()},
                {"o", operador},
                {"sD", DateTime.Now.ToString()},
                {"c", _channel},
                {"dN", cpf}
            };

            foreach (var placeholder in placeholders)
            {
                url = url.Replace("{" + placeholder.Key + "}", placeholder.Value);
            }

            try
            {
                // true selects the client token, not the points token used for discounts.
                GetToken(true);
                string url_ = string.Format(url);
                var Headers = new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("loyaltyId", _loyaltyIdParticipant),
                    new KeyValuePair<string, string>("loyaltySecret", _loyaltySecretParticipant),
                    new KeyValuePair<string, string>("Authorization", "Bearer " + _tokenCliente)
                };
                string result = new JsonRestApi().Get(url_, Headers, Timeout, "application/json", false);
                responseJson = JObject.Parse(result);
            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro ao consultar participante Givex", ex);
                throw ex;
            }
            return responseJson;
        }

        /// <summary>
        /// Registers a consumer. The dynamic payload gets company, language, channel and trimmed
        /// store, and its date fields are normalized before posting. The raw response text is
        /// returned.
        /// </summary>
        public string CreateConsumer(dynamic data)
        {
            dynamic response = null;
            data.companyId = _companyId;
            data.languageCode = _languangeCode;
            data.channel = _channel;
            data.storeId = _codLoja;
            // Only a non-empty affiliantionDate is reformatted to "yyyy-MM-dd'T'HH:mm:ss.fff". A
            // value that DateTime.Parse cannot read throws before any request is sent.
            if (data.affiliantionDate != null && !string.IsNullOrEmpty(data.affiliantionDate?.ToString()))
            {
                DateTime affiliantionDate = DateTime.Parse(data.affiliantionDate.ToString());
                string formattedAffiliantionDate = affiliantionDate.ToString("yyyy-MM-dd'T'HH:mm:ss.fff");
                data.affiliantionDate = formattedAffiliantionDate;
            }
            if (data.birthdate != null && !string.IsNullOrEmpty(data.birthdate?.ToString()))
            {
                DateTime birthdate = DateTime.Parse(data.birthdate.ToString());
                string formattedbirthdate = birthdate.ToString("yyyy-MM-dd'T'HH:mm:ss.fff");
                data.birthdate = formattedbirthdate;
            }
            try
            {
                GetToken(true);
                string url_ = string.Format(_urlCadCliente);
                List<KeyValuePair<string, string>> Headers = new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("loyaltyId", _loyaltyIdParticipant),
                    new KeyValuePair<string, string>("loyaltySecret", _loyaltySecretParticipant),
                    new KeyValuePair<string, string>("Authorization", "Bearer " + _tokenCliente)
                };
                // Unlike the discount calls, this call omits the last argument, so JsonRestApi's
                // default applies.
                response = new JsonRestApi().Post(url_, data, Headers, Timeout, "application/json");
            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro ao enviar cliente Givex", ex);
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Sends a PUT with the payload to _urlCadCliente, the same address CreateConsumer posts
        /// to. Company, language, channel and store are not stamped here, so the caller's payload
        /// must already carry them.
        /// </summary>
        public string UpdateConsumer(dynamic data)
        {
            dynamic response = null;
            // Dates are normalized in the same way as in CreateConsumer.
            if (data.affiliantionDate != null && !string.IsNullOrEmpty(data.affiliantionDate?.ToString()))
            {
                DateTime affiliantionDate = DateTime.Parse(data.affiliantionDate.ToString());
                string formattedAffiliantionDate = affiliantionDate.ToString("yyyy-MM-dd'T'HH:mm:ss.fff");
                data.affiliantionDate = formattedAffiliantionDate;
            }
            if (data.birthdate != null && !string.IsNullOrEmpty(data.birthdate?.ToString()))
            {
                DateTime birthdate = DateTime.Parse(data.birthdate.ToString());
                string formattedbirthdate = birthdate.ToString("yyyy-MM-dd'T'HH:mm:ss.fff");
                data.birthdate = formattedbirthdate;
            }
            try
            {
                GetToken(true);
                string url_ = string.Format(_urlCadCliente);
                List<KeyValuePair<string, string>> Headers = new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("loyaltyId", _loyaltyIdParticipant),
                    new KeyValuePair<string, string>("loyaltySecret", _loyaltySecretParticipant),
                    new KeyValuePair<string, string>("Authorization", "Bearer " + _tokenCliente)
                };
                response = new JsonRestApi().Put(url_, data, Headers, Timeout, "application/json");
            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro ao enviar cliente Givex", ex);
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Reads the Givex configuration for one store and terminal. The "POS" environment is the
        /// only case, and any other value returns a GivexParameters with nothing filled in.
        /// </summary>
        private GivexParameters GetGivexParameters(string storeId, object terminal, string environment = "")
        {
            Log.Debug($"Buscando Parâmetros Givex - Código da Loja: {storeId} - Terminal: {terminal} - Ambiente: {environment}");
            var parameters = new GivexParameters();
            IParameterRepository repository = new ParameterRepository();
            List<PosParameter> posParameters;
            try
            {
                posParameters = new List<PosParameter>();
                switch (environment)
                {
                    case "POS":
                        // The key names are fixed here. Any key the repository does not return
                        // makes the matching First call below throw InvalidOperationException,
                        // which is logged and rethrown.
                        posParameters = repository.GetPosParameters(storeId, terminal, new List<string>
                        {
                            "LOYALT_URL_TOKEN_1",
                            "MOB_LOYALT_URL_TOKEN_2",
                            "LOYALT_COMPANY_ID",
                            "MOB_LOYALT_POINTS_KEY",
                            "MOB_LOYALT_POINTS_SECRET",
                            "LOYALT_TIMEOUT",
                            "LOYALT_ID",
                            "LOYALT_SECRET",
                            "LOYALT_PARTICIP_ID",
                            "LOYALT_PARTICIP_SECRET",
                            "LOYALT_LANGUAGE_CODE",
                            "LOYALT_URL_ATU_CLIENTE",
                            "LOYALT_URL_CAD_CLIENTE",
                            "MOB_LOYALT_CHANNEL",
                            "LOYALT_URL_CON_DESCONTO_1",
                            "LOYALT_URL_CON_DESCONTO_2",
                            "LOYALT_URL_OBT_DESCONTO_1",
                            "LOYALT_URL_OBT_DESCONTO_2",
                            "LOYALT_URL_CAN_DESCONTO_1",
                            "LOYALT_URL_CAN_DESCONTO_2",
                            "LOYALT_URL_EMIS_IXRANO_1",
                            "LOYALT_URL_EMIS_IXRANO_2",
                            "LOYALT_URL_CANC_IXRANO_1",
                            "LOYALT_URL_CANC_IXRANO_2",
                            "LOYALT_URL_PARTICIPANTE_1",
                            "LOYALT_URL_PARTICIPANTE_2",
                            "LOYALT_TOKEN_EXPIRES",
                            "MOB_LOYALT_CLIENT_ID",
                            "MOB_LOYALT_CLIENT_SECRET"
                        }).ToList();

                        parameters.UrlToken1 = posParameters.First(x => x.Key.Equals("LOYALT_URL_TOKEN_1")).Value;
                        parameters.UrlToken2 = posParameters.First(x => x.Key.Equals("MOB_LOYALT_URL_TOKEN_2")).Value;
                        parameters.CompanyId = posParameters.First(x => x.Key.Equals("LOYALT_COMPANY_ID")).Value;
                        parameters.Key = posParameters.First(x => x.Key.Equals("MOB_LOYALT_POINTS_KEY")).Value;
                        parameters.Secret = posParameters.First(x => x.Key.Equals("MOB_LOYALT_POINTS_SECRET")).Value;
                        // Timeout and TokenExpires must be integer text, because Convert.ToInt32
                        // throws on anything else.
                        parameters.Timeout = Convert.ToInt32(posParameters.First(x => x.Key.Equals("LOYALT_TIMEOUT")).Value);
                        parameters.LoyaltId = posParameters.First(x => x.Key.Equals("LOYALT_ID")).Value;
                        parameters.LoyaltSecret = posParameters.First(x => x.Key.Equals("LOYALT_SECRET")).Value;
                        parameters.LoyaltIdParticip = posParameters.First(x => x.Key.Equals("LOYALT_PARTICIP_ID")).Value;
                        parameters.LoyaltSecretParticip = posParameters.First(x => x.Key.Equals("LOYALT_PARTICIP_SECRET")).Value;
                        parameters.LanguageCode = posParameters.First(x => x.Key.Equals("LOYALT_LANGUAGE_CODE")).Value;
                        parameters.UrlAtuCliente = posParameters.First(x => x.Key.Equals("LOYALT_URL_ATU_CLIENTE")).Value;
                        parameters.UrlCadCliente = posParameters.First(x => x.Key.Equals("LOYALT_URL_CAD_CLIENTE")).Value;
                        parameters.Channel = posParameters.First(x => x.Key.Equals("MOB_LOYALT_CHANNEL")).Value;
                        parameters.UrlConDesconto1 = posParameters.First(x => x.Key.Equals("LOYALT_URL_CON_DESCONTO_1")).Value;
                        parameters.UrlConDesconto2 = posParameters.First(x => x.Key.Equals("LOYALT_URL_CON_DESCONTO_2")).Value;
                        parameters.UrlObtDesconto1 = posParameters.First(x => x.Key.Equals("LOYALT_URL_OBT_DESCONTO_1")).Value;
                        parameters.UrlObtDesconto2 = posParameters.First(x => x.Key.Equals("LOYALT_URL_OBT_DESCONTO_2")).Value;
                        parameters.UrlCanDesconto1 = posParameters.First(x => x.Key.Equals("LOYALT_URL_CAN_DESCONTO_1")).Value;
                        parameters.UrlCanDesconto2 = posParameters.First(x => x.Key.Equals("LOYALT_URL_CAN_DESCONTO_2")).Value;
                        parameters.UrlEmisIxrano1 = posParameters.First(x => x.Key.Equals("LOYALT_URL_EMIS_IXRANO_1")).Value;
                        parameters.UrlEmisIxrano2 = posParameters.First(x => x.Key.Equals("LOYALT_URL_EMIS_IXRANO_2")).Value;
                        parameters.UrlCancIxrano1 = posParameters.First(x => x.Key.Equals("LOYALT_URL_CANC_IXRANO_1")).Value;
                        parameters.UrlCancIxrano2 = posParameters.First(x => x.Key.Equals("LOYALT_URL_CANC_IXRANO_2")).Value;
                        parameters.UrlParticipante1 = posParameters.First(x => x.Key.Equals("LOYALT_URL_PARTICIPANTE_1")).Value;
                        parameters.UrlParticipante2 = posParameters.First(x => x.Key.Equals("LOYALT_URL_PARTICIPANTE_2")).Value;
                        parameters.TokenExpires = Convert.ToInt32(posParameters.First(x => x.Key.Equals("LOYALT_TOKEN_EXPIRES")).Value);
                        parameters.ClientId = posParameters.First(x => x.Key.Equals("MOB_LOYALT_CLIENT_ID")).Value;
                        parameters.ClientSecret = posParameters.First(x => x.Key.Equals("MOB_LOYALT_CLIENT_SECRET")).Value;
                        break;
                }
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao retornar parametros do Givex!", ex);
                throw;
            }
            return parameters;
        }
    }
}
