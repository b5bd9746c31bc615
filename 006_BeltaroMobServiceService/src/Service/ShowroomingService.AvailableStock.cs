/*
 * Queries the OMS for a product's stock over HTTP GET and returns the parsed JSON body as a
 * dynamic JObject. Connection settings (base address, channel, user, password) come from static
 * fields on ContextStartEvents. Any failure in the request or the parsing is logged and yields
 * null instead of throwing.
 */
using System;
using System.Collections.Generic;
using Beltaro.MobHelper.Extensions;
using Beltaro.POSConector.BM;
using Beltaro.MobHelper;
using Newtonsoft.Json.Linq;

namespace Beltaro.MobService.Service.Service
{
    public partial class ShowroomingService : IShowroomingService
    {
        #region OMS

        /// <summary>
        /// Obtém informações sobre estoque no OMS
        /// </summary>
        /// <param name="productCode">Código do produto</param>
        /// <returns>Informações do Estoque</returns>
        public dynamic GetStockProduct(string productCode)
        {
            Log.Debug("Consulta Estoque Produto OMS {0}".FormatWith(productCode));
            dynamic retorno = null;

            try
            {
                // Builds the HTTP Basic credential from "user:password" before encoding.
                var credentials = EncodeKey("{0}:{1}".FormatWith(ContextStartEvents._OmsShwCliUsr, ContextStartEvents._OmsShwCliPsw));
                var headers = new List<KeyValuePair<string, string>>
                    {
                        new KeyValuePair<string, string>("Authorization", "Basic {0}".FormatWith(credentials)),
                };

                var api = new JsonRestApi();
                // No separator is added after the base address, so _OmsShwCli must end with "/" to
                // form ".../channels/{channel}/stocks/{code}".
                var address = "{0}channels/{1}/stocks/{2}".FormatWith(ContextStartEvents._OmsShwCli, ContextStartEvents._OmsShwCliChn, productCode);

                var centralJson = api.Get(address, headers, 60000, "application/json", false);

                // Parsing fails on a non-object body, such as a JSON array, and that failure is
                // caught below.
                retorno = JObject.Parse(centralJson);
                if (retorno != null)
                    Log.Debug("Consulta de Estoque Response: " + retorno.ToString());
            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro ao obter informações do OMS", ex);
            }
            // This is null when the catch ran, so callers must check before reading fields.
            return retorno;
        }

        #endregion
    }
}
