/*
 * Resolves the connection string to use for a named connection, choosing a per-access-group string
 * when one is stored. When the authorization connection is configured and a different name is
 * requested, it takes the access-group id that BusinessUserServiceHelper.GetCurrentAccessGroupId
 * derives from the headers. It then checks the web cache under a key built from the name and that
 * id. On a cache miss it queries the stored mapping through TcsAutorizacaoDomainService and caches
 * the result. Every path that finds nothing returns the "name=" form of the requested name.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web;
using Beltaro.TCS0101.BO.TcsAutorizacao;

namespace Beltaro.TCS0101.BO
{
    public static class BusinessCacheAccessHelper
    {
        /// <summary>
        /// Shared by every caller, so the cache check, store query and cache insert run as one step
        /// and concurrent requests cannot query and insert the same key twice.
        /// </summary>
        private static object thisLock = new object();

        public static string GetConnectionString(string connectionName)
        {
            // Calls the overload below with null headers, so the access-group id comes from
            // whatever GetCurrentAccessGroupId does without headers.
            return GetConnectionString(connectionName, null);
        }

        public static string GetConnectionString(string connectionName, Dictionary<string, string> headers)
        {
            const string AccessControlConnectionName = "TCS0101_AUTORIZACAO";
            string connectionString = String.Empty;

            // The authorization connection is never mapped per group, and nothing is mapped when
            // its configuration entry is empty; both cases fall through to the "name=" default
            // below.
            if (connectionName != AccessControlConnectionName && !ConfigurationManager.ConnectionStrings[AccessControlConnectionName].IsNullOrEmpty())
            {
                lock (thisLock)
                {
                    Guid? AccessGroupId = BusinessUserServiceHelper.GetCurrentAccessGroupId(headers);

                    if (!AccessGroupId.IsNullOrEmpty())
                    {
                        // For connection "X" and group id g the key is "X_g", so each group gets
                        // its own entry for each connection.
                        string cacheName = connectionName + "_" + AccessGroupId.ToString();
                        connectionString = WebCacheHelper.GetWebCache(cacheName) as String;

                        if (connectionString.IsNullOrEmpty())
                        {
                            connectionString = GetStoredConnectionString(AccessGroupId.Value, connectionName);

                            // With no stored row the "name=" default is cached as well, so later
                            // calls for this key skip the query until the entry expires.
                            if (connectionString.IsNullOrEmpty())
                                connectionString = "name=" + connectionName;
                            else
                            {
                                // Quando a string conexão serializada pelo DomainService é desserializada no DataService a string de conexão vem com HTML Encode.
                                // Isso ocorre quando a requisição é feita pelo módulo WCF RIA Services.
                                connectionString = connectionString.Replace("&quot;", "\"");
                            }

                            // Caches whichever value was chosen, passing 8 as the last argument.
                            WebCacheHelper.AddWebCache(cacheName, connectionString, 8);
                        }
                    }
                }
            }

            // Covers a missing or empty group id, the skipped branches above and an empty cached
            // value.
            if (connectionString.IsNullOrEmpty())
                connectionString = "name=" + connectionName;

            return connectionString;
        }

        /// <summary>
        /// Returns the first StringConexao whose name and group both match, or null when no row
        /// matches.
        /// </summary>
        private static string GetStoredConnectionString(Guid AccessGroupId, string connectionName)
        {
            TcsAutorizacaoDomainService obj = new TcsAutorizacaoDomainService();

            var Connection = obj.GetTcsGrupoAcessoConexaoDb()
                .Where(e => e.NomeConexao == connectionName && e.UidGrupoAcesso == AccessGroupId)
                .Select(e => e.StringConexao)
                .FirstOrDefault();

            return Connection;
        }
    }
}
