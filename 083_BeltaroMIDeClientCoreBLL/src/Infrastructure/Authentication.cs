/*
 * Turns an authentication reply into two views of the same five values: a name-to-value dictionary
 * and a list of one-pair dictionaries. The reply's root object must have as its first property an
 * array of objects, each with an integer Key and a string Value. Keys 1 to 4 are mapped onto fixed
 * names, and the supplied application id is added as the fifth entry.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;

namespace Beltaro.MIDe.Client.Core.BLL.Infrastructure
{
    public class Authentication
    {
        public static Authentication InitializeFromResponseJson(string authJsonResponse, string applicationId)
        {
            var authentication = new Authentication
            {
                AuthenticateJsonResult = new List<Dictionary<string, string>>()
            };

            var rootElement = JsonDocument.Parse(authJsonResponse).RootElement;
            // First() throws when the root object has no properties, and the property's name is
            // never checked.
            var property = rootElement.EnumerateObject().First();
            var jsonElement = property.Value;
            var jsonProperty = jsonElement.EnumerateArray();
            // If no item has the wanted Key, FirstOrDefault yields a default JsonElement and
            // GetProperty on it throws, so keys 1 to 4 must all be present.
            authentication.AuthenticateRequestData = new Dictionary<string, string>
            {
                { "CurrentCompany", jsonProperty.FirstOrDefault(x => x.GetProperty("Key").GetInt32() == 1).GetProperty("Value").GetString() },
                { "AuthorizationToken", jsonProperty.FirstOrDefault(x => x.GetProperty("Key").GetInt32() == 2).GetProperty("Value").GetString() },
                { "CurrentUser", jsonProperty.FirstOrDefault(x => x.GetProperty("Key").GetInt32() == 3).GetProperty("Value").GetString() },
                { "AccessGroup", jsonProperty.FirstOrDefault(x => x.GetProperty("Key").GetInt32() == 4).GetProperty("Value").GetString() },
                { "Application", applicationId }
            };

            // Comunicacao.ExecutaHttp reads this list by index 0 to 4 and sends each pair as a
            // request header, so the list needs all five entries.
            foreach (var data in authentication.AuthenticateRequestData)
            {
                var auxiliarJson = new Dictionary<string, string>() { { data.Key, data.Value } };
                authentication.AuthenticateJsonResult.Add(auxiliarJson);
            }

            return authentication;
        }

        public List<Dictionary<string, string>> AuthenticateJsonResult { get; set; }
        public IDictionary<string, string> AuthenticateRequestData { get; private set; }
    }
}
