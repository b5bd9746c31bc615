using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Beltaro.AppConfigManager.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// One application the local service bus answers for a user signing in (BeltaroFrameworkAutorizacao/AuthenticateWindowsApp);
    /// TesteServiceBUS hands the bus's fields back to the page as the bus wrote them.
    /// </summary>
    public class AuthenticateWindowsAppResultBase
    {
        [JsonExtensionData]
        public IDictionary<string, JToken> Fields { get; set; } = new Dictionary<string, JToken>();
    }
}
