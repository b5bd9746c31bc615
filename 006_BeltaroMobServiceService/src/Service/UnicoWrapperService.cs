using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Beltaro.MobHelper;
using Beltaro.MobService.Model.Unico;
using Beltaro.POSConector.BM;
using log4net;
using Newtonsoft.Json.Linq;

namespace Beltaro.MobService.Service.Service
{
    /// <summary>
    /// Client of the Unico (Reshop) service at MOB_UNICO_URL, signed in with MOB_UNICO_USERNAME
    /// and MOB_UNICO_PASSWORD (HTTP Basic). Each operation is the path of the same name under the
    /// service: lookups by GET with their values in the query, requests by POST with the request
    /// as the JSON body. The service's JSON reply comes back parsed; errors are logged and
    /// rethrown (a reply with an error status as the WebException).
    /// </summary>
    public class UnicoWrapperService : IUnicoWrapperService
    {
        public static ILog Log = LogManager.GetLogger(typeof(UnicoWrapperService));

        public object GetStoreFlags(string storeCode) => Get("GetStoreFlags", "storeCode", storeCode);

        public object GetRedeemableProducts(string documentId, string storeCode, DateTime date) => Get("GetRedeemableProducts", "documentId", documentId, "storeCode", storeCode, "date", date);

        public object GetEcommerceAddress(string customerDocument, string customerEmail, string storeCode) => Get("GetEcommerceAddress", "customerDocument", customerDocument, "customerEmail", customerEmail, "storeCode", storeCode);

        public object AddEcommerceAddress(EcommerceAddressRequest requestParam) => Post("AddEcommerceAddress", requestParam);

        public object ModifyEcommerceAddress(EcommerceAddressRequest requestParam) => Post("ModifyEcommerceAddress", requestParam);

        public object GetEcommerceInventory(GetEcommerceInventoryRequest requestParam) => Post("GetEcommerceInventory", requestParam);

        public object SimulateEcommerce(SimulateEcommerceRequest requestParam) => Post("SimulateEcommerce", requestParam);

        public object SubmitEcommerce(SubmitEcommerceRequest requestParam) => Post("SubmitEcommerce", requestParam);

        public object ConfirmEcommerce(ConfirmEcommerceRequest requestParam) => Post("ConfirmEcommerce", requestParam);

        public object CancelEcommerce(CancelEcommerceRequest requestParam) => Post("CancelEcommerce", requestParam);

        public object GetRemarcacao(ConsultaRemarcacaoRequest requestParam) => Post("GetRemarcacao", requestParam);

        public object QueryEcommerce(QueryEcommerceRequest requestParam) => Post("QueryEcommerce", requestParam);

        public object EnumEcommerceByState(EnumEcommerceByStateRequest requestParam) => Post("EnumEcommerceByState", requestParam);

        public object GetCustomer(string documentId, string storeId, bool consultaCompleta = false, bool RetornaFinalidadesAceite = false) => Get("GetCustomer", "documentId", documentId, "storeId", storeId, "consultaCompleta", consultaCompleta, "retornaFinalidadesAceite", RetornaFinalidadesAceite);

        public object SetCustomer(CustomerRequest requestParam) => Post("SetCustomer", requestParam);

        public object GetCustomerEligibleCampaign(string documentId) => Get("GetCustomerEligibleCampaign", "documentId", documentId);

        public object GetCampaignExtractByDocumentId(string documentId) => Get("GetCampaignExtractByDocumentId", "documentId", documentId);

        public object GetFidelityExtractByDocumentId(string documentId, string storeId) => Get("GetFidelityExtractByDocumentId", "documentId", documentId, "storeId", storeId);

        public object UpdateShoppingCart(ConsultaCampanhaRequest requestParam) => Post("UpdateShoppingCart", requestParam);

        public object ProcessesOperation(ConsultaCampanhaRequest requestParam) => Post("ProcessesOperation", requestParam);

