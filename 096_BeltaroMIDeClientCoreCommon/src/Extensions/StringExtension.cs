/*
 * Turns an authentication response body into request headers. The JSON is read into
 * HeaderAuthentication, and the entries of its AuthenticateJsonResult with keys 1 to 4 fill
 * CurrentCompany, AuthorizationToken, CurrentUser and AccessGroup. The given application id fills
 * Application. Any error on the way comes back as one InvalidOperationException.
 */
using System;
using System.Text.Json;
using System.Linq;
using System.Collections.Generic;
using Beltaro.MIDe.Client.Core.Common.Models;

namespace Beltaro.MIDe.Client.Core.Common.Extensions
{
    public static class StringExtension
    {
        public static Dictionary<string, string> GetHeaders(this string response, string mideApplicationId)
        {
            try
            {
                var responseData = (HeaderAuthentication)JsonSerializer.Deserialize(response, typeof(HeaderAuthentication));
                // Each key is picked with First: with duplicate keys the earliest entry wins, and
                // a missing key or a null response throws, which the catch below turns into the
                // rethrown error.
                var headers = new Dictionary<string, string>
                    {
                        {"Application",  mideApplicationId},
                        {"CurrentCompany", responseData.AuthenticateJsonResult.Where(f => f.Key == 1).Select(f => f.Value).First()},
                        {"AuthorizationToken", responseData.AuthenticateJsonResult.Where(f => f.Key == 2).Select(f => f.Value).First()},
                        {"CurrentUser", responseData.AuthenticateJsonResult.Where(f => f.Key == 3).Select(f => f.Value).First()},
                        {"AccessGroup", responseData.AuthenticateJsonResult.Where(f => f.Key == 4).Select(f => f.Value).First()}
                    };
                return headers;
            }
            catch (Exception e)
            {
                // The new message is the caught message, a space and the whole response text, e.g.
                // "Sequence contains no elements {...}". The caught exception is not attached as
                // the inner exception.
                throw new InvalidOperationException(e.Message + " " + response);
            }
        }
    }
}
