/*
 * Serves two POST queries under api/conciliacao that return reconciliation data for notas and for
 * emissores. Both actions run through Execute. Unless the TestEnvironment setting is true, Execute
 * turns an optional AzureToken header into the AuthorizationToken header and validates the
 * request, then calls the lazily created ConciliacaoRules and wraps its result in a 200 response.
 * Each controller instance owns one logger and at most one rules object, which is disposed with
 * the controller. EnqueueAutomacaoWork queues background user automation that uses its own logger.
 */
using Beltaro.MID6600.BO.WebAPI.Filters;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Classes.Integracao;
using Beltaro.MID6601.BO.Classes.Integracao.Emissor;

using AttributeRouting;
using AttributeRouting.Web.Mvc;

using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web;
using System.Web.Http;

namespace Beltaro.MID6600.BO.WebAPI.Controllers
{
    [ResponseTracker]
    [IntegracaoExceptionFilter]
    [AttributeRouting.RoutePrefix("api/conciliacao")]
    public sealed class ConciliacaoWebApiApiController : ApiController, ILogContainer
    {
        /// <summary>
        /// Name of the header that HandleAzureToken replaces with the re-encrypted token.
        /// </summary>
        private const string MIDeAuthorizationToken = "AuthorizationToken";
        private ILogger _logger;
        /// <summary>
        /// Lazy, so ConciliacaoRules is built only when an action first needs it, and it shares the
        /// controller's logger.
        /// </summary>
        private Lazy<ConciliacaoRules> _conciliaNotaRules;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Checking IsValueCreated avoids building the rules only to dispose them when no
                // action used them.
                if (this._conciliaNotaRules != null && this._conciliaNotaRules.IsValueCreated)
                {
                    this._conciliaNotaRules.Value.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        private HttpResponseMessage Execute(Func<Object> whenAuthorized, String urltoAuthenticate = null)
        {
            // With no explicit path, the template of the matched route is what gets authorized.
            if (urltoAuthenticate == null)
            {
                urltoAuthenticate = this.ControllerContext.RouteData.Route.RouteTemplate;
            }

            String testEnvironment = ConfigurationManager.AppSettings["TestEnvironment"];
            // The match ignores case, so "TRUE" also skips token handling and validation; a
            // missing setting (null) does not skip them.
            if (!String.Equals(testEnvironment, "true", StringComparison.CurrentCultureIgnoreCase))
            {
                // The AzureToken must become the AuthorizationToken header before Validate
                // receives the request.
                this.HandleAzureToken();
                ValidateAuthorization.Validate(urltoAuthenticate, Request);
            }

            // Runs only after validation returns without throwing; exceptions from the callback
            // propagate out of the action.
            object response = whenAuthorized.Invoke();
            return this.Request.CreateResponse(HttpStatusCode.OK, response);
        }

        private ILogger InitializeLogger()
        {
            // ContextId reads the RequestId request property at log time and yields null if that
            // property is absent or not a string.
            LogSettings settings =
                new LogSettings
                {
                    FilePath = String.Format("{0}\\log\\IntegracaoPDE.log", AppDomain.CurrentDomain.BaseDirectory),
                    VerboseLevel = ConfigurationManager.AppSettings["LogVerboseLevel"],
                    ErrorTargets = ConfigurationManager.AppSettings["LogErrorTarget"],
                    AuditTargets = ConfigurationManager.AppSettings["LogAuditTarget"],
                    DebugTargets = ConfigurationManager.AppSettings["LogDebugTarget"],
                    LogFileMode = ConfigurationManager.AppSettings["LogFileMode"],
                    ContextId = () => { object requestId; return this.Request.Properties.TryGetValue("RequestId", out requestId) ? requestId as string : null; }
                };
            return new Logger(settings);
        }

        private void EnqueueAutomacaoWork(DadosEmissor emissor, IAutomacaoUsuarioResponse response)
        {
            // Nothing is queued unless the response carries emissor data.
            if (response != null &&
              response.EmissorData != null)
            {
                WebBackgroundWorker.Queue(() =>
                {
                    // The queued work builds a separate logger instead of reusing the
                    // controller's.
                    ILogger logger = this.InitializeLogger();

                    try
                    {
                        // A null UsuariosPortal means 1 thread; otherwise its value is used, so 4
                        // portal users give 4 threads.
                        int NumThreads = emissor.UsuariosPortal == null ? 1 : emissor.UsuariosPortal.GetValueOrDefault();
                        // The using block disposes the handler even when Execute throws.
                        using (var automacaoUsuario = new AutomacaoUsuarioHandler(response, logger, false))
                        {
                            automacaoUsuario.Execute(NumThreads, 1);
                        }
                    }
                    catch (AggregateException exception)
                    {
                        // Only AggregateException is logged here; other exception types leave the
                        // queued delegate.
                        logger.Error(exception);
                    }
                });
            }
        }

        private void HandleAzureToken()
        {
            IEnumerable<String> values;
            // A missing header, or an empty first value, leaves the request unchanged.
            if (this.Request.Headers.TryGetValues("AzureToken", out values))
            {
                string azureToken = values.FirstOrDefault();
                if (!String.IsNullOrEmpty(azureToken))
                {
                    try
                    {
                        String ipAddress = ((HttpContextWrapper)this.Request.Properties["MS_HttpContext"]).Request.ServerVariables["REMOTE_ADDR"];
                        var cryptography = Cryptography.DESWithDefaultKey();
                        String authorizationTokenValue = cryptography.Decrypt(azureToken);
                        string authorizationToken = string.Format("{0}|{1}", authorizationTokenValue, ipAddress);
                        // Removing first leaves exactly one value and replaces any
                        // AuthorizationToken the client sent.
                        this.Request.Headers.Remove(MIDeAuthorizationToken);
                        this.Request.Headers.Add(MIDeAuthorizationToken, cryptography.Encrypt(authorizationToken));
                    }
                    catch (Exception)
                    {
                        // Any failure, whether bad ciphertext or a missing host context, surfaces
                        // as this single ERRAUT004 error.
                        throw new InvalidOperationException("ERRAUT004 - AzureToken inválido");
                    }
                }
            }
        }

        public ConciliacaoWebApiApiController()
        {
            this._logger = this.InitializeLogger();
            this._conciliaNotaRules = new Lazy<ConciliacaoRules>(() => new ConciliacaoRules(this._logger));
        }

        [HttpPost]
        [Route("notas")]
        public HttpResponseMessage RecuperarDadosConciliacaoNotas(NotaQueryRequest query)
        {
            return this.Execute(() =>
            {
                return _conciliaNotaRules.Value.RetrieveNotasData(query);
            });
        }

        [HttpPost]
        [Route("emissores")]
        public HttpResponseMessage RecuperarDadosConciliacaoEmissores(EmissorQueryRequest query)
        {
            return this.Execute(() =>
            {
                return _conciliaNotaRules.Value.RetrieveEmissoresData(query);
            });
        }
        
        /// <summary>
        /// Explicit implementation, so the logger can be reached only through ILogContainer.
        /// </summary>
        ILogger ILogContainer.CurrentLogger { get { return this._logger; } }
    }
}
