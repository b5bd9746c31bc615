/*
 * Drives database setup for signed-in users. A GET shows an empty form, and a POST validates it
 * and redirects to the progress action. That action configures the connection, then reuses,
 * rebuilds or rejects an existing database, pushing status text to the browser through
 * DataBaseService's hub. Both services share one logger adapter and scope factory.
 */
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.MIDe.Client.Core.Extensions;
using Beltaro.MIDe.Client.Core.Hubs;
using Beltaro.MIDe.Client.Core.Infrastructure;
using Beltaro.MIDe.Client.Core.Services;
using Beltaro.MIDe.Client.Core.ViewModels;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System;
using System.Threading.Tasks;

namespace Beltaro.MIDe.Client.Core.Controllers.UserInterface
{
    [Controller]
    [Authorize]
    public class DataBaseController : Controller
    {
        private readonly DataBaseService _dataBaseService;
        private readonly ILogger<DataBaseController> _logger;
        private readonly LoginService _loginService;

        [HttpGet]
        [Route("database")]
        public ActionResult Configuration()
        {
            DataBaseViewModel dataBaseViewModel = new DataBaseViewModel();
            return View(dataBaseViewModel);
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        [Route("configure-database")]
        public ActionResult ConfigureDataBase(DataBaseViewModel dataBaseViewModel)
        {
            // An invalid model re-renders the "DataBase" view with the entered values instead of
            // redirecting.
            if (!ModelState.IsValid) return View("DataBase", dataBaseViewModel);

            // The model is passed as route values, so its fields are rebound by
            // DataBaseProgressAsync on the next request.
            return RedirectToAction("DataBaseProgress", "DataBase", dataBaseViewModel);
        }

        public DataBaseController(
            IHubContext<DataBaseProgressHub> dataBasePprogressHub,
            IServiceScopeFactory serviceScopeFactory,
            ILogger<DataBaseController> logger,
            IConfiguration configuration,
            IHttpClientEvo httpClientEvo
        )
        {
            _logger = logger;
            _logger.InitializeContextId();
            var loggerAdapter = new LoggerDelegate(_logger);
            _dataBaseService = new DataBaseService(dataBasePprogressHub, serviceScopeFactory, loggerAdapter, configuration);
            _loginService = new LoginService(serviceScopeFactory, loggerAdapter, httpClientEvo);
        }

        public async Task<ActionResult> DataBaseProgressAsync(DataBaseViewModel dataBaseViewModel)
        {
            try
            {
                // TempData is handed over because LoginController stores the login values there
                // before redirecting to this controller. The returned model replaces the bound
                // one.
                dataBaseViewModel = _dataBaseService.SetLoginModelDBTempData(dataBaseViewModel, TempData);
                // This must run before the existence check, since CheckIfDataBaseExists takes no
                // arguments and works from the settings stored here.
                await _dataBaseService.ConfigureDataBaseConnectionSettingsAsync(dataBaseViewModel);

                var databaseExists = _dataBaseService.CheckIfDataBaseExists();
                var hasLoginData = _loginService.HasLoginData(databaseExists);
                var isSQLServer = dataBaseViewModel.DBType == Tools.ApplicationSettings.Helpers.DataBaseType.SqlServer;

                // An existing SQL Server database without login data is rejected, and the user is
                // sent back to the form. Any other existing database without login data is renamed
                // and then treated as absent, so a new one is built.
                if (databaseExists && !hasLoginData && isSQLServer)
                {
                    await _dataBaseService.SendErrorMessageToClientAsync("O banco de dados SQL Server encontrado, possui dados inconsistentes. Favor realizar a remoção do mesmo. Após, tente novamente.");
                    return RedirectToAction(nameof(Configuration), "DataBase");
                }
                else if (databaseExists && !hasLoginData)
                {
                    _dataBaseService.RenameSqliteDbNoAuth();
                    databaseExists = false;
                }

                // The reuse path runs management and logs in with info taken from the model, but
                // saves no client configuration.
                if (databaseExists)
                {
                    await _dataBaseService.SendMessageToClientAsync("Recuperando a conexão com o banco de dados existente. Aguarde...");
                    await _dataBaseService.DataBaseManagementAsync();
                    await _loginService.StartAsync(_dataBaseService.GetLoginInfo(dataBaseViewModel), HttpContext);
                    await _dataBaseService.SendMessageToClientAsync("Redirecionando...");

                    return RedirectToAction("Configure", "Configuration");
                }

                // HasErrors is checked only after both management and the configuration save have
                // run.
                await _dataBaseService.DataBaseManagementAsync();
                await _dataBaseService.SaveClientConfigurationAsync(dataBaseViewModel);

                if (!_dataBaseService.HasErrors())
                {
                    await _dataBaseService.SendMessageToClientAsync("Redirecionando...");
                    return RedirectToAction("Configure", "Configuration");
                }
                await _dataBaseService.SendErrorMessageToClientAsync("Ocorreu um erro na aplicação. Verifique o log.");
            }
            catch (Exception ex)
            {
                // Any exception is reported with a fixed text and logged, then flow falls through
                // to the login redirect, as recorded errors also do.
                var exMessage = "Erro ao tentar criar/atualizar o banco de dados.";
                await _dataBaseService.SendErrorMessageToClientAsync(exMessage);
                _logger.LogAsError(ex, exMessage, nameof(DataBaseProgressAsync));
            }

            return RedirectToAction("Index", "Login");
        }
    }
}
