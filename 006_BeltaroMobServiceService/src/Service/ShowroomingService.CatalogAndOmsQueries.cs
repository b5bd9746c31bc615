/*
 * Queries an external order-management service over REST and returns the parsed JSON as a JObject:
 * product details, a location, pending fulfillments in WAITING status, a customer by document
 * number, and a pickup freight quote. When the JWT application setting is present,
 * GetProductDetails and GetCustomer get a bearer token using Basic credentials and share it
 * through the _token and _tokenExpires fields. Otherwise they send a static key header. The
 * location, pending-order and ship-to-store calls use Basic authorization built from the
 * configured user and password. GetLocation keeps responses in the default memory cache for one
 * day, and all path and query values pass through EscapeUrlValue.
 */
using Beltaro.MobHelper;
using Beltaro.MobHelper.Extensions;
using Beltaro.MobService.Model;
using Beltaro.POSConector.BM;
using log4net;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Runtime.Caching;
using System.Text;

namespace Beltaro.MobService.Service.Service
{
    public partial class ShowroomingService : IShowroomingService
    {
        #region Methods

        /// <summary>
        /// Returns the product JSON, or null when any step throws: a bad token response, a failed
        /// GET, unparsable JSON, or a null brand in the POS brand mapping. Failures are logged, not
        /// rethrown.
        /// </summary>
        public object GetProductDetails(string productCode, string brand)
        {
            Log.DebugFormat("Consulta Produto OMS {0}", productCode);
            // Stays null unless parsing succeeds, so callers must handle a null result.
            object o = null;
            string urlOms = string.Empty;
            List<KeyValuePair<string, string>> headers = new List<KeyValuePair<string, string>>();
            JsonRestApi rest = new JsonRestApi();

            try
            {
                // A non-empty JWT application setting selects token authentication. Otherwise a
                // static key header is sent and the brand may be remapped.
                if (!string.IsNullOrEmpty(ContextStartEvents._OmsShwJwtApplication))
                {
                    //Autenticação JWT
                    headers = new List<KeyValuePair<string, string>>()
                    {
                        new KeyValuePair<string, string>("application", ContextStartEvents._OmsShwJwtApplication),
                        new KeyValuePair<string, string>("idMessage", ContextStartEvents._OmsShwJwtIdMessage),
                        new KeyValuePair<string, string>("timestamp", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss")),
                        new KeyValuePair<string, string>("client_id", ContextStartEvents._OmsShwJwtClientId),
                        new KeyValuePair<string, string>("client_secret", ContextStartEvents._OmsShwJwtClientSecret)
                    };

                    // Builds the Basic credential from the JWT user name and password joined by a
                    // colon, as Base64 of their ASCII bytes. It is sent only to the token
                    // endpoint, never with the product request.
                    var authenticationDecoded = Convert.ToBase64String(Encoding.ASCII.GetBytes(ContextStartEvents._OmsShwJwtUserName + ":" + ContextStartEvents._OmsShwJwtPassword));
                    var headersToken = new List<KeyValuePair<string, string>>()
                    {
                        new KeyValuePair<string, string>("Authorization", string.Format("Basic {0}", authenticationDecoded))
                    };

                    // _token and _tokenExpires are shared with GetCustomer, so a token fetched by
                    // either method is reused by the other until it expires.
                    if (DateTime.Now > _tokenExpires)
                    {
                        // The token response must contain expires_in and access_token. If either
                        // is missing, the cast or ToString throws and the method returns null.
                        var resultJson = rest.Post(_urlToken, null, headersToken, 60000, "application/x-www-form-urlencoded", true);
                        var result = JObject.Parse(resultJson);
                        var expiresIn = (int)result["expires_in"];
                        _token = result["access_token"].ToString();
                        // Expiry is set 60 seconds early so a token is not sent just as it lapses.
                        // For example, expires_in 3600 makes the token refresh 3540 seconds after
                        // it was fetched.
                        _tokenExpires = DateTime.Now.AddSeconds(expiresIn - 60);
                    }

                    //Adiciona o token no header
                    headers.Add(new KeyValuePair<string, string>("Authorization", $"Bearer {_token}"));

                    //Monta a Url OMS
                    urlOms = ContextStartEvents._OmsShwUrlImg
                        + "clients/"
                        + ContextStartEvents._OmsShwClienteID
                        + "/products/"
                        + EscapeUrlValue(productCode)
                        + "?brand=" + EscapeUrlValue(brand)
                        + "&channelId=" + ContextStartEvents._OmsShwCliChn;
                }
                else
                {
                    //Muda a marca para enviar para o oms
                    if (ContextStartEvents._Ambiente == "POS")
                    {
                        // Only in the POS environment, and compared case-insensitively, the two
                        // listed brand names are rewritten before they go into the query string.
                        // Any other brand is sent unchanged.
                        if (brand.ToLower() == "valsator kids") brand = "kids";
                        else if (brand.ToLower() == "valsator foryou") brand = "valsator";
                    }
                    //Verifica o tipo do token
                    if(ContextStartEvents._OmsShwUrlImg.Contains("apimanagement"))
                    {
                        // The header name depends on whether the base URL contains
                        // "apimanagement". Both branches send the same configured key value.
                        headers.Add(new KeyValuePair<string, string>("Ocp-Apim-Subscription-Key", ContextStartEvents._OmsShwPwdCad));
                    }
                    else
                    {
                        headers.Add(new KeyValuePair<string, string>("x-api-key", ContextStartEvents._OmsShwPwdCad));
                    }

                    //Monta a Url OMS
                    urlOms = "{0}clients/{1}/products/{2}?brand={3}&channelId={4}".FormatWith(ContextStartEvents._OmsShwUrlImg,
                        ContextStartEvents._OmsShwClienteID, EscapeUrlValue(productCode), EscapeUrlValue(brand), ContextStartEvents._OmsShwCliChn);
                }

                //Consulta o produto no OMS
                var response = rest.Get(urlOms, headers);
                // Parsing happens inside the try, so a non-JSON response also ends in a null
                // return.
                o = JObject.Parse(response);
            }
            catch (Exception e)
            {
                Log.Error("Ocorreu um erro ao obter informações do OMS", e);
            }

            return o;
        }

