/*
 * Reports a store's mobile app configuration to a licensing web API. The constructor picks the API
 * base address and stores it in a static field. PostAuthentication caches a bearer token in static
 * fields, and PostLicensingInventory uses both: it builds a JSON payload from the dynamic
 * configuration and static context flags, looks up store data, makes sure a token exists, posts
 * with the token header and wraps the reply. Because these fields are static, every instance
 * shares one base address and one token.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Runtime.Caching;
using System.Security.Cryptography;
using System.Web;
using Beltaro.MobHelper;
using Beltaro.MobHelper.Extensions;
using Beltaro.MobHelper.Helpers;
using Beltaro.MobService.Repository.Repository;
using Beltaro.MobService.Model;
using Beltaro.POSConector.BM;
using Beltaro.Security.POS;
using Newtonsoft.Json;
using log4net;

namespace Beltaro.MobService.Service.Service
{
    public class LicenseServerService : ILicenseServerService
    {
        public static ILog Log = LogManager.GetLogger(typeof(LicenseServerService));
        /// <summary>
        /// Static, so each new instance overwrites the base address that all other instances use.
        /// </summary>
        private static string _urlSource = string.Empty;
        private static string _newUrlSource = string.Empty;
        private static LicenseServerAuthentication _token;
        /// <summary>
        /// Feeds the expiry check in PostAuthentication, which adds the token's lifetime in hours
        /// to this value.
        /// </summary>
        private static DateTime _dataTokenGerado = DateTime.Now.AddMinutes(-1);

        public LicenseServerService()
        {

            Inventory objInv = new Inventory();
            var result = ConfigurationExtension.GetSectionConfiguration("LocalServiceBusSettings", "mode");

            // The POS environment chooses by the inventory's reported environment. Any other
            // environment checks the config mode, case-insensitively: for example, environment
            // "UX" with mode "DEV" gets the dev address, and a missing or empty mode gets the
            // production address.
            if (ContextStartEvents._Ambiente == "POS")
            {
                _newUrlSource = objInv.GetInfoAmbiente() == "PROD" ? "https://licensing.example/app-licensing/" : "https://licensing-dev.example/";
            }
            else if (!string.IsNullOrEmpty(result) && result.ToLower().Equals("dev"))
            {
                _newUrlSource = "https://licensing-dev.example/";
            }
            else
            {
                _newUrlSource = "https://licensing.example/app-licensing/";
            }
        }

        /// <summary>
        /// Creates a new repository on each call and returns its store record unchanged.
        /// </summary>
        public DadosLoja ObterDadosLoja(string codigoFilial, int produto)
        {
            CommonRepository commonRepository = new CommonRepository();
            return commonRepository.ObterDadosLoja(codigoFilial, produto);
        }

        public void PostAuthentication()
        {
            // The null test comes first, so the expiry test never reads data from a missing token.
            // Otherwise a new token is requested only once the stored time plus expires_in_hours
            // is no later than now.
            if (_token == null || _dataTokenGerado.AddHours(_token.data.expires_in_hours) <= DateTime.Now)
            {
                var url = "{0}api/v1/Authentication".FormatWith(_newUrlSource);

                var request = new
                {
                    email = "mobile-app@licensing.example",
                    password = "<PASSWORD>"
                };

                var responseData =
                    new JsonRestApi().Post(url, request, isCertificate: false);
                // Concurrent callers share this token; if the response lacks data, the header in
                // PostLicensingInventory fails later and the general catch handles it.
                _token = JsonConvert.DeserializeObject<LicenseServerAuthentication>(responseData);
            }
        }

        /// <summary>
        /// prop is dynamic, so a missing member such as ConfigMob.ConfigPgto.Tef throws only at run
        /// time, and the general catch below turns that into an exception response.
        /// </summary>
        public HttpResponseMessage PostLicensingInventory(string codigoFilial, string usuario, string terminal, int produto, dynamic prop)
        {
            try
            {
                string storeDeviceId = Convert.ToString(prop.StoreDeviceId);
                // A tipoServidorTEF of 1 means LanraNix, which reports IPServidorLanraNix as the server.
                // Any other value is reported as DTEF with HTTPServidor.
                string tipoTef = prop.ConfigMob.ConfigPgto.Tef.tipoServidorTEF == 1 ? "LANRANIX" : "DTEF";
                // Uses the same tipoServidorTEF test as the line above, so the type and the server
                // always agree.
                object servidorTef = prop.ConfigMob.ConfigPgto.Tef.tipoServidorTEF == 1 ? prop.ConfigMob.ConfigPgto.Tef.IPServidorLanraNix : prop.ConfigMob.ConfigPgto.Tef.HTTPServidor;
                // ReceiptQrCode uses the fiscal document type only in the UX environment: 1 gives
                // "NFC-E" and any other value "CF-E S@T". Other environments send
                // _ServicoMidEClient as it is.
                var body = new
                {
                    Product = "BELTARO MOBILE",
                    Tef = new
                    {
                        Type = tipoTef,
                        Server = servidorTef
                    },
                    Bot = new
                    {
                        Enabled = ContextStartEvents._MobOmsShwHabilita,
                        HasShowcase = ContextStartEvents._Unico_Vitrine
                    },
                    OneBeltaro = new
                    {
                        HasShowcase = ContextStartEvents._Unico_Vitrine,
                        HasCampaign = ContextStartEvents._Unico_Campanha,
                        PromotionUrl = ContextStartEvents._UnicoUrl
                    },
                    Promotions = new
                    {
                        Promocoes = prop.ConfigMob.promocoes,
                        HabilitaPromoBot = prop.ConfigMob.habilitaPromoBot,
                        PromoSynthesis = prop.ConfigMob.promoSynthesis,
                        HasCampaign = ContextStartEvents._Unico_Campanha,
                        CrmBonus = ContextStartEvents._HabilitaCrmBonus
                    },
                    Receipts = new
                    {
                        ReceiptQrCode = ContextStartEvents._Ambiente == "UX" ? (ContextStartEvents._TipoDocumentoFiscal == 1 ? "NFC-E" : "CF-E S@T") : ContextStartEvents._ServicoMidEClient,
                        ReceiptQrCodeUrl = ContextStartEvents._UrlMideClient
                    },
                    Configuration = prop,
                    PaymentMethods = new
                    {
                        QRBeltaro = prop.ConfigMob.QRBeltaro,
                        GiftCard = prop.ConfigMob.ConfigPgto.giftCard,
                        BeltaroPayUrl = ContextStartEvents._ServiceHubUrl,
                        BeltaroPay = ContextStartEvents._BeltaroPayHabilita,
                        Money = prop.ConfigMob.ConfigPgto.dinheiro,
                        Card = prop.ConfigMob.ConfigPgto.cartao,
                        PosManual = prop.ConfigMob.ConfigPgto.PosManual
                    }
                };

                // The whole body is serialized to one JSON string and sent as the only element of
                // versoes, so the server receives it as embedded text rather than nested objects.
                string[] versoes = new[] { JsonConvert.SerializeObject(body) };

                // The store lookup runs before authentication. A null result, or a null cnpj or
                // razaoSocial, throws when the payload below is built and ends in the general
                // catch.
                DadosLoja dadosLoja = ObterDadosLoja(codigoFilial, produto);
                // Must run before the header is built, because the header reads the static token.
                PostAuthentication();

                string aplicativo = "BELTARO MOBILE";
                string parceiro = "BELTARO MOBILE";
                string appDesc = "MOBILE_APP";

                // The store device id fills both storeFriendlyName and storeAddress.
                var data = new
                {
                    storeCNPJ = dadosLoja.cnpj.Trim(),
                    storeName = dadosLoja.razaoSocial.ToUpper().Trim(),
                    companyName = aplicativo,
                    product = parceiro,
                    mobileAppName = appDesc,
                    mobileAppVersion = prop.StoreVersion,
                    timestamp = DateTime.UtcNow,
                    storeFriendlyName = storeDeviceId,
                    storeAddress = storeDeviceId,
                    posName = terminal, // Local da instalação
                    versoes = versoes
                };

                var url = "{0}api/v1/LicensingInventory".FormatWith(_newUrlSource);

                var headers = new List<KeyValuePair<string, string>>();
                headers.Add(new KeyValuePair<string, string>("Authorization", "bearer " + _token.data.api_token));

                var responseData =
                               new JsonRestApi().Post(url, data, headers, isCertificate: false);
                return HttpResponseHelper.Valid(responseData, "Inventário Atualizado com sucesso");
            }
            catch (WebException webEx)
            {
                // Response can be null when no HTTP reply arrived. The log then uses the exception
                // message instead of the reply body.
                var errorResponse = (HttpWebResponse)webEx.Response;
                string maensagem = errorResponse != null ? new System.IO.StreamReader(errorResponse.GetResponseStream()).ReadToEnd() : webEx.Message;
                Log.Error("Ocorreu um erro ao enviar informações do Inventário WebException: " + maensagem.ToString());
                return HttpResponseHelper.Exception(webEx);
            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro ao enviar informações do Inventário.", ex);
                return HttpResponseHelper.Exception(ex);
            }
        }
    }
}
