/*
 * Registers an OData route for the Qrcode entity set. Start builds the routing conventions and
 * maps the service under the NorleBexConfigManagerQrcodePageOData prefix, using the model from
 * GetEdmModel. It should run once at startup, because it adds a named route to the global
 * configuration.
 */
using System.Collections.Generic;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Microsoft.Data.Edm;
using Beltaro.DataService;

namespace Beltaro.AppConfigManager.BV.WebAPI.DS.App_Start
{
    public static class NorleBexConfigManagerQrcodePageODataStart
    {
        public static void Start()
        {
            IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
            // Inserted at index 0 so this feed-specific convention is tried before any of the
            // default ones.
            conventions.Insert(0, new ODataContainmentRoutingConvention("NorleBexConfigManagerQrcodePageFeed"));

            System.Web.Http.GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                "NorleBexConfigManagerQrcodePageODataRoute", "NorleBexConfigManagerQrcodePageOData", GetEdmModel(),
                new DefaultODataPathHandler(), conventions);
        }

        private static IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
            builder.EntitySet<Beltaro.AppConfigManager.BV.QrcodePage.Qrcode>("Qrcode");
            return builder.GetEdmModel();
        }
    }
}