        /// <summary>
        /// Returns the location JSON, from cache when possible. Unlike GetProductDetails, errors
        /// are logged and rethrown.
        /// </summary>
        public object GetLocation(string locationId)
        {
            object o = null;
            string resultJson  = null;
            try
            {
                // The cache key is the raw locationId, not the escaped one, in the process-wide
                // default cache. A null id makes MemoryCache throw, and that exception is rethrown
                // below.
                resultJson = MemoryCache.Default.Get(locationId) as string;

                if (resultJson != null)
                {
                    // The cached value is the raw JSON string, so each hit parses it again and
                    // returns a fresh JObject.
                    o = JObject.Parse(resultJson);
                    return o;
                }

                Log.Debug("OMS GetLocation request parameters - LocationId: {0}".FormatWith(locationId));

                var url = "{0}{1}".FormatWith(ContextStartEvents._OmsShwCli, "locations/" + EscapeUrlValue(locationId));
                // The user and password are joined with a colon and passed to EncodeKey. Its
                // result is sent as the Basic credential.
                var credentialToken = EncodeKey("{0}:{1}".FormatWith(ContextStartEvents._OmsShwCliUsr, ContextStartEvents._OmsShwCliPsw));
                var headers = new List<KeyValuePair<string, string>>();
                {
                    headers.Add(new KeyValuePair<string, string>("Authorization", "Basic {0}".FormatWith(credentialToken)));
                }

                var restApi = new JsonRestApi();
                resultJson = restApi.Get(url, headers);

                // Parsing before caching means an unparsable response throws and is never stored.
                o = JObject.Parse(resultJson);

                //Adicionar na cache por um dia
                MemoryCache.Default.Set(locationId, resultJson, DateTimeOffset.Now.AddDays(1));
                return o;
            }
            catch (Exception e)
            {
                Log.Error("Ocorreu um erro ao obter os dados da Location", e);
                throw;
            }
        }

        /// <summary>
        /// Requests the fulfillments for the location whose status is WAITING, with the status
        /// fixed in the path. Any error is logged and rethrown, so the final return is reached only
        /// on success.
        /// </summary>
        public object GetPendingOrders(string locationId)
        {
            object o = null;
            try
            {
                Log.Debug("OMS Pending Orders request parameters - LocationId: {0} Status: WAITING".FormatWith(locationId));
                // Only the locationId is escaped. The base URL from configuration must already end
                // with a slash for the path to join correctly.
                var url = "{0}fulfillments/locations/{1}/status/WAITING".FormatWith(ContextStartEvents._OmsShwCli, EscapeUrlValue(locationId));
                var credentialToken = EncodeKey("{0}:{1}".FormatWith(ContextStartEvents._OmsShwCliUsr, ContextStartEvents._OmsShwCliPsw));
                var headers = new List<KeyValuePair<string, string>>();
                {
                    headers.Add(new KeyValuePair<string, string>("Authorization", "Basic {0}".FormatWith(credentialToken)));
                }

                var restApi = new JsonRestApi();
                var resultJson = restApi.Get(url, headers);
                o = JObject.Parse(resultJson);
            }
            catch (Exception e)
            {
                Log.Error("Ocorreu um erro ao consultar a quantidade de pedido pendente.", e);
                throw;
            }
            return o;
        }