        public object EnviarToken(EnviarToken requestParam) => Post("EnviarToken", requestParam);

        public object ValidarToken(ValidarToken requestParam) => Post("ValidarToken", requestParam);

        public object GetConfirmsOperation(string documentId, string storeId, bool confirm, string ticket = "") => Get("GetConfirmsOperation", "documentId", documentId, "storeId", storeId, "confirm", confirm, "ticket", ticket);

        public object GetCancelOperation(string documentId, string storeId, string reason, string saleNumber, DateTime saleDate) => Get("GetCancelOperation", "documentId", documentId, "storeId", storeId, "reason", reason, "saleNumber", saleNumber, "saleDate", saleDate);

        public object GetActiveCampaigns(ActiveCampaignsRequest requestParam) => Post("GetActiveCampaigns", requestParam);

        public object GetAndReserveCoupon(ReserveCouponRequest requestParam) => Post("GetAndReserveCoupon", requestParam);

        public object ValeCreditoGetBalance(string storeId, string documentId) => Get("ValeCreditoGetBalance", "storeId", storeId, "documentId", documentId);

        public object ValeCreditoBeginTransaction(string storeId, string documentId, decimal creditValue, decimal debitValue, string password) => Post("ValeCreditoBeginTransaction", new { storeId, documentId, creditValue, debitValue, password });

        public object ValeCreditoConfirmTransaction(string storeId, string documentId, string transactionId) => Post("ValeCreditoConfirmTransaction", new { storeId, documentId, transactionId });

        public object ValeCreditoCancelTransaction(string storeId, string documentId, string transactionId) => Post("ValeCreditoCancelTransaction", new { storeId, documentId, transactionId });

        public object OficinaEnumEcommerce(string storeId) => Get("OficinaEnumEcommerce", "storeId", storeId);

        public object OficinaQueryEcommerce(string orderId) => Get("OficinaQueryEcommerce", "orderId", orderId);

        public object SendSMSTokenFidelidade(string storeId, string documentId, string phoneNumber) => Post("SendSMSTokenFidelidade", new { storeId, documentId, phoneNumber });

        public object VerifyRedeemToken(string customerDocument, string storeCode, string points, string token) => Post("VerifyRedeemToken", new { customerDocument, storeCode, points, token });

        /// <summary>
        /// query holds name and value pairs; dates go as yyyy-MM-ddTHH:mm:ss, other values in the
        /// invariant culture.
        /// </summary>
        private object Get(string operation, params object[] query)
        {
            var pairs = Enumerable.Range(0, query.Length / 2).Select(i =>
                query[2 * i] + "=" + Uri.EscapeDataString(query[2 * i + 1] is DateTime date
                    ? date.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture)
                    : Convert.ToString(query[2 * i + 1], CultureInfo.InvariantCulture) ?? string.Empty));
            return Send(operation, api => api.Get(Url(operation) + "?" + string.Join("&", pairs), Headers()));
        }

        private object Post(string operation, object data) => Send(operation, api => api.Post(Url(operation), data, Headers()));

        private static object Send(string operation, Func<JsonRestApi, string> call)
        {
            try
            {
                string result = call(new JsonRestApi());
                return string.IsNullOrEmpty(result) ? null : JToken.Parse(result);
            }
            catch (Exception ex)
            {
                Log.Error($"Erro na chamada {operation} do Beltaro Reshop", ex);
                throw;
            }
        }

        private static string Url(string operation) => (ContextStartEvents._UnicoUrl ?? string.Empty).TrimEnd('/') + "/" + operation;

        private static IList<KeyValuePair<string, string>> Headers()
        {
            string credentials = Convert.ToBase64String(Encoding.UTF8.GetBytes(ContextStartEvents._UnicoUserName + ":" + ContextStartEvents._UnicoPassword));
            return new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("Authorization", "Basic " + credentials) };
        }
    }
}
