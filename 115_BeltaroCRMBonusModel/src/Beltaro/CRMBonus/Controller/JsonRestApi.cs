/*
 * Sends one synchronous HTTP request per call, with an optional JSON body, and returns the
 * response body as a string. Post, Get, Put, Delete and Patch differ only in the method name they
 * pass to the shared helper, and Get never sends a body. Each call builds a fresh request, so the
 * class holds no state, though every call sets the process-wide TLS protocol list. A non-success
 * status or a network failure surfaces as a WebException thrown from GetResponse, for the caller
 * to handle.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace Beltaro.CRMBonus.Controller
{
    public class JsonRestApi
    {
        public JsonRestApi() { }

        private string HttpRequestHelper(string type, string uri, object data, IList<KeyValuePair<string, string>> headers, int timeout, string contentType, bool ignoreSSL)
        {
            var jsonString = string.Empty;
            var resp = string.Empty;
            byte[] requestBytes = new byte[] { };

            // ServicePointManager is static, so this assignment affects every later HttpWebRequest
            // in the process, not only this one.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12 | SecurityProtocolType.Tls13;

            // create the request
            var wc = (HttpWebRequest)WebRequest.Create(uri);
            wc.Method = type;
            wc.ContentType = contentType;
            // The same contentType value is sent as both Content-Type and Accept.
            wc.Accept = contentType;
            // Timeout is in milliseconds, so the 60000 default means one minute.
            wc.Timeout = timeout;

            if (ignoreSSL)
            {
                wc.ServerCertificateValidationCallback += delegate (object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors) { return sslPolicyErrors == SslPolicyErrors.None; };
            }

            if (headers != null)
            {
                foreach (KeyValuePair<string, string> header in headers)
                {
                    // Headers.Add throws for restricted headers such as Content-Type or
                    // Content-Length, which must be set through the request properties above.
                    wc.Headers.Add(header.Key, header.Value);
                }
            }

            if (data != null)
            {
                // Any data object, even a string, is serialized as JSON, so a string abc is sent
                // as "abc" with its quotes.
                jsonString = JsonConvert.SerializeObject(data);
                requestBytes = Encoding.UTF8.GetBytes(jsonString);
                // ContentLength counts UTF-8 bytes, not characters, and must be set before the
                // request stream is opened; a JSON text containing one é counts that character as
                // 2 bytes.
                wc.ContentLength = requestBytes.Length;

                using (Stream stream = wc.GetRequestStream())
                {
                    stream.Write(requestBytes, 0, requestBytes.Length);
                }
            }

            // Only POST gets an explicit zero length when data is null; other methods with null
            // data leave ContentLength unset.
            if (data == null && type.Equals("POST"))
            {
                wc.ContentLength = 0;
            }

            // GetResponse throws WebException for error statuses, timeouts and connection
            // failures, so only successful bodies reach the return.
            using (HttpWebResponse httpRes = (HttpWebResponse)wc.GetResponse())
            {
                using (StreamReader streamReader = new StreamReader(httpRes.GetResponseStream()))
                {
                    resp = streamReader.ReadToEnd();
                }
            }

            return resp;
        }

        /// <summary>
        /// By default there are no extra headers, the timeout is 60 seconds and the content type is
        /// JSON.
        /// </summary>
        public string Post(string uri, object data, IList<KeyValuePair<string, string>> headers = null, int timeout = 60000, string contentType = "application/json", bool ignoreSSL = false)
        {
            return HttpRequestHelper("POST", uri, data, headers, timeout, contentType, ignoreSSL);
        }

        public string Get(string uri, IList<KeyValuePair<string, string>> headers = null, int timeout = 60000, string contentType = "application/json", bool ignoreSSL = false)
        {
            // Passes null data, so no body is written and ContentLength stays unset.
            return HttpRequestHelper("GET", uri, null, headers, timeout, contentType, ignoreSSL);
        }

        public string Put(string uri, object data, IList<KeyValuePair<string, string>> headers = null, int timeout = 60000, string contentType = "application/json", bool ignoreSSL = false)
        {
            return HttpRequestHelper("PUT", uri, data, headers, timeout, contentType, ignoreSSL);
        }

        public string Delete(string uri, object data, IList<KeyValuePair<string, string>> headers = null, int timeout = 60000, string contentType = "application/json", bool ignoreSSL = false)
        {
            return HttpRequestHelper("DELETE", uri, data, headers, timeout, contentType, ignoreSSL);
        }

        public string Patch(string uri, object data, IList<KeyValuePair<string, string>> headers = null, int timeout = 60000, string contentType = "application/json", bool ignoreSSL = false)
        {
            return HttpRequestHelper("PATCH", uri, data, headers, timeout, contentType, ignoreSSL);
        }
    }
}