        /// <summary>
        /// Looks up a customer by document number. In JWT mode the number is reformatted first.
        /// Errors, including the empty-document check, are logged and turn into a null return.
        /// </summary>
        public object GetCustomer(string documentId, string cnpjLoja)
        {
            object o = null;
            JsonRestApi rest = new JsonRestApi();
            try
            {
                if(string.IsNullOrEmpty(documentId)) throw new Exception("CPF inválido.");
                
                var urlCad = string.Empty;
                // These default headers apply only when JWT is not configured. The JWT branch
                // replaces the list entirely.
                List<KeyValuePair<string, string>> headers = new List<KeyValuePair<string, string>>()
                {
                    new KeyValuePair<string, string>("authorizationToken", ContextStartEvents._OmsShwPwdCad),
                    new KeyValuePair<string, string>("x-api-key", ContextStartEvents._OmsShwPwdCad)
                };

                if (!string.IsNullOrEmpty(ContextStartEvents._OmsShwJwtApplication))
                {
                    headers = new List<KeyValuePair<string, string>>()
                    {
                        new KeyValuePair<string, string>("application", ContextStartEvents._OmsShwJwtApplication),
                        new KeyValuePair<string, string>("idMessage", ContextStartEvents._OmsShwJwtIdMessage),
                        new KeyValuePair<string, string>("timestamp", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss")),
                        new KeyValuePair<string, string>("client_id", ContextStartEvents._OmsShwJwtClientId),
                        new KeyValuePair<string, string>("client_secret", ContextStartEvents._OmsShwJwtClientSecret)
                    };

                    var authenticationDecoded = Convert.ToBase64String(Encoding.ASCII.GetBytes(ContextStartEvents._OmsShwJwtUserName + ":" + ContextStartEvents._OmsShwJwtPassword));
                    var headersToken = new List<KeyValuePair<string, string>>()
                    {
                        new KeyValuePair<string, string>("Authorization", string.Format("Basic {0}", authenticationDecoded))
                    };

                    // Uses the same shared token fields and 60-second early refresh as
                    // GetProductDetails.
                    if (DateTime.Now > _tokenExpires)
                    {
                        var resultJson = rest.Post(_urlToken, null, headersToken, 60000, "application/x-www-form-urlencoded", true);
                        var result = JObject.Parse(resultJson);
                        var expiresIn = (int)result["expires_in"];
                        _token = result["access_token"].ToString();
                        _tokenExpires = DateTime.Now.AddSeconds(expiresIn - 60);
                    }

                    //Adiciona o token no header
                    headers.Add(new KeyValuePair<string, string>("Authorization", $"Bearer {_token}"));
              
                    // The trimmed document must parse as an unsigned 64-bit number. The escaped
                    // pattern adds literal dots and a dash and pads with zeros: "12345678901"
                    // becomes "123.456.789-01", and "1234567890" becomes "012.345.678-90".
                    // Non-digits or overflow throw and lead to a null return.
                    documentId = Convert.ToUInt64(documentId.Trim()).ToString(@"000\.000\.000\-00");
                    urlCad = "{0}clients/{1}/users/{2}".FormatWith(ContextStartEvents._OmsShwUrlCad,
                    ContextStartEvents._OmsShwClienteID, EscapeUrlValue(documentId.Trim()));
                }
                else
                {
                    // Without JWT the raw trimmed document is sent, with mobile=true and the
                    // escaped store CNPJ in the query string. cnpjLoja is used only on this path.
                    urlCad = "{0}clients/{1}/users/{2}?mobile=true&cnpjloja={3}".FormatWith(ContextStartEvents._OmsShwUrlCad,
                    ContextStartEvents._OmsShwClienteID, EscapeUrlValue(documentId.Trim()), EscapeUrlValue(cnpjLoja));
                }

        
                var customerJson = rest.Get(urlCad, headers);
                o = JObject.Parse(customerJson);

                return o;

            }
            catch (Exception e)
            {
                Log.Error("Ocorreu um erro ao obter os dados da Location", e);
            }

            return o;
        }

        /// <summary>
        /// Posts the request object to the pickup freight endpoint for the channel and location and
        /// returns the parsed quote. Errors are logged and rethrown.
        /// </summary>
        public object GetShipToStore(object request, string locationId)
        {
            try
            {
                object o = null;
                // The ToString result is used only for logging. The original object is what gets
                // posted.
                var orderJson = request.ToString();
                Log.Debug("Requisição de cotação Ship to store OMS {0}".FormatWith(orderJson));

                var url = "{0}channels/{1}/freights/{2}/pickup"
                    .FormatWith(ContextStartEvents._OmsShwCli, ContextStartEvents._OmsShwCliChn, EscapeUrlValue(locationId));
                var credentialToken = EncodeKey("{0}:{1}".FormatWith(ContextStartEvents._OmsShwCliUsr, ContextStartEvents._OmsShwCliPsw));

                var headers = new List<KeyValuePair<string, string>>();
                {
                    headers.Add(new KeyValuePair<string, string>("Authorization", "Basic {0}".FormatWith(credentialToken)));
                }

                JsonRestApi restApi = new JsonRestApi();
                var resultJson = restApi.Post(url, request, headers);

                o = JObject.Parse(resultJson);
                return o;

            }
            catch (Exception e)
            {
                Log.Error("Ocorreu um erro ao consultar ShipTo!", e);
                throw;
            }
        }

        /// <summary>
        /// Percent-encodes a value for use in a URL path or query, and turns null into an empty
        /// string. For example, "A/B c" becomes "A%2FB%20c", so a slash cannot add an extra path
        /// segment.
        /// </summary>
        private static string EscapeUrlValue(string value)
        {
            return value == null ? string.Empty : Uri.EscapeDataString(value);
        }

        #endregion Methods
    }
}
