using System;
using System.Configuration;
using System.ServiceProcess;
using System.Web.Http;
using System.Web.Http.SelfHost;
using System.Web.Http.Tracing;

namespace SolsaDex.Multi.Service
{
    /// <summary>
    /// The Windows service (its name from the installer's setting serviceName): serves the load API controllers
    /// (api/{controller}/{action}) at the address of the setting baseAddress, through InterfaceDelegatingHandler,
    /// tracing the POST requests to the console (EventTraceWriter).
    /// </summary>
    public class SolsaDexMultiService : ServiceBase
    {
        private HttpSelfHostServer _Server;

        public SolsaDexMultiService()
        {
            ServiceName = ConfigurationManager.AppSettings["serviceName"] ?? "SolsaDex.Multi.Service";
        }

        static void Main(string[] args)
        {
            ServiceBase.Run(new SolsaDexMultiService());
        }

        protected override void OnStart(string[] args)
        {
            SqlServer.StandIn.Install();
            var configuration = new HttpSelfHostConfiguration(ConfigurationManager.AppSettings["baseAddress"]);
            configuration.Routes.MapHttpRoute("SolsaDexWebApp", "api/{controller}/{action}");
            configuration.MessageHandlers.Add(new SolsaDex.WebApp.InterfaceDelegatingHandler());
            configuration.Services.Replace(typeof(ITraceWriter), new EventTraceWriter());
            _Server = new HttpSelfHostServer(configuration);
            _Server.OpenAsync().Wait();
        }

        protected override void OnStop()
        {
            _Server?.CloseAsync().Wait();
            _Server = null;
            // The loads' engine keeps one domain for all of them.
            SolsaDex.App.SolsaDexApp.SolsaDexAppDomainService.UnloadEngineDomain();
        }
    }
}
