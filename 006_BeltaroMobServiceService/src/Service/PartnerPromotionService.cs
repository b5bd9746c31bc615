using System;
using Beltaro.MobHelper;
using log4net;
using Newtonsoft.Json.Linq;

namespace Beltaro.MobService.Service.Service
{
    /// <summary>
    /// Client of the partner promotion engine at URL_PROMO: the payloads go as they are and the
    /// engine's JSON reply comes back parsed. Errors are logged and rethrown (a reply with an
    /// error status as the WebException).
    /// </summary>
    public class PartnerPromotionService : IPartnerPromotionService
    {
        public static ILog Log = LogManager.GetLogger(typeof(PartnerPromotionService));

        private string UrlPromo { get; set; }

        public PartnerPromotionService(string urlPromo)
        {
            UrlPromo = (urlPromo ?? string.Empty).TrimEnd('/') + "/";
        }

        public object Send(object data) => Post("Envio", data);

        public object Cancel(object data) => Post("CancelReceipt", data);

        public object SendCoupon(object data) => Post("EnvioVoucher", data);

        public object Finish(object data) => Post("Finish", data);

        public object Simulate(object data) => Post("Simulate", data);

        private object Post(string method, object data)
        {
            try
            {
                Log.Debug($"Promo {method}: {data}");
                string result = new JsonRestApi().Post(UrlPromo + method, data, null, 120000);
                return string.IsNullOrEmpty(result) ? null : JToken.Parse(result);
            }
            catch (Exception ex)
            {
                Log.Error($"Erro na chamada {method} do motor de promoções parceiro", ex);
                throw;
            }
        }
    }
}
