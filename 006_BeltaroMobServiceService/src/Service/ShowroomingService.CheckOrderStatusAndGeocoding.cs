/*
 * Looks up each order's status in the order management service over HTTP Basic auth, then attaches
 * that order's items and payments from the local sale repository. All status requests are started
 * together and awaited as a group before any response is read. A separate check calls Google
 * geocoding with a fixed postal code to report whether that service answers with results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Beltaro.MobHelper.Extensions;
using Beltaro.MobService.Model;
using Beltaro.MobService.Repository;
using Beltaro.MobService.Repository.Repository;
using Beltaro.POSConector.BM;
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Beltaro.MobService.Service.Service
{
    public partial class ShowroomingService : IShowroomingService
    {
        private static DateTime _tokenExpires = DateTime.Parse("1900-01-01");
        private static string _token = "";
        private static string _urlToken = ContextStartEvents._OmsShwJwtUrlToken;
        public static ILog Log = LogManager.GetLogger(typeof(ShowroomingService));

        #region Get Status Order

        /// <summary>
        /// Fills in and returns the same SearchOrder objects it receives, in input order; an empty
        /// list makes no requests and returns an empty list.
        /// </summary>
        public async Task<List<SearchOrder>> GetStatusOrders(List<SearchOrder> orders)
        {
            try
            {
                Log.Debug("Requisição de Status de Pedidos no OMS {0}".FormatWith(JsonConvert.SerializeObject(orders)));

                var response = new List<SearchOrder>();

                // The user and password are joined as "user:password" and passed through EncodeKey
                // to form the Basic Authorization value.
                var token = EncodeKey("{0}:{1}".FormatWith(ContextStartEvents._OmsShwCliUsr,
                    ContextStartEvents._OmsShwCliPsw));

                using (var client = new HttpClient
                {
                    BaseAddress = new Uri(ContextStartEvents._OmsShwCli)
                })
                {

                client.DefaultRequestHeaders.Add("Authorization", "Basic {0}".FormatWith(token));

                // Every GetAsync starts before anything is awaited, so the lookups run
                // concurrently, and each request stays paired with its order for matching later.
                var requests = orders.Select(order => new
                {
                    req = client.GetAsync($"channels/{ContextStartEvents._OmsShwCliChn}/orders/{order.OrderId}"),
                    order
                }).ToList();

                await Task.WhenAll(requests.Select(at => at.req));

                // Reading Result cannot block here because WhenAll has already completed every
                // task.
                var responses = requests.Select(task => new {resReq = task.req.Result, task.order}).ToList();

                ISaleRepository saleRep = new SaleRepository();

                foreach (var r in responses)
                {
                    var stringResult = await r.resReq.Content.ReadAsStringAsync();

                    // A 404 gets a fixed message; any other status, including other errors, has
                    // its body parsed as JSON for a "status" field.
                    if (r.resReq.StatusCode == HttpStatusCode.NotFound)
                        r.order.StatusPedidoOMS = "Pedido não encontrado no OMS.";
                    else
                    {
                        var objParse = JObject.Parse(stringResult);

                        r.order.StatusPedidoOMS = objParse["status"].ToString();
                    }

                    r.resReq.Dispose();

                    // Items and payments come from one repository call each per order, keyed by
                    // Pedido and CodigoFilial.
                    r.order.Items = saleRep.GetOrderItems(r.order.Pedido, r.order.CodigoFilial).ToList();
                    r.order.Payments = saleRep.GetOrderPayments(r.order.Pedido, r.order.CodigoFilial).ToList();

                    response.Add(r.order);
                }

                return response;
                }
            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro ao consultar o Status dos Pedidos.!", ex);
                // A bare throw keeps the original stack trace after logging.
                throw;
            }
        }

        #endregion

        #region Check Google Geocoding Service

        public bool CheckGoogleGeocodingService()
        {
            try
            {
                IGoogleGeoCodingService googleSrv =
                    new GoogleGeoCodingService(ContextStartEvents._OmsGoogleGeolocationToken);

                var lalLng = googleSrv.GetGeoCoding("01258020");

                // Returns true only when the lookup yields at least one result; any exception,
                // even from building the service, returns false instead.
                return lalLng.Results.Count > 0;
            }
            catch (Exception e)
            {
                Log.Error("Geolocalização do Google fora do ar.", e);
                return false;
            }
        }

        #endregion
    }
}
