using System;
using System.Reflection;
using System.Web.Http;
using AttributeRouting.Web.Http.WebHost;

[assembly: WebActivator.PreApplicationStartMethod(typeof(Beltaro.POS9502.BO.WebAPI.App_Start.LjEtlArquivoWebApiStart), "Start")]
[assembly: WebActivator.PostApplicationStartMethod(typeof(Beltaro.POS9502.BO.WebAPI.App_Start.LjEtlArquivoWebApiStart), "PostStart")]
[assembly: WebActivator.ApplicationShutdownMethod(typeof(Beltaro.POS9502.BO.WebAPI.App_Start.LjEtlArquivoWebApiStart), "Stop")]

namespace Beltaro.POS9502.BO.WebAPI.App_Start
{
    /// <summary>
    /// Provides the bootstrapping for integrating AttributeRouting in an ASP.NET WebApi application.
    /// </summary>
    public static class LjEtlArquivoWebApiStart
    {
        /// <summary>
        /// Bootstraps Attribute Routing with a WebApi application so that routes can be mapped via attributes.
        /// </summary>
        public static void Start()
        {
			// Registers routes from the controller's whole assembly and then from the controller
			// itself, so the same controller is scanned twice; both calls run before the
			// application starts, so attribute routes exist before the first request.
			GlobalConfiguration.Configuration.Routes.MapAttributeRoutes(settings => {settings.AddRoutesFromAssembly(typeof(Beltaro.POS9502.BO.WebAPI.Controllers.LjEtlArquivoWebApiController).Assembly); settings.AddRoutesFromController(typeof(Beltaro.POS9502.BO.WebAPI.Controllers.LjEtlArquivoWebApiController));});
        }
        
        /// <summary>
        /// Runs after application start; nothing needs to happen once routing is mapped.
        /// </summary>
        public static void PostStart()
        {
        }

        /// <summary>
        /// Stops AttributeRouting. Not implemented as the AppDomain is tearing down also.
        /// </summary>
        public static void Stop()
        {
        }
    }
}
