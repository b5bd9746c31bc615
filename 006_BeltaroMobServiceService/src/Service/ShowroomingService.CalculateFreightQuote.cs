/*
 * Simulates freight options by posting the caller's request to the OMS channel freights endpoint
 * with Basic credentials from startup configuration, then parsing the JSON reply. The reply is
 * enriched by FillShipmentWithLocation and stored through SaveQuotation before any filtering. A
 * semicolon-separated modality setting can then blank out the pickup or shipment options under
 * groups.light. Any failure is logged and rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using Json = Newtonsoft.Json;
using Beltaro.MobHelper;
using Beltaro.MobHelper.Extensions;
using Beltaro.MobService.Model;
using Beltaro.MobService.Model.Enum;
using Beltaro.POSConector;
using Beltaro.POSConector.BM;
using Beltaro.Security.POS;
using real = Beltaro.Entities;
using log4net;
using Newtonsoft.Json.Linq;

namespace Beltaro.MobService.Service.Service
{
    public partial class ShowroomingService : IShowroomingService
    {
        public dynamic SimulateFreight(dynamic request)
        {
            dynamic retorno = null;
            try
            {
                // Removes every hyphen from the destination zip code before it is logged and
                // posted, so "12345-678" is sent as "12345678".
                request.destinationZipcode = ((string)request.destinationZipcode).Replace("-", "");

                string requestString = request.ToString();
                Log.Debug("OMS SimulateFreight request parameters : {0}".FormatWith(requestString));

                var omsUrl = "{0}channels/{1}/freights".FormatWith(ContextStartEvents._OmsShwCli, ContextStartEvents._OmsShwCliChn);
                // The "user:password" pair is encoded for the Basic Authorization header built on
                // the next line.
                var authOms = EncodeKey("{0}:{1}".FormatWith(ContextStartEvents._OmsShwCliUsr, ContextStartEvents._OmsShwCliPsw));
                var headers = new List<KeyValuePair<string, string>>() { new KeyValuePair<string, string>("Authorization", "Basic {0}".FormatWith(authOms)) };

                var requestRest = new JsonRestApi();
                var response = requestRest.Post(omsUrl, request, headers);
                retorno = JObject.Parse(response);
                FillShipmentWithLocation(retorno);

                // This runs before the modality filter, receiving the normalized request text and
                // the enriched reply.
                SaveQuotation(requestString, retorno);

                // With no modality setting configured, every option the OMS returned goes back
                // unfiltered.
                if (string.IsNullOrEmpty(ContextStartEvents._OmsModalidadeEntregas))
                    return retorno;

                string[] modalityFilters = ContextStartEvents._OmsModalidadeEntregas.Split(';');

                if (modalityFilters.Length > 0)
                {
                    var SomenteShipment = modalityFilters.Any(x => x.Equals("pickup", StringComparison.CurrentCultureIgnoreCase));
                    var SomentePickup = modalityFilters.Any(x => x.Equals("shipment", StringComparison.CurrentCultureIgnoreCase));
                    var SomenteShipTo = modalityFilters.Any(x => x.Equals("shipTo", StringComparison.CurrentCultureIgnoreCase));

                    // Takes a detached copy of groups.light, so it can be re-added after groups is
                    // replaced; any other group in groups is dropped.
                    JObject light = JObject.Parse(JObject.Parse(JObject.Parse(retorno.ToString())["groups"].ToString())["light"].ToString());

                    retorno.Property("groups").Remove();
                    retorno.Add("groups", new JObject());

                    // If no configured entry equals "pickup" (ignoring case), the pickup options
                    // are replaced with an empty object.
                    if (!SomenteShipment)
                    {
                        light["pickup"] = new JObject();
                    }

                    if (!SomentePickup)
                    {
                        light["shipment"] = new JObject();
                    }

                    retorno["groups"].Add("light", light);
                }

                Log.Debug($"Opcoes de entrega OMS com o filtro de modalidade : {retorno}");
                return retorno;
            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro na simulação de frete OMS", ex);
                // The bare throw keeps the original stack trace for the caller.
                throw;
            }
        }
    }
}
