using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Beltaro.Tools;

namespace Beltaro.Business.Tools
{
    /// <summary>
    /// Connection strings of the EDM contexts by name ("POS9531", "ETL", ...).
    /// </summary>
    public static class CacheAccessHelper
    {
        const string ConnectionsFile = "input11_conn.xml";

        public static string GetConnectionString(string connectionName)
        {
            return GetConnectionString(connectionName, null);
        }

        /// <summary>
        /// The connection string is read from input11_conn.xml in the application folder, a file of
        /// &lt;add name="..." connectionString="..."/&gt; entries like the connectionStrings section
        /// of a configuration file. When the request names an access group (AccessGroup header),
        /// an entry "name_group" is taken before "name". Without an entry, the EDM reads the
        /// connection of that name from the configuration file ("name=POS9531").
        /// Found values are cached for 8 hours.
        /// </summary>
        public static string GetConnectionString(string connectionName, Dictionary<string, string> headers)
        {
            string group = SecurityHelper.Header(headers, "AccessGroup");
            string[] names = group.IsNullOrEmpty() ? new[] { connectionName } : new[] { connectionName + "_" + group, connectionName };

            string cacheKey = "ConnectionString_" + names[0];
            string connectionString = WebCacheHelper.GetWebCache(cacheKey) as string;
            if (!connectionString.IsNullOrEmpty())
                return connectionString;

            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConnectionsFile);
            if (File.Exists(file))
            {
                Dictionary<string, string> entries = XDocument.Load(file).Descendants("add")
                    .Where(e => e.Attribute("name") != null && e.Attribute("connectionString") != null)
                    .GroupBy(e => e.Attribute("name").Value)
                    .ToDictionary(e => e.Key, e => e.First().Attribute("connectionString").Value);
                connectionString = names.Where(entries.ContainsKey).Select(e => entries[e]).FirstOrDefault();
            }
            if (connectionString.IsNullOrEmpty())
            {
                string name = names.FirstOrDefault(e => ConfigurationManager.ConnectionStrings[e] != null) ?? connectionName;
                connectionString = "name=" + name;
            }
            WebCacheHelper.AddWebCache(cacheKey, connectionString, 8);
            return connectionString;
        }
    }
}
