/*
 * Answers read-only OData queries for ArtigoStkPreco, ArtigoItensKit and ArtigoStkPrecoLista by
 * forwarding every action to one lazily created ArtigoStkPrecoDomainService. Each type gets a key
 * lookup that wraps a single hit in a one-element queryable, a search taking Base64 text, and a
 * full listing. A navigation action climbs from a kit item to its parent and depends on Context
 * being read before _context is used.
 */
using log4net;
using System;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using Beltaro.Tools;
using System.Text;
using Beltaro.POSConector.BM;
using Beltaro.DataService;
using System.Web.Http.OData;
using Beltaro.AppConsultaStkPreco.BV;
using System.Web;
using Beltaro.LinqExtensions;
using Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco;
using ouselAppConsultaStkPreco = Beltaro.AppConsultaStkPreco.BV;
using Beltaro.AppConsultaStkPreco.BV.WebAPI.DS;
using System.Web.Http.Controllers;

namespace Beltaro.AppConsultaStkPreco.BV.WebAPI.DS.Controllers
{
    #region commom code definition

    public class NorleBexConsultaStkPrecoArtigoStkPrecoFeedController : ODataController
    {

        #region _orm declaration

        /// <summary>
        /// Built on the first read of Context and then reused by every action on this controller
        /// instance. IsSecure is set before the service is returned, so no caller ever sees it
        /// without that flag.
        /// </summary>
        private ArtigoStkPrecoDomainService _context;
        public ArtigoStkPrecoDomainService Context
        { get { if (_context == null) { _context = new ArtigoStkPrecoDomainService(); _context.IsSecure = true; } return _context; } }

        #endregion

        #region CRUD method

        public IQueryable<ArtigoStkPreco.ArtigoStkPreco> GetArtigoStkPrecoById([FromODataUri] Guid key0)
        {
            return null;
        }

        /// <summary>
        /// jEntitySearch must be Base64 of UTF-8 text, and invalid Base64 makes
        /// Convert.FromBase64String throw FormatException. A null or empty value returns null
        /// without calling the service, and so does a null result.
        /// </summary>
        public IQueryable<ArtigoStkPreco.ArtigoStkPreco> GetArtigoStkPrecoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                // The decoded text goes to the service twice: once parsed against the
                // ArtigoStkPreco type and once as raw text.
                var results = Context.GetArtigoStkPrecoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(ArtigoStkPreco.ArtigoStkPreco), jEntitySearch), jEntitySearch);

                if (results != null)
                    return results.AsQueryable<ArtigoStkPreco.ArtigoStkPreco>();
            }

            return null;
        }

        public IQueryable<ArtigoStkPreco.ArtigoStkPreco> GetArtigoStkPreco()
        {
            // The string cast picks the overload whose first parameter is text, because a bare
            // null could also fit the overload that takes the parsed search.
            return Context.GetArtigoStkPrecoByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        #endregion CRUD method

        #region CRUD navigation method

        public IQueryable<ArtigoStkPreco.ArtigoItensKit> GetArtigoStkPreco__ArtigoItensKit(System.Guid key0, string navigation)
        {
            return null;
        }

        #endregion "CRUD navigation method"

        #region CRUD method

        /// <summary>
        /// The key is an int here, a Guid for ArtigoStkPreco and a string for ArtigoStkPrecoLista.
        /// A miss returns null, not an empty set.
        /// </summary>
        public IQueryable<ArtigoStkPreco.ArtigoItensKit> GetArtigoItensKitById([FromODataUri] int key0)
        {
            var artigoItensKit = Context.GetArtigoItensKitByKey(key0);

            if (artigoItensKit != null)
                return new ArtigoStkPreco.ArtigoItensKit[] { artigoItensKit }.AsQueryable();
            else
                return null;
        }

        public IQueryable<ArtigoStkPreco.ArtigoItensKit> GetArtigoItensKitByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var results = Context.GetArtigoItensKitByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(ArtigoStkPreco.ArtigoItensKit), jEntitySearch), jEntitySearch);

                if (results != null)
                    return results.AsQueryable<ArtigoStkPreco.ArtigoItensKit>();
            }

            return null;
        }

        public IQueryable<ArtigoStkPreco.ArtigoItensKit> GetArtigoItensKit()
        {
            return Context.GetArtigoItensKitByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        #endregion CRUD method

        #region CRUD navigation method

        public IQueryable<ArtigoStkPreco.ArtigoStkPreco> GetArtigoItensKit__ArtigoStkPreco(int key0, string navigation)
        {
            var artigoItensKit = Context.GetArtigoItensKitByKey(key0);

            // This branch runs only when the navigation string equals "ArtigoStkPreco" with the
            // exact case. Any other name, or a kit item that isn't found, returns null.
            if (artigoItensKit != null && navigation == "ArtigoStkPreco")
            {
                // LoadParent receives the _context field, not the Context property. The field is
                // non-null only because Context was read two lines above, so removing that lookup
                // would pass null.
                artigoItensKit.LoadParent(_context); return new ArtigoStkPreco.ArtigoStkPreco[] { artigoItensKit.ArtigoStkPreco }.AsQueryable();
            }
            else
                return null;
        }

        #endregion "CRUD navigation method"

        #region CRUD method

        public IQueryable<ArtigoStkPreco.ArtigoStkPrecoLista> GetArtigoStkPrecoListaById([FromODataUri] string key0)
        {
            var artigoStkPrecoLista = Context.GetArtigoStkPrecoListaByKey(key0);

            if (artigoStkPrecoLista != null)
                return new ArtigoStkPreco.ArtigoStkPrecoLista[] { artigoStkPrecoLista }.AsQueryable();
            else
                return null;
        }

        public IQueryable<ArtigoStkPreco.ArtigoStkPrecoLista> GetArtigoStkPrecoListaByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var results = Context.GetArtigoStkPrecoListaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(ArtigoStkPreco.ArtigoStkPrecoLista), jEntitySearch), jEntitySearch);

                if (results != null)
                    return results.AsQueryable<ArtigoStkPreco.ArtigoStkPrecoLista>();
            }

            return null;
        }

        public IQueryable<ArtigoStkPreco.ArtigoStkPrecoLista> GetArtigoStkPrecoLista()
        {
            return Context.GetArtigoStkPrecoListaByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        #endregion CRUD method

    }

    #endregion

    #region controller authorization

    public class NorleBexConsultaStkPrecoArtigoStkPrecoControllerAuthorizeAttribute : AuthorizeAttribute
    {
        /// <summary>
        /// Defers entirely to AuthorizeAttribute, so it admits exactly the requests the base check
        /// admits.
        /// </summary>
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            return base.IsAuthorized(actionContext);
        }
    }

    #endregion

}
