/*
 * Serves read-only OData queries over Qrcode records through one lazily created, secure
 * QrcodePageDomainService per controller instance. Key lookups wrap the single match in a
 * one-element queryable. Searches decode a Base64 UTF-8 search string before parsing it. The plain
 * feed passes a null search. Lookups and searches return null rather than an empty set when
 * nothing comes back.
 */
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.AppConfigManager.BV;
using Beltaro.AppConfigManager.BV.QrcodePage;
using Beltaro.Tools;
using System;
using System.Linq;
using System.Web.Http;
using System.Web.Http.OData;

namespace Beltaro.AppConfigManager.BV.WebAPI.DS.Controllers
{

    #region NorleBexConfigManagerQrcodePage
    public class NorleBexConfigManagerQrcodePageFeedController : ODataController
    {
        private QrcodePageDomainService _context;
        public QrcodePageDomainService Context
        {
            get
            {
                // The service is built on first access and reused afterwards, and IsSecure is set
                // before any caller receives it.
                if (_context == null)
                {
                    _context = new QrcodePageDomainService();
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

        public IQueryable<Qrcode> GetQrcodeById([FromODataUri]System.Int32 key0)
        {
            var r = Context.GetQrcodeByKey(key0);
            if (r != null) return new Qrcode[] { r }.AsQueryable();
            else return null;
        }

        public IQueryable<Qrcode> GetQrcodeByEntitySearch([FromODataUri]string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Invalid Base64 throws FormatException here. The decoded text is passed both
                // parsed and raw.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                var r = Context.GetQrcodeByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Qrcode), jEntitySearch, false, false, false), jEntitySearch);

            if (r != null)
                    return r.AsQueryable();
            }
            return null;
        }


        public IQueryable<Qrcode> GetQrcode()
        {
            return Context.GetQrcodeByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

    }
    #endregion

    #region NorleBexConfigManagerQrcodePageControllerAuthorizeAttribute
    public class NorleBexConfigManagerQrcodePageControllerAuthorizeAttribute : AuthorizeAttribute
    {
        /// <summary>
        /// Adds no checks of its own and gives the base attribute's result unchanged.
        /// </summary>
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            return base.IsAuthorized(actionContext);
        }
    }
    #endregion
}
