/*
 * Publishes the NorleBexConsultaStkPrecoCodBarraStkPrecoOData endpoint, whose model holds
 * CodBarraStkPreco and CodBarraItensKit. The feed name handed to the containment convention is the
 * matching feed controller's class name without "Controller". Start must run exactly once at
 * startup, since a second call would register the same route name again.
 */
using System.Web.Http;
using Beltaro.Tools;
using Microsoft.Data.Edm;
using Beltaro.DataService;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using System.Web.Http.OData.Extensions;
using Beltaro.AppConsultaStkPreco.BV.CodBarraStkPreco;

namespace Beltaro.AppConsultaStkPreco.BV.WebAPI.DS.App_Start
{
    public static class NorleBexConsultaStkPrecoCodBarraStkPrecoODataStart
    {
        public static void Start()
        {

            var conventions = ODataRoutingConventions.CreateDefault();
            conventions.Insert(0, new ODataContainmentRoutingConvention("NorleBexConsultaStkPrecoCodBarraStkPrecoFeed"));

            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("NorleBexConsultaStkPrecoCodBarraStkPrecoODataRoute",
                                                               "NorleBexConsultaStkPrecoCodBarraStkPrecoOData", GetEdmModel(),
                                                               new DefaultODataPathHandler(), conventions);
        }

        private static IEdmModel GetEdmModel()
        {
            // Both sets share one model, so the builder can link a kit item to its parent type.
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
            builder.EntitySet<CodBarraStkPreco.CodBarraStkPreco>("CodBarraStkPreco");
            builder.EntitySet<CodBarraStkPreco.CodBarraItensKit>("CodBarraItensKit");

            return builder.GetEdmModel();
        }
    }
}
