using System;
using Beltaro.MobHelper;
using Beltaro.POSConector.BM;
using log4net;
using Newtonsoft.Json.Linq;

namespace Beltaro.MobService.Service.QRBeltaro
{
    /// <summary>
    /// Client of the QR Beltaro payments service (PIX and wallets) at the store's QRLINX_URL. Each operation is the
    /// path of the same name under the service: lookups by GET with their values in the query, requests by POST with
    /// the request as the JSON body. The service's JSON reply comes back parsed; errors are logged and rethrown (a
    /// reply with an error status as the WebException).
    /// </summary>
    public class QRBeltaroService : IQRBeltaroService
    {
        public static ILog Log = LogManager.GetLogger(typeof(QRBeltaroService));

        public object Situacao(string paymentId) => Get("Situacao", "paymentId", paymentId);

        public object Confirmar(object data) => Post("Confirmar", data);

        public object Desfazer(object data) => Post("Desfazer", data);

        public object Estornar(object data) => Post("Estornar", data);

        public object Ativar(object data) => Post("Ativar", data);

        public object CriarPagamento(object data) => Post("CriarPagamento", data);

        public object GerarQRBeltaro(string storeCnpj, string posId) => Get("GerarQRBeltaro", "storeCnpj", storeCnpj, "posId", posId);

        public object ObterDescontoDiario(string storeCnpj) => Get("ObterDescontoDiario", "storeCnpj", storeCnpj);

        public object ConsultarCarteirasAtivas(string storeCnpj) => Get("ConsultarCarteirasAtivas", "storeCnpj", storeCnpj);

        private static object Get(string operation, params string[] query)
        {
            var pairs = new string[query.Length / 2];
            for (int i = 0; i < pairs.Length; i++)
                pairs[i] = query[2 * i] + "=" + Uri.EscapeDataString(query[2 * i + 1] ?? string.Empty);
            return Send(operation, api => api.Get(Url(operation) + "?" + string.Join("&", pairs)));
        }

        private static object Post(string operation, object data) => Send(operation, api => api.Post(Url(operation), data));

        private static object Send(string operation, Func<JsonRestApi, string> call)
        {
            try
            {
                string result = call(new JsonRestApi());
                return string.IsNullOrEmpty(result) ? null : JToken.Parse(result);
            }
            catch (Exception ex)
            {
                Log.Error($"Erro na chamada {operation} do QR Beltaro", ex);
                throw;
            }
        }

        private static string Url(string operation) => (ContextStartEvents._QrBeltaroUrl ?? string.Empty).TrimEnd('/') + "/" + operation;
    }
}
