/*
 * Reads and replaces the default request headers of the HTTP client held in the base class's
 * _client. A header set can then be copied from one logged-in client to another. GetHeaders turns
 * the headers into a flat dictionary, and SetHeaders wipes the existing headers before adding the
 * new ones.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.MID6601.BO.WebAPI.Controllers
{
    public interface ILoggedClient
    {
        Dictionary<string, string> GetHeaders();
        void SetHeaders(Dictionary<string, string> headers);
    }
    public class AuthenticationUX : BeltaroClientApiController, ILoggedClient
    {
        public AuthenticationUX(string serviceBus) : base(serviceBus){}
        public System.Collections.Generic.Dictionary<string, string> GetHeaders()
        {
            Dictionary<string, string> headers = new Dictionary<string, string>();
            foreach (System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.IEnumerable<string>> item in this._client.DefaultRequestHeaders)
            {
                // A header with several values keeps only its first value, so copying headers
                // through this dictionary loses any extra values.
                headers.Add(item.Key, item.Value.First());
            }
            return headers;
        }

        public void SetHeaders(Dictionary<string,string> headers)
        {
            // Clearing first means that after the call the client has exactly the given headers,
            // with none left over from an earlier session.
            this._client.DefaultRequestHeaders.Clear();
            // HttpClient accepts a Timeout change only before its first request. This call must
            // therefore run before the client sends anything.
            this._client.Timeout = new System.TimeSpan(1,0,0);
            foreach (string key in headers.Keys)
            {
                this._client.DefaultRequestHeaders.Add(key, headers[key]);
            }
        }
    }
}
