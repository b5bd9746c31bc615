/*
 * Turns log entries from the point-of-sale and mobile clients into Application Insights events,
 * traces, exceptions, availability results and page views. Send is the dispatch point: it starts a
 * task that switches on the entry's type and hands the entry to one private Track method, which
 * builds a property bag, tracks and flushes. The static _headers map, filled by CreateHeader,
 * supplies store fields to the TrackEvent, TrackTrace and TrackAvailability paths that get no
 * header argument. The Log methods set the client's operation id before calling Send, so entries
 * with the same id are correlated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Microsoft.ApplicationInsights;
using Newtonsoft.Json;
using Beltaro.Entities;
using Microsoft.ApplicationInsights.DataContracts;

using Beltaro.MobHelper;
using Beltaro.MobHelper.Model;

namespace Beltaro.MobHelper
{
    public class AppInsights
    {
        /// <summary>
        /// Each instance has its own client, so operation ids set by the Log methods apply to every
        /// later entry this instance tracks.
        /// </summary>
        TelemetryClient _telemetryClient;
        /// <summary>
        /// Static, so one CreateHeader call sets the store fields for every instance; readers copy
        /// it rather than add to it.
        /// </summary>
        private static Dictionary<string, string> _headers;

        public AppInsights(string key = null)
        {
            _telemetryClient = new TelemetryClient();
            var mode = ConfigurationExtension.GetSectionConfiguration("LocalServiceBusSettings", "mode");
            // An explicit key wins; otherwise _KeyAI is used when _LogExceptionOnline is set, with
            // a fixed default if _KeyAI is empty, and an empty key when the flag is off.
            _telemetryClient.InstrumentationKey = !string.IsNullOrEmpty(key) ? key : Beltaro.POSConector.BM.ContextStartEvents._LogExceptionOnline ? (string.IsNullOrEmpty(Beltaro.POSConector.BM.ContextStartEvents._KeyAI) ? "YOUR-INSTRUMENTATION-KEY" : Beltaro.POSConector.BM.ContextStartEvents._KeyAI) : "";
        }

        private void TrackEvent(dynamic logEntry)
        {
            var properties = new Dictionary<string, string>();

            if (_headers != null)
            {
                // The shared map is copied into the property bag, so the Body added below
                // belongs to this entry only and never reaches _headers.
                properties = new Dictionary<string, string>(_headers);
            }

#pragma warning disable 618
            properties.Add("Body", JsonConvert.SerializeObject(logEntry));
#pragma warning restore 618

            // The event name is the entry's type string, so the Showrooming case in Send renames
            // the type before calling here.
            _telemetryClient.TrackEvent(logEntry.type, properties);

            _telemetryClient.Flush();
        }

        /// <summary>
        /// The caller's header object is the property bag itself, so it gains a Body key; if the
        /// same object is passed again it already holds Body and the Add can fail.
        /// </summary>
        private void TrackEvent(dynamic logEntry, dynamic header)
        {
#pragma warning disable 618
            header.Add("Body", JsonConvert.SerializeObject(logEntry));
#pragma warning disable 618

            _telemetryClient.TrackEvent(logEntry.type, properties: header);

            _telemetryClient.Flush();
        }

        /// <summary>
        /// Body is added to the caller's header, but the tracked properties are rebuilt by
        /// CreateHeaderDevice from the device fields, so Body is not among them. Any failure,
        /// including a missing pagina, is swallowed.
        /// </summary>
        private void TrackEvent(dynamic logEntry, dynamic header, TimeSpan duration)
        {
            try
            {
#pragma warning disable 618
                header.Add("Body", JsonConvert.SerializeObject(logEntry));
#pragma warning disable 618

                // For pagina "Home" and two and a half seconds this gives "Page: Home | Duration:
                // 00:00:02.5000000".
                var name = "Page: " + logEntry.request.pagina + " | Duration: " + duration.ToString();

                _telemetryClient.TrackEvent(name, CreateHeaderDevice(header));

                _telemetryClient.Flush();
            }
            catch (Exception ex)
            {
            }
        }

        private void TrackTrace(dynamic logEntry)
        {
            var properties = new Dictionary<string, string>();

            if (_headers != null)
            {
                properties = new Dictionary<string, string>(_headers);
            }

#pragma warning disable 618
            properties.Add("Body", JsonConvert.SerializeObject(logEntry));
#pragma warning restore 618

            // The trace message is the request's Acao value, always at Information level.
            _telemetryClient.TrackTrace(logEntry.request.Acao, Microsoft.ApplicationInsights.DataContracts.SeverityLevel.Information, properties);

            _telemetryClient.Flush();
        }

        /// <summary>
        /// A new map replaces the shared one, so fields from an earlier call never linger.
        /// StoreEnvironment comes from _Ambiente, not from the header model.
        /// </summary>
        public void CreateHeader(Model.HeaderAppInsights header)
        {
            _headers = new Dictionary<string, string>();
            _headers.Add("StoreApplicationName", header.StoreApplicationName);
            _headers.Add("StoreCnpj", header.StoreCnpj);
            _headers.Add("StoreName", header.StoreName);
            _headers.Add("StoreCode", header.StoreCode);
            _headers.Add("StoreCodeTerminal", header.StoreCodeTerminal);
            _headers.Add("StoreVersion", header.StoreVersion);
            _headers.Remove("StoreEnvironment");
            _headers.Add("StoreEnvironment", Beltaro.POSConector.BM.ContextStartEvents._Ambiente);
        }

        /// <summary>
        /// Builds a fresh ten-entry map from the dynamic header, reading each field by member name.
        /// StoreEnvironment again comes from _Ambiente, so a value in the header is never used.
        /// </summary>
        public Dictionary<string, string> CreateHeaderDevice(dynamic header)
        {

            Dictionary<string, string> h = new Dictionary<string, string>();

            h.Add("StoreApplicationName", (string)header.StoreApplicationName);
            h.Add("StoreCnpj", (string)header.StoreCnpj);
            h.Add("StoreCode", (string)header.StoreCode);
            h.Add("StoreDeviceId", (string)header.StoreDeviceId);
            h.Add("StoreDeviceModel", (string)header.StoreDeviceModel);
            h.Add("StoreDeviceOS", (string)header.StoreDeviceOS);
            h.Remove("StoreEnvironment");
            h.Add("StoreEnvironment", Beltaro.POSConector.BM.ContextStartEvents._Ambiente);
            h.Add("StoreName", (string)header.StoreName);
            h.Add("StoreVersion", (string)header.StoreVersion);
            h.Add("StoreVersionApk", (string)header.StoreVersionApk);

            return h;
        }

        public void RegisterDevice(dynamic header, LogAppInsights logApp)
        {
            // The environment in the caller's header is overwritten with _Ambiente before sending.
            header.Remove("StoreEnvironment");
            header.Add("StoreEnvironment", Beltaro.POSConector.BM.ContextStartEvents._Ambiente);
            // This type makes Send route to the TrackEvent overload that uses the header as its
            // property bag.
            logApp.type = "DeviceInventory";
            Send(logApp, header);
        }

        public void LogTEF(dynamic request, dynamic header)
        {

            // The id is the local date as yyyyMMdd, a hyphen and the order number; order 123 gives
            // "yyyyMMdd-123", so all TEF entries for one order on one day share it.
            var operationIdStoCnpj = DateTime.Now.ToString("yyyyMMdd") + "-" + request.pedido;

            var log = new LogAppInsights();
            log.type = "LogTEF";
            // Only the request's parameters are logged, not the whole request.
            log.request = request.parameters;

            // Id and ParentId are set to the same value before Send starts the task that tracks
            // the entry.
            _telemetryClient.Context.Operation.Id = operationIdStoCnpj;
            _telemetryClient.Context.Operation.ParentId = operationIdStoCnpj;

            Send(log, CreateHeaderDevice(header));
        }

        public void LogPaginaVisitada(dynamic request, dynamic header)
        {
            // Used when reading StoreDeviceId from the header throws, so the id still has a device
            // part.
            var deviceID = "(Sem Device ID)";
            try { deviceID = header.StoreDeviceId; }
            catch (Exception) { }


            // For cnpj 111 and device D1 this gives "111-yyyyMMdd-D1", grouping one device's
            // entries per store and day.
            var operationIdStoCnpj = String.Format("{0}-{1}-{2}",
                             request.cnpj, DateTime.Now.ToString("yyyyMMdd"), deviceID);

            var log = new LogAppInsights();
            log.type = "LogPaginaVisitada";
            log.request = request;
            // Both timestamps are parsed here, on the caller's thread, so a malformed init or
            // finish throws before anything is sent.
            log.init = DateTime.Parse((string)request.init);
            log.finish = DateTime.Parse((string)request.finish);

            _telemetryClient.Context.Operation.Id = operationIdStoCnpj;
            _telemetryClient.Context.Operation.ParentId = operationIdStoCnpj;

            Send(log, header);
        }

        public void LoggerAppInsight(dynamic request, dynamic header)
        {
            var deviceID = "(Sem Device ID)";
            try { deviceID = header.StoreDeviceId; }
            catch (Exception) { }


            var operationIdStoCnpj = String.Format("{0}-{1}-{2}",
                             request.cnpj, DateTime.Now.ToString("yyyyMMdd"), deviceID);

            var log = new LogAppInsights();
            // This type routes to TrackException, which reads cnpj, nivel, classe, metodo and
            // mensagem from this request.
            log.type = "TrackException";
            log.request = request;

            _telemetryClient.Context.Operation.Id = operationIdStoCnpj;
            _telemetryClient.Context.Operation.ParentId = operationIdStoCnpj;

            Send(log, header);
        }

        public void LogPedido(dynamic request, dynamic response, bool venda = false)
        {
        }

        /// <summary>
        /// Fire and forget: the work runs on a new task and the caller never waits for it, so an
        /// exception inside it never reaches the caller. A type matching no case is dropped without
        /// tracking.
        /// </summary>
        public void Send(LogAppInsights logApp, dynamic header = null)
        {
            
            var t = new Task(() =>
            {
                switch (logApp.type)
                {
                    case "DeviceInventory": case "LogTEF":
                        TrackEvent(logApp, header);
                        break;
                    case "ShowroomingLog":
                        // The type is rewritten so the event appears under this name.
                        logApp.type = "Criada Reserva de Showroooming";
                        TrackEvent(logApp);
                        break;
                    case "LogPaginaVisitada":
                        // The duration is finish minus init, both set by LogPaginaVisitada.
                        TrackEvent(logApp, header, logApp.finish - logApp.init);
                        break;
                    case "TrackEvent":
                        TrackEvent(logApp);
                        break;
                    case "TrackTrace":
                        TrackTrace(logApp);
                        break;
                    case "TrackDependency":
                        TrackDependency(logApp);
                        break;
                    case "TrackException":
                        TrackException(logApp, header);
                        break;
                    case "TrackAvailability":
                        TrackAvailability(logApp);
                        break;
                    case "TrackPageView":
                        TrackPageView(logApp);
                        break;
                }
            });
            t.Start();
        }

        private void TrackDependency(dynamic logEntry)
        {
            var dependencyTelemetry = new DependencyTelemetry();
            _telemetryClient.TrackDependency(dependencyTelemetry);

            _telemetryClient.Flush();
        }

        private void TrackException(dynamic logEntry, dynamic header)
        {

            // Any missing field or failed conversion drops the exception without tracking it.
            try
            {
                string cnpj = logEntry.request.cnpj;
                string filial = logEntry.request.filial;
                string codLoja = logEntry.request.codLoja;
                int nivel = Convert.ToInt32(logEntry.request.nivel);
                string classe = logEntry.request.classe;
                string metodo = logEntry.request.metodo;
                string mensagem = logEntry.request.mensagem;

                var exceptions = new ExceptionTelemetry();
                exceptions.Message = mensagem;
                // Levels 1 to 5 map from Critical down to Verbose; "2" becomes Error. Any other
                // number leaves the telemetry's default severity.
                switch (nivel)
                {
                    case 1: exceptions.SeverityLevel = Microsoft.ApplicationInsights.DataContracts.SeverityLevel.Critical; break;
                    case 2: exceptions.SeverityLevel = Microsoft.ApplicationInsights.DataContracts.SeverityLevel.Error; break;
                    case 3: exceptions.SeverityLevel = Microsoft.ApplicationInsights.DataContracts.SeverityLevel.Warning; break;
                    case 4: exceptions.SeverityLevel = Microsoft.ApplicationInsights.DataContracts.SeverityLevel.Information; break;
                    case 5: exceptions.SeverityLevel = Microsoft.ApplicationInsights.DataContracts.SeverityLevel.Verbose; break;
                }
                // Joins five fields with hyphens, such as "cnpj-filial-codLoja-classe-metodo", so
                // the same class and method in the same store group as one problem.
                exceptions.ProblemId = cnpj + "-" + filial + "-" + codLoja + "-" + classe + "-" + metodo;

                _telemetryClient.TrackException(exceptions);
                _telemetryClient.Flush();
            }
            catch { }
        }

        private void TrackAvailability(dynamic logEntry)
        {
            string rota = logEntry.request.ToString();

            // Requests to this route are not reported as availability results.
            if (rota.Contains("SaleRemoteControlWebApi/SaleRemoteControlMessages"))
                return;

            var properties = new Dictionary<string, string>();

            if (_headers != null)
            {
                properties = new Dictionary<string, string>(_headers);
            }

#pragma warning disable 618
            properties.Add("Body", JsonConvert.SerializeObject(logEntry));
#pragma warning restore 618

            // The duration is finish minus init, and the start time below is init parsed again
            // from its string form.
            TimeSpan timeTaken = logEntry.finish - logEntry.init;

            // The request's text is both the message and the check of the route above; success
            // comes straight from the entry.
            _telemetryClient.TrackAvailability("JsonRestApi", DateTimeOffset.Parse(logEntry.init.ToString()), timeTaken, runLocation: "JsonRestApi", success: logEntry.success, message: logEntry.request + "", properties: properties);

            _telemetryClient.Flush();
        }

        private void TrackPageView(dynamic logEntry)
        {
            // The page view carries only pagina and the current time, and no Flush follows, unlike
            // the other Track methods.
            var pv = new Microsoft.ApplicationInsights.DataContracts.PageViewTelemetry();
            pv.Name = logEntry.request.pagina;
            pv.Timestamp = DateTime.Now;
            _telemetryClient.TrackPageView(pv);
        }
    }
}
