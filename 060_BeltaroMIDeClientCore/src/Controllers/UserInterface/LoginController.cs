/*
 * Runs the login screen and the first step of setup. Index pre-fills the form when the settings
 * database file exists. The POST validates and hands off to LoginProgressAsync, which logs in
 * through LoginService. On authentication it goes to configuration; otherwise it copies the login
 * values into TempData and redirects to database setup.
 */
using System;
using System.Threading.Tasks;
using Beltaro.MIDe.Client.Core.Extensions;
using Beltaro.MIDe.Client.Core.Hubs;
using Beltaro.MIDe.Client.Core.Infrastructure;
using Beltaro.MIDe.Client.Core.Services;
using Beltaro.MIDe.Client.Core.ViewModels;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.MIDe.Client.Core.Helpers.DataBase;
using Beltaro.MIDe.Client.Core.Helpers;

namespace Beltaro.MIDe.Client.Core.Controllers.UserInterface
{
    [Controller]
    public class LoginController : Controller
    {
        private readonly ILogger<LoginController> _logger;
        private readonly LoginService _loginService;

        /// <summary>
        /// Reads the model held by LoginService, so it is meaningful only after StartAsync.
        /// TempData keeps these values for the next request, where DataBaseController passes them
        /// on.
        /// </summary>
        private void SetTempDataToRedirect()
        {
            TempData["UserName"] = _loginService.GetLoginModel().UserName;
            TempData["Password"] = _loginService.GetLoginModel().Password;
            TempData["UrlConnection"] = _loginService.GetLoginModel().UrlConnection;
            TempData["EmissorPrincipalCNPJ"] = _loginService.GetLoginModel().CNPJ;
            TempData["Token"] = _loginService.GetLoginModel().BackgroundServicesCommunicationToken;
            TempData["PublicKey"] = _loginService.GetLoginModel().PublicKey;
            TempData["ProxyEnabled"] = _loginService.GetLoginModel().ProxyEnabled;
            TempData["ProxyUser"] = _loginService.GetLoginModel().ProxyUser;
            TempData["ProxyPassword"] = _loginService.GetLoginModel().ProxyPassword;
            TempData["ProxyPort"] = _loginService.GetLoginModel().ProxyPort;
            TempData["ProxyServer"] = _loginService.GetLoginModel().ProxyServer;
            TempData["ProxyUserDomain"] = _loginService.GetLoginModel().ProxyUserDomain;
        }

        [HttpGet]
        [Route("login")]
        public ActionResult Index()
        {
            var loginViewModel = new LoginViewModel();

            // Without the settings database file there are no stored credentials, so an empty form
            // is shown.
            if (DatabaseTools.CheckIfAppSettingsDbExists())
            {
                loginViewModel = _loginService.GetCredentials(loginViewModel);
                loginViewModel.EmissorPrincipalCNPJ = _loginService.GetEmissorPrincipal();
                
                // A homologation issuer CNPJ forces Homologacao. Otherwise the stored environment
                // is used.
                if (_loginService.IsHomologation(loginViewModel.EmissorPrincipalCNPJ))
                {
                    loginViewModel.UrlConnection = UrlConnectionEnv.Homologacao;
                }
                else
                {
                    loginViewModel.UrlConnection = _loginService.GetEnvironment();
                }
            }
            return View(loginViewModel);
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        [Route("login-start")]
        public async Task<ActionResult> Login(LoginViewModel loginViewModel)
        {
            // Both model validation and HasLoginCredentials must pass. Otherwise the form is shown
            // again with the entered data, and no login is attempted.
            if (!ModelState.IsValid || !loginViewModel.HasLoginCredentials())
                return View(nameof(Index), loginViewModel);

            return await LoginProgressAsync(loginViewModel);
        }


        public LoginController(
            IHubContext<ProgressHub> progressHub,
            IServiceScopeFactory serviceScopeFactory,
            ILogger<LoginController> logger,
            IHttpClientEvo httpClientEvo
        )
        {
            _logger = logger;
            _logger.InitializeContextId();
            var loggerAdapter = new LoggerDelegate(_logger);
            _loginService = new LoginService(progressHub, serviceScopeFactory, loggerAdapter, httpClientEvo);
        }

        public async Task<ActionResult> LoginProgressAsync(LoginViewModel loginViewModel)
        {
            try
            {
                // Errors already recorded by the service stop the flow before any login attempt.
                if (_loginService.HasErrors())
                {
                    await _loginService.SendMessageToClientAsync("Ocorreu um erro na aplicação. Verifique o log.");
                    return RedirectToAction(nameof(Index), "Login");
                }

                await _loginService.StartAsync(loginViewModel, HttpContext);

                // Authenticated users skip TempData entirely. Otherwise the values are kept for
                // the database setup screen.
                if (_loginService.HasAuthentication())
                {
                    return RedirectToAction("Configure", "Configuration");
                }

                SetTempDataToRedirect();

                await _loginService.SendMessageToClientAsync("Redirecionando...");
                // This blocking five-second wait delays the redirect response, so the hub message
                // reaches the browser well before navigation.
                Task.Delay(TimeSpan.FromSeconds(5)).Wait();
                return RedirectToAction("Configuration", "DataBase");
            }
            catch (Exception ex)
            {
                // Failures are reported with a fixed text and logged, and the user then returns to
                // login.
                var exMessage = "Erro ao tentar realizar o login na aplicação.";
                await _loginService.SendErrorMessageToClientAsync(exMessage);
                _logger.LogAsError(ex, exMessage, nameof(LoginProgressAsync));
            }

            return RedirectToAction(nameof(Index), "Login");
        }

        /// <summary>
        /// Requires a signed-in user and always ends at the login page.
        /// </summary>
        [HttpGet]
        [Authorize]
        [Route("logout")]
        public async Task<ActionResult> LogoutAsync()
        {
            await _loginService.LogoutAsync(HttpContext);
            
            return RedirectToAction(nameof(Index), "Login");
        }
    }
}
