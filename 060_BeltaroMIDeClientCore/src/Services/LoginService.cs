/*
 * Runs the client login: it decides from the local database whether stored credentials exist, then
 * takes either a first-login path or a returning-login path. Both paths probe the server URL,
 * authenticate through a public-key exchange and sign the user in on the HttpContext. The
 * returning path also saves credentials, proxy settings and the communication record and refreshes
 * issuers. All steps share one LoginInfo, whose non-empty ErrorMessage acts as a latch that makes
 * later steps return early, and one LoginModel that is filled as the steps run. Progress is pushed
 * to every SignalR client through the hub when one is supplied.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Security.Claims;
using System.Threading.Tasks;
using Beltaro.MIDe.Client.Core.BLL;
using Beltaro.MIDe.Client.Core.BLL.Infrastructure;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Common;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.MIDe.Client.Core.DAL;
using Beltaro.MIDe.Client.Core.DAL.Infrastructure;
using Beltaro.MIDe.Client.Core.Extensions;
using Beltaro.MIDe.Client.Core.Handlers;
using Beltaro.MIDe.Client.Core.Helpers;
using Beltaro.MIDe.Client.Core.Helpers.Login;
using Beltaro.MIDe.Client.Core.Hubs;
using Beltaro.MIDe.Client.Core.Infrastructure;
using Beltaro.MIDe.Client.Core.Models;
using Beltaro.MIDe.Client.Core.Tools.ApplicationSettings;
using Beltaro.MIDe.Client.Core.ViewModels;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.SignalR;
using Microsoft.AspNetCore.StaticFiles;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Configuration.UserSecrets;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace Beltaro.MIDe.Client.Core.Services
{
    /// <summary>
    /// Holds the state of one login attempt in instance fields, so StartAsync's steps must run in
    /// order on the same instance for the latch and the accumulated model to mean anything.
    /// </summary>
    public class LoginService
    {
        private readonly IHttpClientEvo _httpClientEvo;
        private readonly LoggerDelegate _loggerAdapter;
        /// <summary>
        /// Message and error text broadcast to clients; a non-empty ErrorMessage makes HasErrors
        /// true, and only TryConnectWithUrlEmissor clears it back to null.
        /// </summary>
        private readonly LoginInfo _loginInfo;
        /// <summary>
        /// Filled by SetLoginModel or SetLoginModelFirstLogin; LoginAsync sets IsAuthenticated and
        /// TryNewAuthenticationAsync sets PublicKey.
        /// </summary>
        private readonly LoginModel _loginModel;
        /// <summary>
        /// Null when the constructor without a hub is used; SendMessageToClientAsync then updates
        /// _loginInfo but broadcasts nothing.
        /// </summary>
        private readonly IHubContext<ProgressHub> _progressHub;
        private readonly IServiceScopeFactory _serviceScopeFactory;

        /// <summary>
        /// Last URL handed to TryConnectWithUrlEmissor, set before the request, so even a failed
        /// probe changes it; DefineConnectionUrl and SetLoginModelFirstLogin read it afterwards.
        /// </summary>
        private string _communicationEnvUrl;
        /// <summary>
        /// Result of the last HasAuthentication call.
        /// </summary>
        private bool _hasAuthentication;

        public LoginService(IHubContext<ProgressHub> progressHub, IServiceScopeFactory serviceScopeFactory, LoggerDelegate loggerAdapter, IHttpClientEvo httpClientEvo)
        {
            _progressHub = progressHub;
            _serviceScopeFactory = serviceScopeFactory;
            _loggerAdapter = loggerAdapter;
            _loginInfo = new LoginInfo();
            _loginModel = new LoginModel();

            _httpClientEvo = httpClientEvo;

            // Populates the static ConfigurationAppSettings members that later steps read:
            // environment, URLs, ApplicationId and login options.
            ConfigurationAppSettings.GetCurrentAppSettings();
        }        
        
        /// <summary>
        /// Variant without a hub; progress text still lands in _loginInfo, but no client receives
        /// it.
        /// </summary>
        public LoginService(IServiceScopeFactory serviceScopeFactory, LoggerDelegate loggerAdapter, IHttpClientEvo httpClientEvo)       
        {
            _serviceScopeFactory = serviceScopeFactory;
            _loggerAdapter = loggerAdapter;
            _loginInfo = new LoginInfo();
            _loginModel = new LoginModel();

            _httpClientEvo = httpClientEvo;

            ConfigurationAppSettings.GetCurrentAppSettings();
        }


        /// <summary>
        /// Prefills the login form from the first stored authentication record, decrypting the
        /// passwords with Util.Descriptografa; the view model comes back unchanged when the
        /// database does not exist.
        /// </summary>
        public LoginViewModel GetCredentials(LoginViewModel loginViewModel)
        {
            using (var scope = _serviceScopeFactory.CreateScope())
            {
                var db = scope.ServiceProvider.GetService<ClientCoreDBContext>();
                var dataBase = new DatabaseFactory(db);
                var hasDataBase = dataBase.VerificaSeExisteBancoDeDados();

                if (!hasDataBase)
                    return loginViewModel;

                var authBll = new AutenticacaoBLL(db);
                var auth = authBll.GetFirstAutenticacao();

                // Both user name and password must be non-empty; otherwise the caller's values for
                // them are kept.
                var hasCredencials = !string.IsNullOrEmpty(auth.UserName) && !string.IsNullOrEmpty(auth.Password);

                if (hasCredencials)
                {
                    loginViewModel.UserName = auth.UserName;
                    loginViewModel.Password = Util.Descriptografa(auth.Password);
                }

                // Proxy_Utiliza 0 means no proxy, so the proxy fields stay as the caller supplied
                // them; for example, 1 gives EnableProxy true and copies all five fields.
                if (auth.Proxy_Utiliza == 0)
                    return loginViewModel;

                loginViewModel.EnableProxy = Convert.ToBoolean(auth.Proxy_Utiliza);
                loginViewModel.PortaProxy = auth.Proxy_Porta;
                loginViewModel.DominioProxy = auth.Proxy_Dominio_Usuario;
                loginViewModel.ServidorProxy = auth.Proxy_Servidor;
                loginViewModel.UsuarioProxy = auth.Proxy_Usuario;
                // An empty stored proxy password leaves SenhaProxy as given rather than decrypting
                // an empty value.
                if (!string.IsNullOrEmpty(auth.Proxy_Senha_Usuario))
                    loginViewModel.SenhaProxy = Util.Descriptografa(auth.Proxy_Senha_Usuario);

                return loginViewModel;
            }
        }

        /// <summary>
        /// Returns the principal issuer's CNPJ: string.Empty when the database does not exist, and
        /// null when there is no principal issuer record.
        /// </summary>
        public string GetEmissorPrincipal()
        {
            using (var scope = _serviceScopeFactory.CreateScope())
            {
                var db = scope.ServiceProvider.GetService<ClientCoreDBContext>();
                var dataBase = new DatabaseFactory(db);
                var hasDataBase = dataBase.VerificaSeExisteBancoDeDados();

                if (!hasDataBase)
                    return string.Empty;

                var emissorPrincipalBLL = new EmissorPrincipalBLL(db);
                var emissorPrincipal = emissorPrincipalBLL.GetEmissorPrincipal();

                var cnpj = emissorPrincipal?.CNPJ;
                return cnpj;
            }
        }

        /// <summary>
        /// Reloads settings, then maps the configured environment string to the enum by comparing
        /// it with the enum member names; for example, "Producao" gives Producao. Any other text is
        /// logged and throws InvalidOperationException.
        /// </summary>
        public UrlConnectionEnv GetEnvironment()
        {
            ConfigurationAppSettings.GetCurrentAppSettings();

            if (ConfigurationAppSettings.Environment == UrlConnectionEnv.Homologacao.ToString())
                return UrlConnectionEnv.Homologacao;
            if (ConfigurationAppSettings.Environment == UrlConnectionEnv.Producao.ToString())
                return UrlConnectionEnv.Producao;

            var message = "O ambiente informado não é válido";
            var ex = new InvalidOperationException(message);
            _loggerAdapter.LogAsError(ex, "Erro inesperado", nameof(GetEnvironment));
            throw ex;
        }

        public LoginModel GetLoginModel()
        {
            return _loginModel;
        }

        /// <summary>
        /// True only when the database status is Updated or Created and the stored user name,
        /// password and principal CNPJ are all non-empty; StartAsync uses this to choose between
        /// the returning and first-login paths.
        /// </summary>
        public bool HasAuthentication()
        {
            bool dbIsUpdated = ClientParameters.DataBaseStatus == DataBaseStatusEnum.Updated || ClientParameters.DataBaseStatus == DataBaseStatusEnum.Created;
            bool hasLoginData = HasLoginData(dbIsUpdated);
            // The non-short-circuit & gives the same result as && here, because HasLoginData
            // already returns false when the database is not ready.
            _hasAuthentication = dbIsUpdated & hasLoginData;

            return _hasAuthentication;
        }

        public bool HasErrors()
        {
            if (!string.IsNullOrEmpty(_loginInfo.ErrorMessage))
                return true;

            return false;
        }

        /// <summary>
        /// Skips the database entirely when the caller says it is not ready, so a missing schema is
        /// never queried.
        /// </summary>
        public bool HasLoginData(bool dbReadyOrExists)
        {
            if (!dbReadyOrExists) return false;

            using (var scope = _serviceScopeFactory.CreateScope())
            {
                var db = scope.ServiceProvider.GetService<ClientCoreDBContext>();
                var authBll = new AutenticacaoBLL(db);
                var auth = authBll.GetAutenticacao();

                var emissorPrincipalBLL = new EmissorPrincipalBLL(db);
                var emissorPrincipal = emissorPrincipalBLL.GetEmissorPrincipal();

                // A missing principal issuer turns into a null CNPJ through ?. and therefore into
                // false, not into an exception.
                bool hasLoginData = !string.IsNullOrEmpty(auth.UserName) && !string.IsNullOrEmpty(auth.Password) && !string.IsNullOrEmpty(emissorPrincipal?.CNPJ);

                return hasLoginData;
            }
        }

        /// <summary>
        /// Reads the issuer stored under the CNPJ, deserializes its dadosEmissor JSON into
        /// DadosEmissor and reports homologation when Ambiente_Homologacao is 1; an empty CNPJ or
        /// an unknown issuer gives false.
        /// </summary>
        public bool IsHomologation(string cnpj)
        {
            if (string.IsNullOrEmpty(cnpj))
                return false;

            using (var scope = _serviceScopeFactory.CreateScope())
            {
                var db = scope.ServiceProvider.GetService<ClientCoreDBContext>();
                var emitBLL = new emitBLL(db);
                var emitBD = emitBLL.GetEmitByCNPJ(cnpj);
                if (emitBD == null)
                    return false;

                var dadosEmissor = (DadosEmissor)System.Text.Json.JsonSerializer.Deserialize(emitBD.dadosEmissor, typeof(DadosEmissor));

                return dadosEmissor.Ambiente_Homologacao == 1;
            }
        }

        /// <summary>
        /// Signs out of the scheme named in LoginOptions.IdentitySchemeName.
        /// </summary>
        public async Task LogoutAsync(HttpContext httpContext)
        {
            await httpContext.SignOutAsync(ConfigurationAppSettings.LoginOptions.IdentitySchemeName);
        }

        /// <summary>
        /// Latches the error first, then broadcasts with an empty message so the last progress text
        /// is not overwritten.
        /// </summary>
        public async Task SendErrorMessageToClientAsync(string message)
        {
            _loginInfo.ErrorMessage = message;
            await SendMessageToClientAsync("");
        }

        /// <summary>
        /// Message is replaced only when the new text is non-empty and no error is latched, so
        /// after a failure clients keep the last progress text next to the error; the whole
        /// LoginInfo is sent as "ReceiveMessage".
        /// </summary>
        public async Task SendMessageToClientAsync(string message = "")
        {
            if (!string.IsNullOrEmpty(message) && !HasErrors())
                _loginInfo.Message = message;

            if (_progressHub != null)
                await _progressHub.Clients.All.SendAsync("ReceiveMessage", _loginInfo);
        }

        /// <summary>
        /// Entry point. It does nothing when an error is already latched. Otherwise it uses the
        /// stored data, or sets the environment and logs in for the first time, and then signs in.
        /// ConfigureIdentityAsync and most inner steps check the latch, so a failure partway skips
        /// the sign-in.
        /// </summary>
        public async Task StartAsync(LoginViewModel loginViewModel, HttpContext httpContext)
        {
            if (HasErrors()) return;

            if (HasAuthentication())
                using (var scope = _serviceScopeFactory.CreateScope())
                {
                    var db = scope.ServiceProvider.GetService<ClientCoreDBContext>();
                    var loggerAdapter = scope.ServiceProvider.GetService<ILogger<DefaultAdapter>>();
                    // HasAuthentication has just required a non-empty principal CNPJ, so a
                    // principal issuer record exists here.
                    var emissorPrincipal = new EmissorPrincipalBLL(db).GetEmissorPrincipal();

                    await LoginAsync(loginViewModel, emissorPrincipal, db);
                    await ConfigureIdentityAsync(httpContext);
                    // Issuer management has no latch check and runs even after a failed login.
                    await EmissoresManagementAsync(loggerAdapter, db);
                }
            else
            {
                await SetEnvironmentAsync(loginViewModel);
                await FirstLoginAsync(loginViewModel);
                await ConfigureIdentityAsync(httpContext);
            }
        }

        /// <summary>
        ///     Check authentication data already stored in database
        /// </summary>
        /// <returns>loginInfo with error message or succefully message</returns>
        private async Task<LoginInfo> CheckLoginAuthAsync(LoginViewModel loginViewModel)
        {
            // Returning-path authentication: it builds the model with the stored communication
            // URL, authenticates, and records success or an error. It then configures PDV
            // activation and refreshes issuers whatever the outcome.
            await SendMessageToClientAsync("Realizando a autenticação");

            if (HasErrors())
                return _loginInfo;

            using var scope = _serviceScopeFactory.CreateScope();
            var newDbContext = scope.ServiceProvider.GetService<ClientCoreDBContext>();
            var loggerDefaultAdapter = scope.ServiceProvider.GetService<ILogger<DefaultAdapter>>();
            loggerDefaultAdapter.InitializeContextId();

            var resetPassword = new DataBaseService(_serviceScopeFactory, _loggerAdapter);

            // Must come before LoginAsync, because TryNewAuthenticationAsync reads
            // _loginModel.UrlConnection for the key exchange and the request.
            SetLoginModel(loginViewModel);
            await LoginAsync(loginViewModel);

            // IsAuthenticated becomes true only when TryNewAuthenticationAsync finishes without
            // throwing.
            if (_loginModel.IsAuthenticated)
            {
                _loginInfo.Message = "Login realizado com sucesso!";
                _loggerAdapter.LogAsInformation(_loginInfo.Message, nameof(CheckLoginAuthAsync));
            }

            else
            {
                _loginInfo.ErrorMessage = "Ocorreu um erro ao realizar o login";
                _loggerAdapter.LogAsError(new Exception(_loginInfo.ErrorMessage), "Erro inesperado", nameof(CheckLoginAuthAsync));
            }

            // Runs whether or not the login succeeded.
            resetPassword.ConfigureActivationPDV(newDbContext);

            await SendMessageToClientAsync("Buscando emissores");
            // UpdateEmissores catches its own exceptions and latches an error message, so issuer
            // problems never throw out of this method.
            UpdateEmissores(newDbContext, loggerDefaultAdapter);
                
            return _loginInfo;
        }

        /// <summary>
        /// First-login variant: the URL comes from _communicationEnvUrl, which the probe set,
        /// instead of a stored communication record, and no PDV or issuer work follows.
        /// </summary>
        private async Task<LoginInfo> CheckLoginAuthFirstLoginAsync(LoginViewModel loginViewModel)
        {
            await SendMessageToClientAsync("Realizando a autenticação");

            if (HasErrors())
                return _loginInfo;

            // Relies on CheckUrlEnvironmentFirstLoginAsync having already run, since the model's
            // URL is whatever that probe last assigned.
            SetLoginModelFirstLogin(loginViewModel);

            await LoginAsync(loginViewModel);

            if (_loginModel.IsAuthenticated)
            {
                _loginInfo.Message = "Login realizado com sucesso!";
                _loggerAdapter.LogAsInformation(_loginInfo.Message, nameof(CheckLoginAuthFirstLoginAsync));
            }

            else
            {
                _loginInfo.ErrorMessage = "Ocorreu um erro ao realizar o login";
                _loggerAdapter.LogAsError(new Exception(_loginInfo.ErrorMessage), "Erro inesperado", nameof(CheckLoginAuthFirstLoginAsync));
            }

            return _loginInfo;
        }

        /// <summary>
        /// Tries the last stored communication URL first and returns as soon as it answers.
        /// Otherwise it falls back to the configured URL for the chosen environment.
        /// </summary>
        private async Task<LoginInfo> CheckUrlEnvironmentEmissorAsync(LoginViewModel loginViewModel)
        {
            await SendMessageToClientAsync("Verificando a comunicação com o Fiscal Flow");

            if (HasErrors())
                return _loginInfo;

            using var scope = _serviceScopeFactory.CreateScope();
            var messageFail = "Verificar urls de comunicação. Não foi possível realizar a comunicação.";
            var db = scope.ServiceProvider.GetService<ClientCoreDBContext>();
            
            var comunicacoesBLL = new ComunicacoesBLL(db);
            var comunicacao = comunicacoesBLL.GetLastComunicacao();
            if (comunicacao != null && !string.IsNullOrEmpty(comunicacao.URL))
            {
                // When the stored URL fails, the error is latched, but a successful fallback probe
                // below resets ErrorMessage to null, so only a double failure leaves the error
                // set.
                if (!TryConnectWithUrlEmissor(loginViewModel, comunicacao.URL))
                    _loginInfo.ErrorMessage = messageFail;
                else
                    return _loginInfo;
            }

            // Also reached when no communication record exists or its URL is empty.
            if (!TryConnectUrl(loginViewModel))
                _loginInfo.ErrorMessage = messageFail;
            
            return _loginInfo;
        }

        /// <summary>
        /// First login has no stored URL, so only the configured URL for the selected environment
        /// is probed.
        /// </summary>
        private async Task<LoginInfo> CheckUrlEnvironmentFirstLoginAsync(LoginViewModel loginViewModel)
        {
            await SendMessageToClientAsync("Verificando a comunicação com o Fiscal Flow");

            if (HasErrors())
                return _loginInfo;

            if (!TryConnectUrl(loginViewModel))
                _loginInfo.ErrorMessage = "Verificar urls de comunicação. Não foi possível realizar a comunicação.";

            return _loginInfo;
        }

        /// <summary>
        /// Persists the connection used for background services. An existing last record only gets
        /// the new token and keeps its URL. Without one, a new record is inserted with the model's
        /// URL, Em_Uso 1, ordem 0 and inativo 0.
        /// </summary>
        private async Task<LoginInfo> ComunicacaoVerifyAsync()
        {
            if (HasErrors())
                return _loginInfo;

            using var scope = _serviceScopeFactory.CreateScope();
            var db = scope.ServiceProvider.GetService<ClientCoreDBContext>();

            // Taken from the model, which SetLoginModel filled through DefineConnectionUrl during
            // CheckLoginAuthAsync.
            var url = _loginModel.UrlConnection;
            var comunicacoesBLL = new ComunicacoesBLL(db);
            var comunicacao = comunicacoesBLL.GetLastComunicacao();

            if (comunicacao != null)
            {
                await SendMessageToClientAsync("Atualizando a URL de comunicação");
                comunicacao.token_autenticacao = _loginModel.BackgroundServicesCommunicationToken;

                comunicacoesBLL.AtualizarComunicacao(comunicacao);
                return _loginInfo;
            }

            await SendMessageToClientAsync("Salvando a URL de comunicação");

            comunicacao = new Comunicacoes
            {
                inativo = 0,
                ordem = 0,
                Em_Uso = 1,
                Indica_PDE = 0,
                URL = url,
                token_autenticacao = _loginModel.BackgroundServicesCommunicationToken
            };

            comunicacoesBLL.SalvarComunicacao(comunicacao);
            return _loginInfo;
        }

        /// <summary>
        /// Creates a principal with a single Name claim taken from the model's user name and signs
        /// it in, non-persistent, expiring after LoginOptions.TimeoutLoginInMinutes.
        /// </summary>
        private async Task ConfigureIdentityAsync(HttpContext httpContext)
        {
            if (HasErrors()) return;

            var claims = new List<Claim>
            {
                new Claim(ClaimTypes.Name.ToString(), _loginModel.UserName)
            };

            // Supplying an authentication type string makes the identity report IsAuthenticated as
            // true.
            var identity = new ClaimsIdentity(claims, "Client.Identity.Login");
            var principal = new ClaimsPrincipal(identity);

            await httpContext.SignInAsync(principal, new AuthenticationProperties{ IsPersistent = false, ExpiresUtc = DateTime.Now.AddMinutes(ConfigurationAppSettings.LoginOptions.TimeoutLoginInMinutes)});
        }

        /// <summary>
        /// Prefers the stored record's URL and falls back to the last probed URL; for example, a
        /// null record or a record with an empty URL both give _communicationEnvUrl.
        /// </summary>
        private string DefineConnectionUrl(Comunicacoes comunicacoes)
        {
            if (comunicacoes == null)
                return _communicationEnvUrl;

            if (!string.IsNullOrEmpty(comunicacoes.URL))
                return comunicacoes.URL;

            return _communicationEnvUrl;
        }

        /// <summary>
        /// Refreshes the issuer list through DefaultAdapter with a false flag; the message goes out
        /// before the work starts.
        /// </summary>
        private async Task EmissoresManagementAsync(ILogger<DefaultAdapter> loggerAdapter, ClientCoreDBContext db)
        {
            await SendMessageToClientAsync("Gerenciando emissores...");

            var adapter = new DefaultAdapter(loggerAdapter);
            adapter.AtualizaEmissoresMid(db, false);
        }

        /// <summary>
        /// The probe must come first, because it sets _communicationEnvUrl, which
        /// SetLoginModelFirstLogin copies into the model.
        /// </summary>
        private async Task FirstLoginAsync(LoginViewModel loginViewModel)
        {
            await CheckUrlEnvironmentFirstLoginAsync(loginViewModel);
            await CheckLoginAuthFirstLoginAsync(loginViewModel);
        }

        /// <summary>
        /// Turns authentication exceptions into a logged error and returns early, leaving
        /// IsAuthenticated unchanged; callers inspect that flag rather than catching anything.
        /// </summary>
        private async Task LoginAsync(LoginViewModel loginViewModel)
        {
            try
            {
                await TryNewAuthenticationAsync(loginViewModel);
            }
            catch (Exception ex)
            {
                _loggerAdapter.LogAsError(ex, "Erro inesperado", nameof(LoginAsync));
                return;
            }

            _loginModel.IsAuthenticated = true;
        }

        /// <summary>
        /// Returning-path sequence. When the entered CNPJ differs from the stored one, it updates
        /// the principal issuer and deletes every communication record, so no URL or token from the
        /// previous issuer is reused. It then probes, saves credentials, authenticates and stores
        /// the communication record.
        /// </summary>
        private async Task LoginAsync(LoginViewModel loginViewModel, EmissorPrincipal emissorPrincipal, ClientCoreDBContext db)
        {
            if (emissorPrincipal.CNPJ != loginViewModel.EmissorPrincipalCNPJ)
            {
                emissorPrincipal.CNPJ = loginViewModel.EmissorPrincipalCNPJ;

                await SendMessageToClientAsync("Atualizando o emissor principal");
                var emissorPrincipalBLL = new EmissorPrincipalBLL(db);
                emissorPrincipalBLL.AtualizaEmissorPrincipal(emissorPrincipal);

                var comunicacaoBLL = new ComunicacoesBLL(db);
                // With the records gone, CheckUrlEnvironmentEmissorAsync finds no stored URL and
                // probes the configured environment URL.
                comunicacaoBLL.DeleteAll();
            }

            await CheckUrlEnvironmentEmissorAsync(loginViewModel);
            await LoginVerifyAsync(loginViewModel);
            await CheckLoginAuthAsync(loginViewModel);

            // Runs last because it stores the URL and token that CheckLoginAuthAsync has just put
            // into the model.
            await ComunicacaoVerifyAsync();
        }

        /// <summary>
        /// Writes the form's credentials and proxy settings into the stored authentication record
        /// so they can prefill the next start; it skips everything once an error is latched.
        /// </summary>
        private async Task<LoginInfo> LoginVerifyAsync(LoginViewModel loginViewModel)
        {
            if (HasErrors())
                return _loginInfo;

            using var scope = _serviceScopeFactory.CreateScope();
            var db = scope.ServiceProvider.GetService<ClientCoreDBContext>();
            var loggerDefaultAdapter = scope.ServiceProvider.GetService<ILogger<DefaultAdapter>>();
            loggerDefaultAdapter.InitializeContextId();

            var autenticacaoBLL = new AutenticacaoBLL(db);
            var autenticacao = autenticacaoBLL.GetAutenticacao();

            // The bool is stored as byte 1 or 0, which matches the Proxy_Utiliza == 0 check in
            // GetCredentials.
            autenticacao.Proxy_Utiliza =  loginViewModel.EnableProxy ? (byte) 1 : (byte) 0;
            autenticacao.Proxy_Dominio_Usuario = loginViewModel.DominioProxy;
            autenticacao.Proxy_Porta = loginViewModel.PortaProxy;
            autenticacao.Proxy_Senha_Usuario = loginViewModel.SenhaProxy;
            autenticacao.Proxy_Servidor = loginViewModel.ServidorProxy;
            autenticacao.Proxy_Usuario = loginViewModel.UsuarioProxy;
            autenticacao.UserName = loginViewModel.UserName;
            autenticacao.Password = loginViewModel.Password;

            await SendMessageToClientAsync("Obtendo informações de login");
            autenticacaoBLL.AtualizarAutenticacao(autenticacao);
            return _loginInfo;
        }

        /// <summary>
        /// Writes the chosen environment name into configuration. Any value other than Producao or
        /// Homologacao is logged and throws, and nothing in StartAsync catches it.
        /// </summary>
        private async Task SetEnvironmentAsync(LoginViewModel loginViewModel)
        {
            await SendMessageToClientAsync("Configurando ambiente de conexão.");

            
            if (loginViewModel.UrlConnection == UrlConnectionEnv.Producao)
            {
                ConfigurationAppSettings.ConfigureEnvironment(UrlConnectionEnv.Producao.ToString());
                return;
            }

            if (loginViewModel.UrlConnection == UrlConnectionEnv.Homologacao)
            {
                ConfigurationAppSettings.ConfigureEnvironment(UrlConnectionEnv.Homologacao.ToString());
                return;
            }

            var message = "O ambiente informado não é válido";
            var ex = new InvalidOperationException(message);
            _loggerAdapter.LogAsError(ex, "Erro inesperado", nameof(SetEnvironmentAsync));
            throw ex;

        }

        /// <summary>
        /// Fills the model from the form and settings, then picks the URL from the last stored
        /// communication record, falling back to the last probed URL.
        /// </summary>
        private void SetLoginModel(LoginViewModel loginViewModel)
        {
            _loginModel.CNPJ = loginViewModel.EmissorPrincipalCNPJ;
            _loginModel.UserName = loginViewModel.UserName;
            _loginModel.Password = loginViewModel.Password;
            _loginModel.ApplicationId = ConfigurationAppSettings.CommunicationOptions.ApplicationId;
            _loginModel.ProxyEnabled = loginViewModel.EnableProxy;
            _loginModel.ProxyPassword = loginViewModel.SenhaProxy;
            _loginModel.ProxyPort = loginViewModel.PortaProxy;
            _loginModel.ProxyServer = loginViewModel.ServidorProxy;
            _loginModel.ProxyUser = loginViewModel.UsuarioProxy;
            _loginModel.ProxyUserDomain = loginViewModel.DominioProxy;

            using var scope = _serviceScopeFactory.CreateScope();
            var db = scope.ServiceProvider.GetService<ClientCoreDBContext>();

            var comunicacoesBLL = new ComunicacoesBLL(db);
            var comunicacao = comunicacoesBLL.GetLastComunicacao();
            _loginModel.UrlConnection = DefineConnectionUrl(comunicacao);
        }

        /// <summary>
        /// Same as SetLoginModel except that the URL is always the last probed URL and no database
        /// read happens.
        /// </summary>
        private void SetLoginModelFirstLogin(LoginViewModel loginViewModel)
        {
            _loginModel.CNPJ = loginViewModel.EmissorPrincipalCNPJ;
            _loginModel.UserName = loginViewModel.UserName;
            _loginModel.Password = loginViewModel.Password;
            _loginModel.ApplicationId = ConfigurationAppSettings.CommunicationOptions.ApplicationId;
            _loginModel.UrlConnection = _communicationEnvUrl;
            _loginModel.ProxyEnabled = loginViewModel.EnableProxy;
            _loginModel.ProxyPassword = loginViewModel.SenhaProxy;
            _loginModel.ProxyPort = loginViewModel.PortaProxy;
            _loginModel.ProxyServer = loginViewModel.ServidorProxy;
            _loginModel.ProxyUser = loginViewModel.UsuarioProxy;
            _loginModel.ProxyUserDomain = loginViewModel.DominioProxy;
        }

        /// <summary>
        /// Builds a Dados_Autenticacao that carries only the proxy settings; user name and password
        /// keep their defaults.
        /// </summary>
        private Dados_Autenticacao SetProxyConfiguration(LoginViewModel loginViewModel)
        {
            var dadosAutenticacao = new Dados_Autenticacao
            {
                ProxyUtiliza = loginViewModel.EnableProxy,
                ProxyPorta = loginViewModel.PortaProxy,
                ProxyDominioUsuario = loginViewModel.DominioProxy,
                ProxySenhaUsuario = loginViewModel.SenhaProxy,
                ProxyServidor = loginViewModel.ServidorProxy,
                ProxyUsuario = loginViewModel.UsuarioProxy
            };

            return dadosAutenticacao;
        }

        /// <summary>
        /// Homologacao probes the homologation URL, and every other value, production included,
        /// probes the production URL.
        /// </summary>
        private bool TryConnectUrl(LoginViewModel loginViewModel)
        {
            if (loginViewModel.UrlConnection == UrlConnectionEnv.Homologacao)
                return TryConnectWithUrlEmissor(loginViewModel, ConfigurationAppSettings.CommunicationOptions.UrlHomologation);

            return TryConnectWithUrlEmissor(loginViewModel, ConfigurationAppSettings.CommunicationOptions.UrlProduction);
        }

        /// <summary>
        /// Probes reachability with a GET to the URL plus "api/MIDWebApi/GetMid", so the URL must
        /// end with a separator; for example, base "srv/" becomes "srv/api/MIDWebApi/GetMid".
        /// Success clears the latched error and sets a success message.
        /// </summary>
        private bool TryConnectWithUrlEmissor(LoginViewModel loginViewModel, string url)
        {
            using var scope = _serviceScopeFactory.CreateScope();
            var db = scope.ServiceProvider.GetService<ClientCoreDBContext>();
            var comunicacaoBLL = new Beltaro.MIDe.Client.Core.BLL.Infrastructure.Comunicacao(new Dados_Autorizacao(), db, _loggerAdapter);
            var dadosAutenticacao = new Dados_Autenticacao();

            // Recorded before the request, so a failed probe still leaves this URL in
            // _communicationEnvUrl.
            _communicationEnvUrl = url;
            _loggerAdapter.LogAsInformation("Ambiente URL: " + _communicationEnvUrl, nameof(TryConnectWithUrlEmissor));
            // Without a proxy, an empty Dados_Autenticacao is passed to ConfiguraProxy.
            if (loginViewModel.EnableProxy)
                dadosAutenticacao = SetProxyConfiguration(loginViewModel);

            try
            {
                var urlConnection = _communicationEnvUrl + "api/MIDWebApi/GetMid";
                using (var client = new WebClient())
                {
                    // Sets a process-wide setting: every later ServicePointManager-based
                    // connection in the process is limited to TLS 1.2 or 1.3.
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12 | SecurityProtocolType.Tls13;
                    client.Proxy = comunicacaoBLL.ConfiguraProxy(dadosAutenticacao);
                    // The body is discarded; only whether the request completes matters.
                    client.DownloadString(urlConnection);
                    _loginInfo.Message = "Comunicação com o Fiscal Flow realizada com sucesso!";
                    _loginInfo.ErrorMessage = null;
                }
            }
            catch (WebException we)
            {
                var errorResult = Beltaro.MIDe.Client.Core.BLL.Infrastructure.InfrastructureUtil.TrataErro(we);
                // A WebException whose processed text contains "ERRAUT" still counts as reaching
                // the server: the error is cleared and true is returned.
                if (errorResult.Contains("ERRAUT"))
                {
                    _loginInfo.ErrorMessage = null;
                    return true;
                }

                _loggerAdapter.LogAsError(we, "Erro inesperado", nameof(TryConnectWithUrlEmissor));
                _loginInfo.ErrorMessage = "O Client não conseguiu se conectar ao Fiscal Flow. Verifique o ambiente escolhido ou o log da aplicação.";
                return false;
            }
            catch (Exception ex)
            {
                _loggerAdapter.LogAsError(ex, "Erro inesperado", nameof(TryConnectWithUrlEmissor));
                _loginInfo.ErrorMessage = "O Client não conseguiu se conectar ao Fiscal Flow. Verifique o log da aplicação.";
                return false;
            }

            return true;
        }

        /// <summary>
        /// Authenticates through a key exchange. It removes any stored public key, obtains one from
        /// UrlConnection, keeps it in the model and encrypts the password, then builds the payload
        /// and sends the request. Every failure is logged, the key is removed again, and the
        /// exception is rethrown to LoginAsync.
        /// </summary>
        private async Task TryNewAuthenticationAsync(LoginViewModel loginViewModel)
        {
            var dadosAutenticacao = new Dados_Autenticacao
            {
                UserName = loginViewModel.UserName,
                Password = loginViewModel.Password,
                ProxyUtiliza = loginViewModel.EnableProxy,
                ProxyPorta = loginViewModel.PortaProxy,
                ProxyDominioUsuario = loginViewModel.DominioProxy,
                ProxySenhaUsuario = loginViewModel.SenhaProxy,
                ProxyServidor = loginViewModel.ServidorProxy,
                ProxyUsuario = loginViewModel.UsuarioProxy
            };

            string messageFail = string.Empty;
            bool isError = false;

            using (var scope = _serviceScopeFactory.CreateScope())
            {
                var db = scope.ServiceProvider.GetService<ClientCoreDBContext>();
                var utilCommon = new Beltaro.MIDe.Client.Core.BLL.Common.UtilCommon(db, _httpClientEvo);

                try
                {                    
                    //remove public key
                    utilCommon.RemovePublicKey(ClientParameters.DataBaseIsReady);

                    //verify existence of public key
                    var autenticacao = await utilCommon.VerifyExistenceOfPublicKeyAsync(_loginModel.UrlConnection, ClientParameters.DataBaseIsReady);
                    _loginModel.PublicKey = autenticacao.PublicKey;
                    autenticacao.UserName = dadosAutenticacao.UserName;
                    autenticacao.Password = Util.Criptografa(dadosAutenticacao.Password);

                    //validate authentication gerating payload for authentication
                    utilCommon.GenereateAuthenticationPayload(autenticacao, autenticacao.Password, true);

                    //Execute call http to server
                    await _httpClientEvo.ExecuteAuthenticationAsync(_loginModel.UrlConnection);
                }
                catch (WebException wex)
                {
                    _loggerAdapter.LogAsError(wex, "Erro inesperado", nameof(TryNewAuthenticationAsync));
                    // A response means the server was reached and refused, so its processed error
                    // text is reported; with no response the failure is treated as connectivity.
                    if (wex.Response != null)
                        messageFail = "O Client conseguiu se conectar ao MID-e mas ocorreu o seguinte problema: " + Beltaro.MIDe.Client.Core.BLL.Infrastructure.InfrastructureUtil.TrataErro(wex);
                    else
                        messageFail = "O Client não conseguiu se conectar ao MID-e: " + wex.Message + " Verifique a conexão com a internet.";

                    isError = true;
                    throw;
                }
                catch (Exception ex)
                {
                    _loggerAdapter.LogAsError(ex, "Erro inesperado", nameof(TryNewAuthenticationAsync));
                    messageFail = "O Client não conseguiu se conectar ao MID-e: " + ex.Message + " Verifique a conexão com a internet.";
                    isError = true;
                    throw;
                }
                finally
                {
                    // Runs after either catch, so a failed attempt leaves no public key from this
                    // attempt stored.
                    if (isError)
                        utilCommon.RemovePublicKey(ClientParameters.DataBaseIsReady);

                    // messageFail is filled only in the catch blocks, so a successful attempt logs
                    // nothing here.
                    if (!string.IsNullOrWhiteSpace(messageFail))
                        _loggerAdapter.LogAsInformation($@"Falha na autenticação. {_loginModel.UrlConnection} Exception: {messageFail}", nameof(TryNewAuthenticationAsync));
                }
            }
        }

        /// <summary>
        /// Refreshes issuers only when a principal issuer exists; any exception is logged and
        /// latched as an error instead of being thrown.
        /// </summary>
        private void UpdateEmissores(ClientCoreDBContext db, ILogger<DefaultAdapter> logger)
        {
            try
            {
                var emissorPrincipalBLL = new EmissorPrincipalBLL(db);
                var emissorPrincipal = emissorPrincipalBLL.GetEmissorPrincipal();

                if (emissorPrincipal!=null)
                { 
                    var adapter = new DefaultAdapter(logger);
                    adapter.AtualizaEmissoresMid(db, false);
                }
            }
            catch (Exception ex)
            {
                _loggerAdapter.LogAsError(ex, "Erro inesperado", nameof(UpdateEmissores));
                _loginInfo.ErrorMessage = "Ocorreu um erro ao tentar buscar os emissores";
            }
        }
    }
}
