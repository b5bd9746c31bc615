/*
 * Wraps three remote endpoints (upload, download and delete) as blocking calls over the inherited
 * _client. Each method sends its request, waits on .Result, and returns the deserialized body on a
 * success status; any other status throws. The header-taking constructor replaces the client's
 * default headers and widens its buffer and timeout limits. GetHeaders reads those defaults back
 * as a dictionary.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using Beltaro.ETL9003.BO.UploadCarga;

namespace Beltaro.ETL9003.BO.WebAPI.Client.Controllers
{
    public class CargaController : BeltaroClientApiController
    {
        public CargaController(string serviceBusAddress) : base(serviceBusAddress) { }

        /// <summary>
        /// Connects to HTTP://{0}/api/CargaController/UploadCarga
        /// </summary>
        ///
        /// <param name="parameters">Type: SubmitParameters</param>
        ///
        /// <returns> Type: SubmitResult </returns>
        public SubmitResult UploadCarga(SubmitParameters parameters)
        {
            SubmitResult returnResult = null;

            // The parameters object is sent as a JSON body, and .Result blocks the calling thread
            // until the response arrives.
            var result = _client.PostAsJsonAsync("api/CargaController/UploadCarga", parameters).Result;
            if (result.IsSuccessStatusCode)
            {
                returnResult = result.Content.ReadAsAsync<SubmitResult>().Result;
            }
            else
            {
                // This throws HttpRequestException for any non-success status, so a failed call
                // never returns null; null comes back only from a success whose body reads as
                // null.
                result.EnsureSuccessStatusCode();
            }
            return returnResult;
        }
        /// <summary>
        /// Connects to HTTP://{0}/api/CargaController/DownloadCarga
        /// </summary>
        ///
        /// <param name="nomeArquivo">Type: string</param>
        /// <param name="usuario">Type: string</param>
        ///
        /// <returns> Type: byte[] </returns>
        public byte[] DownloadCarga(string nomeArquivo, string usuario)
        {
            byte[] returnResult = null;

            // Null arguments become empty strings because Uri.EscapeDataString rejects null.
            // Escaping also keeps reserved characters inside one value, so "a&b.txt" is sent as
            // "a%26b.txt" and does not split the query.
            var result = _client.GetAsync(String.Format("api/CargaController/DownloadCarga?nomeArquivo={0}&usuario={1}", Uri.EscapeDataString(nomeArquivo ?? string.Empty), Uri.EscapeDataString(usuario ?? string.Empty))).Result;
            if (result.IsSuccessStatusCode)
            {
                returnResult = result.Content.ReadAsAsync<byte[]>().Result;
            }
            else
            {
                result.EnsureSuccessStatusCode();
            }
            return returnResult;
        }
        /// <summary>
        /// Connects to HTTP://{0}/api/CargaController/DeleteFile
        /// </summary>
        ///
        /// <param name="submitDelete">Type: SubmitDelete</param>
        ///
        /// <returns> Type: SubmitResult </returns>
        public SubmitResult DeleteFile(SubmitDelete submitDelete)
        {
            SubmitResult returnResult = null;

            // Follows the same send, check and throw sequence as UploadCarga.
            var result = _client.PostAsJsonAsync("api/CargaController/DeleteFile", submitDelete).Result;
            if (result.IsSuccessStatusCode)
            {
                returnResult = result.Content.ReadAsAsync<SubmitResult>().Result;
            }
            else
            {
                result.EnsureSuccessStatusCode();
            }
            return returnResult;
        }

        /// <summary>Constructor CargaController.</summary>
        /// <param name="serviceBusAddress">ServiceBus url</param>
        /// <param name="headers">Dictionary of request headers</param>
        public CargaController(Dictionary<string, string> headers, string serviceBusAddress) : base(serviceBusAddress)
        {
            // Clearing first means only the supplied headers go out on every later request; a null
            // dictionary fails in the loop below.
            _client.DefaultRequestHeaders.Clear();
            foreach (var header in headers)
            {
                _client.DefaultRequestHeaders.Add(header.Key, header.Value);
            }
            // These limits apply to every call made through this client, and a call running past
            // five minutes fails.
            _client.MaxResponseContentBufferSize = int.MaxValue;
            _client.Timeout = new TimeSpan(0, 5, 0);
        }

        public Dictionary<string, string> GetHeaders()
        {
            var headers = new Dictionary<string, string>();

            foreach (var header in _client.DefaultRequestHeaders)
            {
                // Only the first value of each header is kept, so the extra values of a
                // multi-valued header are lost.
                headers.Add(header.Key, header.Value.First());
            }
            return headers;
        }
    }
}
