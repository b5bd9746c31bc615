using System;
using Backend.Tests.WebApiDS;

namespace Backend.Tests.StoreApps
{
    /// <summary>
    /// A copy of a store app's Web API site (the part's bin/Debug) served by the IIS stand-in, working in the folder of its
    /// POS database; the authorization filter in its development mode (the seller's sign-in is the mobile database's,
    /// outside these jobs).
    /// </summary>
    internal static class StoreSite
    {
        public static WebSite Start(string part, string database, Func<string, string> config = null)
        {
            return WebSite.OfBuild(part, database, text =>
            {
                text = text.Replace("<add key=\"mode\" value=\"PRD\" />", "<add key=\"mode\" value=\"DEV\" />");
                return config == null ? text : config(text);
            });
        }
    }
}
