/*
 * Serves the configuration page behind authorization. Index first refreshes VersionInfo from the
 * database and then redirects to Configure, which places ClientApplicationVersion into
 * ViewData["versao"] for the view.
 */
using System;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using System.Data.SqlClient;
using Beltaro.MIDe.Client.Core.Extensions;

namespace Beltaro.MIDe.Client.Core.Controllers.UserInterface
{
    /// <summary>
    /// The class-level Authorize covers both actions, so the configuration page and the redirect
    /// both require an authenticated user.
    /// </summary>
    [Controller, Authorize]
    public class ConfigurationController : Controller
    {
        private readonly ILogger<ConfigurationController> _logger;
        private ClientCoreDBContext _db;

        public ConfigurationController(ClientCoreDBContext db,
                                       IConfiguration configuration,
                                       ILogger<ConfigurationController> logger,
                                       IServiceScopeFactory serviceScopeFactory)
        {
            _db = db;
            _logger = logger;
            // InitializeContextId is called on the logger during construction. The other injected
            // services are not stored.
            _logger.InitializeContextId();
        }

        [HttpGet]
        [Route("configuracao/parametros")]
        public ActionResult Configure()
        {
            ViewData["versao"] = VersionInfo.ClientApplicationVersion.ToString();
            return View();
        }

        public ActionResult Index()
        {
            // The refresh has to run before the redirect, because Configure only reads
            // VersionInfo. Calling Configure directly shows whatever VersionInfo already holds.
            VersionInfo.Refresh(_db);

            return RedirectToAction("Configure");
        }
    }
}
