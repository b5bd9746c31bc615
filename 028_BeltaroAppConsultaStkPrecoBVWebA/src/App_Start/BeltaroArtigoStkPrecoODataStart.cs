/*
 * Publishes an OData endpoint under the BeltaroArtigoStkPrecoOData URL prefix whose model holds
 * one ArtigoStkPreco entity set. Start adds a named route to the global Web API configuration, so
 * it must run once at startup before requests arrive; a second call would try to register the same
 * route name again.
 */
using System.Web.Http;
using Beltaro.Tools;
using Microsoft.Data.Edm;
using Beltaro.DataService;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using System.Web.Http.OData.Extensions;
using ouselArtigoStkPreco = Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco;

namespace Beltaro.AppConsultaStkPreco.BV.WebAPI.DS.App_Start
{
    public static class BeltaroArtigoStkPrecoODataStart
    {
        public static void Start()
        {

            // The default conventions are copied, and the containment convention goes in at index
            // 0 so it is consulted before any of them.
            var conventions = ODataRoutingConventions.CreateDefault();
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroArtigoStkPrecoFeed"));

            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroArtigoStkPrecoODataRoute",
                                                               "BeltaroArtigoStkPrecoOData", GetEdmModel(),
                                                               new DefaultODataPathHandler(), conventions);
        }

        private static IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
            builder.EntitySet<ArtigoStkPreco.ArtigoStkPreco>("ArtigoStkPreco");

            return builder.GetEdmModel();
        }
    }
}
