using System;
using System.Collections.Generic;
using System.Text;
using Beltaro.MobHelper;
using Beltaro.MobService.Model.BeltaroPay;
using log4net;
using Newtonsoft.Json;

namespace Beltaro.MobService.Service.Service
{
    /// <summary>
    /// Client of the BeltaroPay payment-link service at the given address and API version (the store's LINXPAY_URL),
    /// signed in with its user and password (HTTP Basic). Each operation is the path of the same name under
    /// "address/version": the order's id in the path for lookups (GET), the request as the JSON body otherwise (POST).
    /// Errors are logged and rethrown (a reply with an error status as the WebException).
    /// </summary>
    public class BeltaroPayWrapperService : IBeltaroPayWrapperService
    {
        public static ILog Log = LogManager.GetLogger(typeof(BeltaroPayWrapperService));

        private readonly string _Url, _User, _Password, _Version;

        public BeltaroPayWrapperService(string url, string user, string password, string version)
        {
            _Url = url;
            _User = user;
            _Password = password;
            _Version = version;
        }

        public BeltaroPayPreCheckoutResponse PreCheckout(Checkout checkout, string sgk = "")
        {
            var headers = Headers();
            if (!string.IsNullOrEmpty(sgk))
                headers.Add(new KeyValuePair<string, string>("sgk", sgk));
            return Send<BeltaroPayPreCheckoutResponse>("PreCheckout", api => api.Post(Url("PreCheckout"), checkout, headers));
        }

        public BeltaroPayCheckoutResponse Checkout(string orderId) =>
            Send<BeltaroPayCheckoutResponse>("Checkout", api => api.Get(Url("Checkout") + "/" + Uri.EscapeDataString(orderId ?? string.Empty), Headers()));

        public BeltaroPayUrlStatusResponse UrlStatus(string orderId) =>
            Send<BeltaroPayUrlStatusResponse>("UrlStatus", api => api.Get(Url("UrlStatus") + "/" + Uri.EscapeDataString(orderId ?? string.Empty), Headers()));

        public BeltaroPayDisableUrlResponse DisableUrl(string orderId) =>
            Send<BeltaroPayDisableUrlResponse>("DisableUrl", api => api.Post(Url("DisableUrl") + "/" + Uri.EscapeDataString(orderId ?? string.Empty), null, Headers()));

        public BeltaroPayCancelResponse Cancel(BeltaroPayCancelOrderRequest orderId) =>
            Send<BeltaroPayCancelResponse>("Cancel", api => api.Post(Url("Cancel"), orderId, Headers()));

        private T Send<T>(string operation, Func<JsonRestApi, string> call)
        {
            try
            {
                string result = call(new JsonRestApi());
                return string.IsNullOrEmpty(result) ? default(T) : JsonConvert.DeserializeObject<T>(result);
            }
            catch (Exception ex)
            {
                Log.Error($"Erro na chamada {operation} do BeltaroPay", ex);
                throw;
            }
        }

        private string Url(string operation) => (_Url ?? string.Empty).TrimEnd('/') + "/" + _Version + "/" + operation;

        private IList<KeyValuePair<string, string>> Headers()
        {
            string credentials = Convert.ToBase64String(Encoding.UTF8.GetBytes(_User + ":" + _Password));
            return new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("Authorization", "Basic " + credentials) };
        }
    }
}
