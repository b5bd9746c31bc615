/*
 * Serves ConfigResult and SetupConfig data over OData, reading through one lazily created
 * SelfHostDomainService and returning IQueryable results. Each type has a lookup by key, a search
 * whose criteria arrive as Base64-encoded UTF-8 text, and a full listing. The key and search
 * actions return null when nothing is found or no criteria are given.
 */
using System;
using System.Linq;
using System.Text;
using System.Web.Http;
using System.Web.Http.OData;
using Beltaro.AppConfigManager.BV.SelfHost;
using Beltaro.Tools;

namespace Beltaro.AppConfigManager.BV.WebAPI.DS.Controllers
{
    public class NorleBexConfigManagerSelfHostFeedController : ODataController
    {
        private Beltaro.AppConfigManager.BV.SelfHost.SelfHostDomainService _context;
        /// <summary>Context para conexão com o banco de dados</summary>
        public Beltaro.AppConfigManager.BV.SelfHost.SelfHostDomainService Context
        {
            get
            {
                // The service is created on first use and reused for the rest of this controller
                // instance, with IsSecure set before any query runs.
                if (_context == null)
                {
                    _context = new Beltaro.AppConfigManager.BV.SelfHost.SelfHostDomainService();
                    _context.IsSecure = true;
                }
                return _context;
            }
        }
        /// <summary>
        /// Obtém uma entidade `ConfigResult` pelo `Id`.
        /// </summary>
        public IQueryable<Beltaro.AppConfigManager.BV.SelfHost.ConfigResult> GetConfigResultById([FromODataUri] Int32 key0)
        {
            Beltaro.AppConfigManager.BV.SelfHost.ConfigResult entity = Context.GetConfigResultByKey(key0);

            // A found entity is wrapped in a one-element array so the action keeps its IQueryable
            // shape; a missing key yields null.
            if (entity != null)
                return new[] { entity }.AsQueryable();
            return null;
        }

        /// <summary>
        /// Obtém lista de ConfigResult pelo critérios de busca.
        /// </summary>
        public IQueryable<Beltaro.AppConfigManager.BV.SelfHost.ConfigResult> GetConfigResultByEntitySearch([FromODataUri] String jEntitySearch)
        {
            // Criteria that IsNullOrEmpty rejects skip the service call and fall through to return
            // null.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The criteria are Base64 of UTF-8 text, so e30= becomes {}. Malformed Base64
                // makes Convert.FromBase64String throw a FormatException.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                // Both the EntitySearch parsed for ConfigResult and the decoded text itself are
                // passed to the service.
                var entities = Context.GetConfigResultByEntitySearchNoAssociations(
                    EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.AppConfigManager.BV.SelfHost.ConfigResult), jEntitySearch), jEntitySearch);
                if (entities != null)
                    return entities.AsQueryable();
            }

            return null;
        }
        /// <summary>
        /// Obtém todas as entidades `ConfigResult`.
        /// </summary>
        public IQueryable<Beltaro.AppConfigManager.BV.SelfHost.ConfigResult> GetConfigResult()
        {
            // The cast selects the overload whose first parameter is a string; null criteria with
            // empty text serve the full listing.
            return Context.GetConfigResultByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }
        /// <summary>
        /// Obtém uma entidade `SetupConfig` pelo `Id`.
        /// </summary>
        public IQueryable<Beltaro.AppConfigManager.BV.SelfHost.SetupConfig> GetSetupConfigById([FromODataUri] Int32 key0)
        {
            Beltaro.AppConfigManager.BV.SelfHost.SetupConfig entity = Context.GetSetupConfigByKey(key0);

            // Same one-element wrapping and null-on-miss as the ConfigResult lookup.
            if (entity != null)
                return new[] { entity }.AsQueryable();
            return null;
        }

        /// <summary>
        /// Obtém lista de SetupConfig pelo critérios de busca.
        /// </summary>
        public IQueryable<Beltaro.AppConfigManager.BV.SelfHost.SetupConfig> GetSetupConfigByEntitySearch([FromODataUri] String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Decoded exactly as for ConfigResult, so the same Base64 rules and exception
                // apply.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var entities = Context.GetSetupConfigByEntitySearchNoAssociations(
                    EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.AppConfigManager.BV.SelfHost.SetupConfig), jEntitySearch), jEntitySearch);
                if (entities != null)
                    return entities.AsQueryable();
            }

            return null;
        }
        /// <summary>
        /// Obtém todas as entidades `SetupConfig`.
        /// </summary>
        public IQueryable<Beltaro.AppConfigManager.BV.SelfHost.SetupConfig> GetSetupConfig()
        {
            // Same string overload with null criteria as in GetConfigResult.
            return Context.GetSetupConfigByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }
    }
}
