/*
 * Handles startup. Status marks the client as initializing, and the progress POST checks for a
 * database, runs the update status check if one exists, and sends the user to login. Errors are
 * pushed to the browser through the hub held by InitializationService, which is built per
 * controller instance with a scope factory.
 */
using Beltaro.MIDe.Client.Core.Extensions;
using Beltaro.MIDe.Client.Core.Hubs;
using Beltaro.MIDe.Client.Core.Infrastructure;
using Beltaro.MIDe.Client.Core.Services;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System;
using System.Threading.Tasks;

namespace Beltaro.MIDe.Client.Core.Controllers.UserInterface
{
    public class InitializationController : Controller
    {
        private readonly InitializationService _initializationService;
        private readonly ILogger<InitializationController> _logger;
        private readonly LoggerDelegate _loggerAdapter;

        public InitializationController(
            IHubContext<InitializationHub> initializationHub,
            IServiceScopeFactory serviceScopeFactory,
            ILogger<InitializationController> logger
        )
        {
            _logger = logger;
            _logger.InitializeContextId();
            _loggerAdapter = new LoggerDelegate(logger);
            _initializationService = new InitializationService(initializationHub, serviceScopeFactory, _loggerAdapter);
        }

        [HttpPost]
        [Route("initialization-progress")]
        public async Task<IActionResult> InitializationProgressAsync()
        {
            try
            {
                var databaseExists = _initializationService.CheckIfDataBaseExists();

                // With no database there is nothing to check, so login is reached directly.
                if (databaseExists)
                {
                    await _initializationService.CheckUpdatingStatusAsync();
                }

                return RedirectToAction("Index", "Login");
            }
            catch (Exception ex)
            {
                // The raw exception text is sent to hub clients and passed as a route value named
                // Message. Binding is case-insensitive, so it fills the message parameter of
                // ErrorController.Index.
                _logger.LogAsError(ex, "Erro inesperado", nameof(InitializationProgressAsync));
                await _initializationService.SendErrorMessageToClientAsync(ex.Message);

                return RedirectToAction("Index", "Error", new { ex.Message });
            }
        }

        [HttpGet]
        public IActionResult Status()
        {
            // The flag is set each time this page is requested, before the view renders, and
            // nothing here resets it.
            ClientParameters.SetInitializationState(true);
            return View();
        }



    }
}
