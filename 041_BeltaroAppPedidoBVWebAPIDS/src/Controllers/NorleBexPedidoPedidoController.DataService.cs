using Beltaro.AppPedido.BV.Pedido;
using Beltaro.DataService;
using Beltaro.MobHelper.Helpers;
using Beltaro.Tools;
using Breeze.ContextProvider;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web.Http;

namespace Beltaro.AppPedido.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// The order service's data side, as the kiosk and the app call it (".../NorleBexPedidoPedido/SaveChanges",
    /// "GetPosPedidoByEntitySearchNoAssociations", ...): queries over 068's PedidoDomainService and Breeze's save of
    /// an order with its items, payments, sellers, deliveries, promotions and discounts.
    /// </summary>
    public partial class NorleBexPedidoPedidoController
    {
        /// <summary>
        /// The MV environment's sales kept for their cancellation, by order number (GetAtendimentoPOSDetalhe reads them).
        /// </summary>
        public static readonly ConcurrentDictionary<string, dynamic> CachePedidoParaCancelamentoMV = new ConcurrentDictionary<string, dynamic>();

        private DataServiceRepository<PedidoDomainService> _repository = null;
        private DataServiceRepository<PedidoDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<PedidoDomainService>(typeof(PosPedido), typeof(PosPedidoItem), typeof(PosPedidoPgto),
                        typeof(PosPedidoVendedor), typeof(PosPedidoEntrega), typeof(PosPedidoVendaPromocao), typeof(PosPedidoDesconto));
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }

        [Route("GetPosPedidoNoAssociations")]
        [HttpGet]
        public IQueryable<PosPedido> GetPosPedidoNoAssociations()
        {
            return repository.Context.GetPosPedidoNoAssociations();
        }

        [Route("GetPosPedidoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<PosPedido> GetPosPedidoByEntitySearchNoAssociations(string jEntitySearch)
        {
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PosPedido), jEntitySearch, false, true, false);
            return repository.Context.GetPosPedidoByEntitySearchNoAssociations(entitySearch, jEntitySearch);
        }

        [Route("GetPosPedidoItemByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<PosPedidoItem> GetPosPedidoItemByEntitySearchNoAssociations(string jEntitySearch)
        {
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PosPedidoItem), jEntitySearch, false, true, false);
            return repository.Context.GetPosPedidoItemByEntitySearchNoAssociations(entitySearch, jEntitySearch);
        }

        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            var saveResult = repository.SaveChanges(saveBundle);
            repository.Context.Dispose();
            return saveResult;
        }

        /// <summary>An outside service's error answer passed on to the caller: its JSON body, as an error.</summary>
        private static HttpResponseMessage TrataRetornoExc(WebException webException)
        {
            string resultError = new StreamReader(webException.Response.GetResponseStream()).ReadToEnd();
            dynamic data = JsonConvert.DeserializeObject(resultError);
            Log.Error($"Erro - Retorno QR Beltaro - {data}");
            return HttpResponseHelper.Exception((string)data.ToString());
        }
    }
}
