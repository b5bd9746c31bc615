using System;
using System.Configuration;
using System.Diagnostics;
using System.ServiceProcess;
using System.Web.Http;
using System.Web.Http.SelfHost;
using System.Web.Http.Tracing;

namespace Beltaro.OmniPOS.Services
{
    /// <summary>
    /// The Windows service BeltaroOmniPOSWebAPI, which the POS service and the monitor start and
    /// stop: it serves the local bus controllers (api/{controller}/{action}) at the address of
    /// the setting WEBAPI_BASE_ADDRESS, and traces their errors to the event log.
    /// </summary>
    public class WebApiService : ServiceBase
    {
        private HttpSelfHostServer _Server;
        private readonly EventLog _EventLog = new EventLog { Log = "Application", Source = "BeltaroOmniPOSWebAPI" };

        public WebApiService()
        {
            ServiceName = "BeltaroOmniPOSWebAPI";
        }

        static void Main(string[] args)
        {
            ServiceBase.Run(new WebApiService());
        }

        protected override void OnStart(string[] args)
        {
            var configuration = new HttpSelfHostConfiguration(ConfigurationManager.AppSettings["WEBAPI_BASE_ADDRESS"]);
            configuration.Routes.MapHttpRoute("LocalBus", "api/{controller}/{action}");
            configuration.Services.Replace(typeof(ITraceWriter), new EventTraceWriter { EventLog = _EventLog });
            _Server = new HttpSelfHostServer(configuration);
            _Server.OpenAsync().Wait();
        }

        protected override void OnStop()
        {
            _Server?.CloseAsync().Wait();
            _Server = null;
        }
    }
}
