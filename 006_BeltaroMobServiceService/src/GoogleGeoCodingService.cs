/*
 * Resolves a free-text address to coordinates by calling the Google Geocoding JSON endpoint,
 * passing the address and the stored key as query parameters, and deserializing the reply into
 * GeoCodingResponse. Any failure while sending the request, reading the reply or parsing it is
 * logged and returned as null, so callers must treat null as "no result".
 */
using Beltaro.MobService.Model.Google.GeoCoding;
using log4net;
using Newtonsoft.Json;
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Web;

namespace Beltaro.MobService.Service
{
    public class GoogleGeoCodingService : IGoogleGeoCodingService
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(GoogleGeoCodingService));

        private string _apiKey;
        private string _googleUrl;

        public GoogleGeoCodingService(string key)
        {
            _apiKey = key;
            _googleUrl = "https://maps.googleapis.com/maps/api/geocode/json";
        }

        public GeoCodingResponse GetGeoCoding(string address)
        {
            Log.Debug("GetGeoCoding - Params: " + address);
            // The empty parsed collection only serves as an ordered key/value bag. The query
            // string is built by hand below with Uri.EscapeDataString, so spaces become %20: "Rua
            // A 10" is sent as address=Rua%20A%2010.
            NameValueCollection queryString = System.Web.HttpUtility.ParseQueryString(string.Empty);
            queryString.Add("address", address);
            queryString.Add("key", _apiKey);
            // A null address or key makes EscapeDataString throw here, before the try block, so
            // that exception reaches the caller instead of becoming a null return.
            string queryStringParams = String.Join("&", queryString.AllKeys.Select(key => Uri.EscapeDataString(key) + "=" + Uri.EscapeDataString(queryString[key])));
            string url = _googleUrl + "?" + queryStringParams;

            GeoCodingResponse geocode = null;

            try
            {
                HttpWebRequest request = (HttpWebRequest) WebRequest.Create(url);
                request.Method = "GET";
                request.ContentType = "application/json";

                // A non-success HTTP status makes GetResponse throw WebException, which the catch
                // turns into null.
                using (HttpWebResponse response = (HttpWebResponse) request.GetResponse())
                {
                    Stream receiveStream = response.GetResponseStream();
                    StreamReader streamReader = new StreamReader(receiveStream);
                    string result = streamReader.ReadToEnd();
                    streamReader.Close();
                    streamReader = null;
                    receiveStream = null;
                    // An empty body deserializes to null, which is returned as is.
                    geocode = JsonConvert.DeserializeObject<GeoCodingResponse>(result);
                }

                return geocode;
            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro ao consultar os dados de latitude e longitude no Google!", ex);
                return null;
            }
        }
    }
}
