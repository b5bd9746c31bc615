/*
 * Answers read-only OData queries for CodBarraStkPreco and CodBarraItensKit by forwarding every
 * action to one lazily created CodBarraStkPrecoDomainService. Each type gets a key lookup that
 * returns a one-element queryable or null, a search taking Base64-encoded UTF-8 text, and a full
 * listing. A navigation action climbs from a kit item to its parent and needs Context to be read
 * before the _context field is passed on.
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
using Beltaro.AppConsultaStkPreco.BV.CodBarraStkPreco;
using ouselAppConsultaStkPreco = Beltaro.AppConsultaStkPreco.BV;
using Beltaro.AppConsultaStkPreco.BV.WebAPI.DS;
using System.Web.Http.Controllers;

namespace Beltaro.AppConsultaStkPreco.BV.WebAPI.DS.Controllers
{
    #region commom code definition

    public class NorleBexConsultaStkPrecoCodBarraStkPrecoFeedController : ODataController
    {

        #region _orm declaration

        /// <summary>
        /// Created on the first read of Context and reused for the rest of this controller
        /// instance, always with IsSecure set to true.
        /// </summary>
        private CodBarraStkPrecoDomainService _context;
        public CodBarraStkPrecoDomainService Context
        { get { if (_context == null) { _context = new CodBarraStkPrecoDomainService(); _context.IsSecure = true; } return _context; } }

        #endregion

        #region CRUD method

        public IQueryable<CodBarraStkPreco.CodBarraStkPreco> GetCodBarraStkPrecoById([FromODataUri] Guid key0)
        {
            return null;
        }

        public IQueryable<CodBarraStkPreco.CodBarraStkPreco> GetCodBarraStkPrecoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // Only non-empty input is decoded. Text that is not Base64 throws FormatException
            // before the service is reached.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                // The same decoded text is passed both parsed against CodBarraStkPreco and raw.
                var results = Context.GetCodBarraStkPrecoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(CodBarraStkPreco.CodBarraStkPreco), jEntitySearch), jEntitySearch);

                if (results != null)
                    return results.AsQueryable<CodBarraStkPreco.CodBarraStkPreco>();
            }

            return null;
        }

        public IQueryable<CodBarraStkPreco.CodBarraStkPreco> GetCodBarraStkPreco()
        {
            // The cast to string selects the text overload, which receives no parsed search and an
            // empty text.
            return Context.GetCodBarraStkPrecoByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        #endregion CRUD method

        #region CRUD navigation method

        public IQueryable<CodBarraStkPreco.CodBarraItensKit> GetCodBarraStkPreco__CodBarraItensKit(System.Guid key0, string navigation)
        {
            return null;
        }

        #endregion "CRUD navigation method"

        #region CRUD method

        /// <summary>
        /// Kit items use int keys, while CodBarraStkPreco takes a Guid. A found item is wrapped in
        /// a one-element array so the action keeps its IQueryable shape.
        /// </summary>
        public IQueryable<CodBarraStkPreco.CodBarraItensKit> GetCodBarraItensKitById([FromODataUri] int key0)
        {
            var codBarraItensKit = Context.GetCodBarraItensKitByKey(key0);

            if (codBarraItensKit != null)
                return new CodBarraStkPreco.CodBarraItensKit[] { codBarraItensKit }.AsQueryable();
            else
                return null;
        }

        public IQueryable<CodBarraStkPreco.CodBarraItensKit> GetCodBarraItensKitByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var results = Context.GetCodBarraItensKitByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(CodBarraStkPreco.CodBarraItensKit), jEntitySearch), jEntitySearch);

                if (results != null)
                    return results.AsQueryable<CodBarraStkPreco.CodBarraItensKit>();
            }

            return null;
        }

        public IQueryable<CodBarraStkPreco.CodBarraItensKit> GetCodBarraItensKit()
        {
            return Context.GetCodBarraItensKitByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        #endregion CRUD method

        #region CRUD navigation method

        public IQueryable<CodBarraStkPreco.CodBarraStkPreco> GetCodBarraItensKit__CodBarraStkPreco(int key0, string navigation)
        {
            var codBarraItensKit = Context.GetCodBarraItensKitByKey(key0);

            // This branch runs only for the exact, case-sensitive navigation name
            // "CodBarraStkPreco". Anything else returns null.
            if (codBarraItensKit != null && navigation == "CodBarraStkPreco")
            {
                // _context is set here only because Context was read at the start of this method.
                // If the parent stays unset, the array holds a single null.
                codBarraItensKit.LoadParent(_context); return new CodBarraStkPreco.CodBarraStkPreco[] { codBarraItensKit.CodBarraStkPreco }.AsQueryable();
            }
            else
                return null;
        }

        #endregion "CRUD navigation method"

    }

    #endregion

    #region controller authorization

    public class NorleBexConsultaStkPrecoCodBarraStkPrecoControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            // The override adds nothing, so the base AuthorizeAttribute check alone decides
            // access.
            return base.IsAuthorized(actionContext);
        }
    }

    #endregion

}
