using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace Beltaro.MobHelper
{
    /// <summary>
    /// JSON calls to the outside services. The reply is returned as text; a status other than
    /// success comes back as the WebException that callers read the server's message from.
    /// With isCertificate the server certificate must be valid; without it any is accepted.
    /// </summary>
    public class JsonRestApi
    {
        string Send(string method, string uri, object data, IList<KeyValuePair<string, string>> headers, int timeout, string contentType, bool isCertificate)
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            var request = (HttpWebRequest)WebRequest.Create(uri);
            request.Method = method;
            request.ContentType = contentType;
            request.Accept = contentType;
            request.Timeout = timeout;
            if (!isCertificate)
                request.ServerCertificateValidationCallback = (sender, certificate, chain, errors) => true;
            if (headers != null)
                foreach (var header in headers)
                    request.Headers.Add(header.Key, header.Value);

            if (data != null)
            {
                byte[] body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(data));
                request.ContentLength = body.Length;
                using (Stream stream = request.GetRequestStream())
                    stream.Write(body, 0, body.Length);
            }
            else if (method != "GET")
                request.ContentLength = 0;

            using (var response = (HttpWebResponse)request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream()))
                return reader.ReadToEnd();
        }

        public string Get(string url, IList<KeyValuePair<string, string>> headers = null, int timeout = 60000, string contentType = "application/json", bool isCertificate = false)
            => Send("GET", url, null, headers, timeout, contentType, isCertificate);

        public string Post(string url, object data = null, IList<KeyValuePair<string, string>> headers = null, int timeout = 60000, string contentType = "application/json", bool isCertificate = false)
            => Send("POST", url, data, headers, timeout, contentType, isCertificate);

        public string Put(string url, object data, IList<KeyValuePair<string, string>> headers = null, int timeout = 60000, string contentType = "application/json", bool isCertificate = false)
            => Send("PUT", url, data, headers, timeout, contentType, isCertificate);

        public string Delete(string url, object data = null, IList<KeyValuePair<string, string>> headers = null, int timeout = 60000, string contentType = "application/json", bool isCertificate = false)
            => Send("DELETE", url, data, headers, timeout, contentType, isCertificate);
    }
}
