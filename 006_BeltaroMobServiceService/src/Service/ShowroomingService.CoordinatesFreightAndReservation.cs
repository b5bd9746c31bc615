using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.MobHelper;
using Beltaro.MobHelper.Extensions;
using Beltaro.MobService.Model.Showrooming;
using Beltaro.POSConector.BM;
using Newtonsoft.Json.Linq;

namespace Beltaro.MobService.Service.Service
{
    public partial class ShowroomingService
    {
        /// <summary>
        /// Cancels the channel's reservation of an order in the OMS, for the fulfillment given.
        /// Errors are logged and rethrown.
        /// </summary>
        public object CancelReservation(CancelReservationRequest request)
        {
            try
            {
                string encoded = EncodeKey("{0}:{1}".FormatWith(ContextStartEvents._OmsShwCliUsr, ContextStartEvents._OmsShwCliPsw));
                var headers = new List<KeyValuePair<string, string>>() { new KeyValuePair<string, string>("Authorization", "Basic {0}".FormatWith(encoded)) };
                string url = "{0}channels/{1}/reservations/{2}".FormatWith(ContextStartEvents._OmsShwCli, ContextStartEvents._OmsShwCliChn, request.orderId);
                var body = new JObject { ["clientId"] = ContextStartEvents._OmsShwCliUsr, ["fulfillmentId"] = request.fulfillmentId };
                string resp = new JsonRestApi().Delete(url, body, headers);
                return string.IsNullOrEmpty(resp) ? null : JObject.Parse(resp);
            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro ao cancelar a Reserva OMS", ex);
                throw;
            }
        }

        /// <summary>
        /// SimulateFreight for a destination located by Google geocoding of its postcode: the
        /// request carries the destination's latitude and longitude and the configured maximum
        /// distance. With geolocation off, it is SimulateFreight as is.
        /// </summary>
        public object SimulateFreightWithGeolocation(object request)
        {
            dynamic freight = request;
            if (ContextStartEvents._OmsGoogleGeolocationHabilita)
            {
                var geo = new GoogleGeoCodingService(ContextStartEvents._OmsGoogleGeolocationToken).GetGeoCoding(((string)freight.destinationZipcode).Replace("-", ""));
                var location = geo.Results.FirstOrDefault()?.Geometry?.Location;
                if (location != null)
                {
                    freight.destinationLatitude = location.Lat;
                    freight.destinationLongitude = location.Lng;
                    freight.maxDistance = ContextStartEvents._OmsGoogleGeolocationDistancia;
                }
            }
            return SimulateFreight(freight);
        }

        /// <summary>
        /// Records the quotation as store ruptures: one RupturaOms per item asked for (sku,
        /// quantity, price, weight), under the OMS quote id, this store, the destination postcode
        /// and the OMS channel and client.
        /// </summary>
        private void SaveQuotation(string request, JObject quotation)
        {
            JObject freight = JObject.Parse(request);
            var items = (freight["items"] as JArray ?? new JArray()).Select(item => new RupturaOms
            {
                IdCotacao = quotation.Value<string>("quoteId"),
                DataCotacao = DateTime.Now,
                CodigoFilial = ContextStartEvents._CodLoja,
                Sku = item.Value<string>("sku"),
                CodigoProduto = item.Value<string>("sku"),
                QtdSolicitada = item.Value<int?>("quantity") ?? 0,
                CepDestino = freight.Value<string>("destinationZipcode"),
                PrecoCotacao = item.Value<decimal?>("price") ?? 0,
                Peso = item.Value<int?>("weight") ?? 0,
                ChannelId = ContextStartEvents._OmsShwCliChn,
                ClientId = ContextStartEvents._OmsShwCliUsr
            }).ToList();
            ruptura.Save(items);
        }
    }
}
