/*
 * Fills in branch details on a quote JSON in place: for each shipment under groups.light.shipment,
 * it reads the locationId of the first fulfillment entry, looks that location up through
 * GetLocation, and writes the location's trading name and formatted address onto the shipment's
 * first child token.
 */
using System;
using Newtonsoft.Json.Linq;

namespace Beltaro.MobService.Service.Service
{
    public partial class ShowroomingService : IShowroomingService
    {
        private void FillShipmentWithLocation(JObject cotacao)
        {
            // A null quote throws, but a quote lacking the shipment path only logs a warning and
            // is left unchanged.
            if (cotacao == null)
            {
                throw new ArgumentNullException(nameof(cotacao), "O objeto response não pode ser nulo.");
            }

            IShowroomingService _showroomingService = new ShowroomingService();

            if (cotacao["groups"]?["light"]?["shipment"] != null)
            {
                var shipments = cotacao["groups"]["light"]["shipment"];
                foreach (JToken shipment in shipments)
                {
                    // Only the first child of each shipment is read and written; any further
                    // children are ignored.
                    var fulfillment = shipment.First;
                    if (fulfillment["fulfillments"] != null)
                    {
                        var cota = fulfillment["fulfillments"].First;
                        if (cota != null)
                        {
                            dynamic storeCode = cota.First; // Obtém o código da loja do primeiro item do objeto

                            if (storeCode != null)
                            {

                                // The first fulfillment entry must carry a locationId, or this
                                // line throws.
                                string storeCodeStr = storeCode["locationId"].ToString();


                                // Busca informações da loja com base no código da loja
                                dynamic store = _showroomingService.GetLocation(storeCodeStr);

                                string storeName = Convert.ToString(store.tradingName);
                                fulfillment["addressName"] = new JValue(storeName);


                                // Fields are joined as "address1 number, neighbourhood - city",
                                // for example "Rua A 10, Centro - Recife".
                                string storeAddress = String.Format("{0} {1}, {2} - {3}", Convert.ToString(store.address.address1), Convert.ToString(store.address.number), Convert.ToString(store.address.neighbourhood), Convert.ToString(store.address.city));
                                fulfillment["address"] = new JValue(storeAddress);

                            }
                        }
                    }
                }
            }
            else
            {
                Log.Warn("O caminho 'groups -> light -> shipment' não foi encontrado no JSON.");
            }
        }
    }
}
