/*
 * Runs the first-run setup of the client database and reports progress to browser clients over a
 * SignalR hub. A caller configures the connection settings, then creates or updates the database,
 * then saves the issuer, communication, login and activation data. Each of these three async steps
 * checks HasErrors first and returns at once, so the first error stored in the shared DataBaseInfo
 * stops every later step. That one DataBaseInfo holds both the latest progress Message and any
 * ErrorMessage, and each broadcast sends it whole. Database work uses a ClientCoreDBContext
 * resolved from a fresh DI scope, and status changes are written to the static ClientParameters.
 */
using Beltaro.MIDe.Client.Core.BLL;
using Beltaro.MIDe.Client.Core.BLL.Produtos;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.DAL.Infrastructure;
using Beltaro.MIDe.Client.Core.Extensions;
using Beltaro.MIDe.Client.Core.Handlers;
using Beltaro.MIDe.Client.Core.Hubs;
using Beltaro.MIDe.Client.Core.Infrastructure;
using Beltaro.MIDe.Client.Core.Infrastructure.Security;
using Beltaro.MIDe.Client.Core.Tools.ApplicationSettings;
using Beltaro.MIDe.Client.Core.Tools.ApplicationSettings.DataBase;
using Beltaro.MIDe.Client.Core.Tools.ApplicationSettings.Helpers;
using Beltaro.MIDe.Client.Core.Tools.ApplicationSettings.Interfaces;
using Beltaro.MIDe.Client.Core.Tools.IO;
using Beltaro.MIDe.Client.Core.ViewModels;
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using Microsoft.AspNetCore.SignalR;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System;
using System.Threading.Tasks;
using Beltaro.MIDe.Client.Core.Helpers.DataBase;
using System.IO;

namespace Beltaro.MIDe.Client.Core.Services
{
    public class DataBaseService
    {
        private readonly IConfiguration _configuration;
        /// <summary>
        /// Holds Message and ErrorMessage for the whole life of this service instance. Nothing here
        /// ever clears ErrorMessage, so once it is set HasErrors stays true and every later guarded
        /// step returns immediately.
        /// </summary>
        private readonly DataBaseInfo _dataBaseInfo;
        /// <summary>
        /// Null when the two-argument constructor is used; SendMessageToClientAsync checks for this
        /// and then only updates _dataBaseInfo without broadcasting.
        /// </summary>
        private readonly IHubContext<DataBaseProgressHub> _dataBaseProgressHub;
        private readonly LoggerDelegate _loggerAdapter;
        private readonly IServiceScopeFactory _serviceScopeFactory;

        public DataBaseService
            (IHubContext<DataBaseProgressHub> dataBaseProgressHub,
                IServiceScopeFactory serviceScopeFactory,
                LoggerDelegate loggerAdapter,
                IConfiguration configuration)
        {
            _dataBaseProgressHub = dataBaseProgressHub;
            _serviceScopeFactory = serviceScopeFactory;
            _loggerAdapter = loggerAdapter;
            _configuration = configuration;
            _dataBaseInfo = new DataBaseInfo();
        }

        /// <summary>
        /// Leaves the hub and configuration fields null, so progress messages are recorded but
        /// never sent to clients.
        /// </summary>
        public DataBaseService
            (IServiceScopeFactory serviceScopeFactory,
                LoggerDelegate loggerAdapter)
        {
            _serviceScopeFactory = serviceScopeFactory;
            _loggerAdapter = loggerAdapter;
            _dataBaseInfo = new DataBaseInfo();
        }

        /// <summary>
        /// Verificar existência da base (SQLite ou SQL Server).
        /// Se a conexão estiver sendo feita para um processo Background, atualiza a propriedade <see cref="ClientParameters.DataBaseStatus"/>
        /// para o status <code>Created</code>, assim o processo consegue prosseguir.
        /// </summary>
        public bool CheckIfDataBaseExists()
        {
            // Disposing the scope at the end of the using also disposes the context resolved from
            // it. The result is returned only after the status write below.
            using (var scope = _serviceScopeFactory.CreateScope())
            {
                var db = scope.ServiceProvider.GetService<ClientCoreDBContext>();
                var databaseFactory = new DatabaseFactory(db);

                var databaseExists = databaseFactory.VerificaSeExisteBancoDeDados();

                // Only the existing case writes the shared status; when the database is missing,
                // ClientParameters keeps whatever status it already had.
                if (databaseExists)
                {
                    ClientParameters.SetDataBaseStatus(DataBaseStatusEnum.Created);
                }

                return databaseExists;
            }
        }

        /// <summary>
        /// Configura o caminho e nome do novo banco de dados que será criado ou que sofrerá atualização
        /// Atualiza o appsettings.json com a chave ConnectionStringClientCore.
        /// </summary>
        public async Task<DataBaseInfo> ConfigureDataBaseConnectionSettingsAsync(DataBaseViewModel dataBaseViewModel)
        {
            // The message is broadcast before the error check, so clients are notified even when
            // this step then returns early. If an error already exists, SendMessageToClientAsync
            // keeps the old Message and sends the error instead.
            await SendMessageToClientAsync("Definindo a conexão com o banco de dados");

            if (HasErrors())
            {
                return _dataBaseInfo;
            }

            try
            {
                // Define as configurações de conexão com o banco de dados
                ConfigurationAppSettings.ConfigureDataBase(
                    dataBaseViewModel.DBType,
                    GetDataBaseConfigurationOptions(dataBaseViewModel));

                // Executa na classe de Inicialização o método SaveAppSettings() para atualizar o appsettings.json
                ConfigurationAppSettings.GetCurrentDataBaseAppSettings();
                // Any exception from these three settings calls lands in the catch below and
                // becomes ErrorMessage, so the next step's HasErrors check stops the flow.
                ConfigurationAppSettings.GetCurrentAppSettings();

                _dataBaseInfo.Message = "Configuração do AppSettings foi realizada com sucesso!";
            }
            catch (Exception ex)
            {
                _loggerAdapter.LogAsError(ex, "Erro inesperado", "ConfigureDataBaseConnectionSettingsAsync");
                _dataBaseInfo.ErrorMessage = "Ocorreu um erro ao criar as configurações do banco de dados.";
            }

            return _dataBaseInfo;
        }

        /// <summary>
        /// Any DBType other than SqLite takes the SQL Server branch. Only that branch copies data
        /// source, catalog, user and password from the view model; the SQLite options are built
        /// with no values from the form.
        /// </summary>
        private IDataBaseConfigurationOptions GetDataBaseConfigurationOptions(DataBaseViewModel dataBaseViewModel)
        {
            if (dataBaseViewModel.DBType == DataBaseType.SqLite)
            {
                return new SqLiteConfigurationOptions();
            }

            return new SqlServerConfigurationOptions()
            {
                DataSource = dataBaseViewModel.DataSourceSQLServer,
                InitialCatalog = dataBaseViewModel.InitialCatalogSQLServer,
                UserId = dataBaseViewModel.UserIdSQLServer,
                Password = dataBaseViewModel.PasswordSQLServer
            };
        }

        /// <summary>
        /// Verifica se é a primeira vez que esse programa está sendo executado,
        /// procurando pela existência da base.
        /// Caso não tenha a base, vai ser criada uma nova.
        /// Caso tenha uma base, é feita a atualização dela.
        /// </summary>
        public async Task<DataBaseInfo> DataBaseManagementAsync()
        {
            // Returns without touching the database when an earlier step, such as the connection
            // settings, already recorded an error. In that case nothing is broadcast.
            if (HasErrors())
            {
                return _dataBaseInfo;
            }

            try
            {
                using (var scope = _serviceScopeFactory.CreateScope())
                {
                    var newDbContext = scope.ServiceProvider.GetService<ClientCoreDBContext>();

                    await CheckDataBaseManagementAsync(newDbContext);
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and ErrorMessage is set, so a caller relying on HasErrors sees
                // the failure from this step.
                _loggerAdapter.LogAsError(ex, "Erro inesperado", "DataBaseManagementAsync");
                _dataBaseInfo.ErrorMessage = "Ocorreu um erro ao criar/atualizar o banco de dados.";
            }

            return _dataBaseInfo;
        }

        /// <summary>
        /// Chooses update or create from the existence check. It records the in-progress status
        /// first, then the final status, and turns the final status into a user message. Example:
        /// an existing database whose tools report "Updated" gets the update success text, while a
        /// creation that throws yields Error and ErrorMessage.
        /// </summary>
        private async Task CheckDataBaseManagementAsync(ClientCoreDBContext db)
        {
            // Classe usada para atualizar o banco de dados
            var dataBaseTools = new DataBaseTools(db, _configuration,
                _loggerAdapter.LogAsInformation, _loggerAdapter.LogAsError);

            var dataBaseFactory = new DatabaseFactory(db);

            var databaseExists = dataBaseFactory.VerificaSeExisteBancoDeDados();

            DataBaseStatusEnum dataBaseManagementResult;

            if (databaseExists)
            {
                await SendMessageToClientAsync("Atualizando o banco de dados");

                ClientParameters.SetDataBaseStatus(DataBaseStatusEnum.Updating);
                // The update outcome is read back as text and parsed into the enum. A null string,
                // or one matching no DataBaseStatusEnum name, makes Enum.Parse throw;
                // DataBaseManagementAsync catches that and records the generic error.
                dataBaseTools.UpdateDataBase();

                // Verifica o status da atualização (concluída ou com erro)
                dataBaseManagementResult =
                    Enum.Parse<DataBaseStatusEnum>(dataBaseTools.GetDataBaseStatusToString());

                // Salva o status da atualização
                ClientParameters.SetDataBaseStatus(dataBaseManagementResult);
            }
            else
            {
                await SendMessageToClientAsync("Criando o banco de dados");

                ClientParameters.SetDataBaseStatus(DataBaseStatusEnum.Creating);
                // CreateDataBase catches its own exceptions and returns Error, so this branch does
                // not throw from creation. It builds its own scope and context instead of using
                // db.
                dataBaseManagementResult = CreateDataBase();

                // Salva o status da criação
                ClientParameters.SetDataBaseStatus(dataBaseManagementResult);
            }

            // Any result other than Updated or Created counts as failure, whether it is Error or
            // an in-progress value.
            if (dataBaseManagementResult == DataBaseStatusEnum.Updated)
            {
                _dataBaseInfo.Message = "Banco de dados atualizado com sucesso!";
            }
            else if (dataBaseManagementResult == DataBaseStatusEnum.Created)
            {
                _dataBaseInfo.Message = "Banco de dados criado com sucesso!";
            }
            else
            {
                _dataBaseInfo.ErrorMessage = "Ocorreu um erro ao criar/atualizar o banco de dados.";
            }
        }

        /// <summary>
        /// Este método cria uma nova base de dados, cuja estrutura será de acordo com o namespace VALNENEX no projeto do Core,
        /// ou seja, é feito o processo de criação de database a partir do Code First com o Migration.
        /// O banco de dados é criado dependendo de como foi configurado o <see cref="ConfigurationAppSettings.DataBaseType"/>.<br/>
        /// </summary>
        private DataBaseStatusEnum CreateDataBase()
        {
            try
            {
                // A nova factory para criar o banco de dados foi adicionada
                // Isso ajudou a resolver o problema do arquivo sqlite não sendo criado.
                // A conexão com o context anterior não precisou mais ser fechada.
                using (var scope = _serviceScopeFactory.CreateScope())
                {
                    var db = scope.ServiceProvider.GetService<ClientCoreDBContext>();
                    var dataBaseFactory = new DatabaseFactory(db);
                    dataBaseFactory.GerarDataBase();
                }
            }
            catch (Exception ex)
            {
                _loggerAdapter.LogAsError(ex, "Erro inesperado", "CreateDataBase");
                _dataBaseInfo.ErrorMessage = "Ocorreu um erro ao criar o banco de dados.";
                // ErrorMessage is set here as well as returning Error.
                // CheckDataBaseManagementAsync then overwrites it with its own create/update text,
                // so callers see that text.
                return DataBaseStatusEnum.Error;
            }

            return DataBaseStatusEnum.Created;
        }

        /// <summary>
        /// Copies the login and proxy fields from LoginModelDB into a new LoginViewModel, mapping
        /// CNPJ to EmissorPrincipalCNPJ. LoginModelDB must be non-null or the first property access
        /// throws.
        /// </summary>
        public LoginViewModel GetLoginInfo(DataBaseViewModel dataBaseViewModel) =>
            new LoginViewModel
            {
                DominioProxy = dataBaseViewModel.LoginModelDB.ProxyUserDomain,
                UsuarioProxy = dataBaseViewModel.LoginModelDB.ProxyUser,
                ServidorProxy = dataBaseViewModel.LoginModelDB.ProxyServer,
                PortaProxy = dataBaseViewModel.LoginModelDB.ProxyPort,
                SenhaProxy = dataBaseViewModel.LoginModelDB.ProxyPassword,
                EnableProxy = dataBaseViewModel.LoginModelDB.ProxyEnabled,
                EmissorPrincipalCNPJ = dataBaseViewModel.LoginModelDB.CNPJ,
                UserName = dataBaseViewModel.LoginModelDB.UserName,
                Password = dataBaseViewModel.LoginModelDB.Password,
            };

        /// <summary>
        /// An empty or null ErrorMessage counts as no error. Any non-empty text makes this true.
        /// </summary>
        public bool HasErrors()
        {
            if (!string.IsNullOrEmpty(_dataBaseInfo.ErrorMessage))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Caso o Fiscal Flow seja SQLite,
        /// deve renomear ClientDB.sqlite com nome ClientDB_noauth
        /// </summary>
        public void RenameSqliteDbNoAuth()
        {
            var dbDirectory = PathExtensions.AppDirectories.DataBase;
            var dbFileName = "ClientDB.sqlite";
            var dbFullFilePath = PathExtensions.CombineOSPlatform(dbDirectory, dbFileName);
            // Example: "ClientDB.sqlite" becomes "ClientDB_noauth", with no extension, in the same
            // database directory.
            var dbNoAuthFileName = dbFileName.Replace(".sqlite", string.Empty) + "_noauth";
            var dbNoAuthFullFilePath = PathExtensions.CombineOSPlatform(dbDirectory, dbNoAuthFileName);

            // Does nothing when the file is absent. File.Move without overwrite throws IOException
            // if the _noauth file already exists, and nothing here catches it.
            if (File.Exists(dbFullFilePath))
            {
                File.Move(dbFullFilePath, dbNoAuthFullFilePath);
            }
        }

        public async Task<DataBaseInfo> SaveClientConfigurationAsync(DataBaseViewModel dataBaseViewModel)
        {
            // Unlike ConfigureDataBaseConnectionSettingsAsync, the error check comes before any
            // broadcast, so a blocked call sends nothing.
            if (HasErrors())
            {
                return _dataBaseInfo;
            }

            await SendMessageToClientAsync("Salvando as informações no banco de dados");

            try
            {
                using (var scope = _serviceScopeFactory.CreateScope())
                {
                    var newDbContext = scope.ServiceProvider.GetService<ClientCoreDBContext>();

                    // The logger is resolved from the same scope and has its context id
                    // initialized before UpdateEmissoresAsync hands it to DefaultAdapter.
                    var loggerDefaultAdapter = scope.ServiceProvider.GetService<ILogger<DefaultAdapter>>();
                    loggerDefaultAdapter.InitializeContextId();

                    await SendMessageToClientAsync("Configurando emissor principal");
                    // Order of work: principal issuer, then the communication URL and the token
                    // for that same URL, then login, then activation, then the issuer refresh.
                    // UpdateEmissoresAsync acts only if GetEmissorPrincipal returns a record, and
                    // that call comes after SaveEmissorPrincipal.
                    SaveEmissorPrincipal(newDbContext, dataBaseViewModel.LoginModelDB.CNPJ);

                    await SendMessageToClientAsync("Configurando comunicação com Fiscal Flow");
                    SaveComunication(newDbContext, dataBaseViewModel.LoginModelDB.UrlConnection);
                    SaveToken(newDbContext,
                        dataBaseViewModel.LoginModelDB.UrlConnection,
                        dataBaseViewModel.LoginModelDB.BackgroundServicesCommunicationToken);

                    await SendMessageToClientAsync("Salvando as informações de login");
                    SaveLogin(newDbContext, dataBaseViewModel);

                    // ConfigureActivationPDV and UpdateEmissoresAsync catch their own exceptions,
                    // so their failures do not reach the catch below. Activation failures are only
                    // logged and leave ErrorMessage untouched.
                    ConfigureActivationPDV(newDbContext);

                    await SendMessageToClientAsync("Buscando emissores");
                    await UpdateEmissoresAsync(newDbContext, loggerDefaultAdapter);
                }
            }
            catch (Exception ex)
            {
                _loggerAdapter.LogAsError(ex, "Erro inesperado", "SaveClientConfigurationAsync");
                _dataBaseInfo.ErrorMessage = "Ocorreu um erro ao salvar as informações no banco de dados.";
            }

            return _dataBaseInfo;
        }

        /// <summary>
        /// Fills only missing values in the stored configuration. An empty CodigoAtivacao gets an
        /// encrypted code from Criptografia.Code(), and an empty ChavePublica gets the key from
        /// MID. Values already present are kept, and the DTO is written back once either way.
        /// </summary>
        public void ConfigureActivationPDV(ClientCoreDBContext db)
        {
            _loggerAdapter.LogAsInformation("Iniciando Aplicativo", nameof(ConfigureActivationPDV));

            try
            {
                var configuracoesBLL = new configuracoesBLL(db);
                var configuracoesDTO = configuracoesBLL.GetConfiguracoesDTO();

                // Como a Criptografia será salva na tabela Criptografia do banco de dados (ClientCoreDataBase),
                // pode ser passada a instância do ClientCoreContext.
                var updateCriptoKey = new Criptografia(db);

                _loggerAdapter.LogAsInformation("Iniciando atualização do código de ativação",
                    nameof(ConfigureActivationPDV));

                if (string.IsNullOrEmpty(configuracoesDTO.CodigoAtivacao))
                {
                    _loggerAdapter.LogAsInformation("Atualizando CodigoAtivacao", nameof(ConfigureActivationPDV));
                    configuracoesDTO.CodigoAtivacao =
                        Beltaro.MID6601.BO.Classes.Criptografia.Criptografa(updateCriptoKey.Code());
                }

                if (string.IsNullOrEmpty(configuracoesDTO.ChavePublica))
                {
                    _loggerAdapter.LogAsInformation("Atualizando ChavePublica", nameof(ConfigureActivationPDV));
                    var midBLL = new MID(db, string.Empty, _loggerAdapter);
                    configuracoesDTO.ChavePublica = midBLL.GetChavePublica();
                }

                // Runs even when neither field changed, so the configuration is saved on every
                // successful call.
                configuracoesBLL.UpdateConfiguracoesDTO(configuracoesDTO);

                _loggerAdapter.LogAsInformation(
                    $"Código de ativação atualizado: CodigoAtivacao = {configuracoesDTO.CodigoAtivacao} | ChavePublica: {configuracoesDTO.ChavePublica}",
                    nameof(ConfigureActivationPDV));
            }
            catch (Exception ex)
            {
                _loggerAdapter.LogAsError(ex, "Erro inesperado", nameof(ConfigureActivationPDV));
            }
        }

        /// <summary>
        /// ErrorMessage is set first so that this broadcast carries the error. Because HasErrors is
        /// now true, later SendMessageToClientAsync calls no longer change Message.
        /// </summary>
        public async Task SendErrorMessageToClientAsync(string message)
        {
            _dataBaseInfo.ErrorMessage = message;

            await SendMessageToClientAsync();
        }

        /// <summary>
        /// An empty message rebroadcasts the current state unchanged. A new message is ignored once
        /// an error exists, so clients keep the last good Message next to the error.
        /// </summary>
        public async Task SendMessageToClientAsync(string message = "")
        {
            if (!string.IsNullOrEmpty(message) && !HasErrors())
            {
                _dataBaseInfo.Message = message;
            }

            if (_dataBaseProgressHub is not null)
            {
                // Sends to every connected client, not only the caller, through the client method
                // "ReceiveMessage".
                await _dataBaseProgressHub.Clients.All.SendAsync("ReceiveMessage", _dataBaseInfo);
            }
        }

        /// <summary>
        /// Refills LoginModelDB from TempData. UserName, EmissorPrincipalCNPJ, Password and
        /// UrlConnection must hold values, because ToString on a missing value throws. Token and
        /// PublicKey may be absent and become null. Proxy fields are overwritten only when their
        /// key has a value, so missing keys keep the model's current values.
        /// </summary>
        public DataBaseViewModel SetLoginModelDBTempData(DataBaseViewModel dataBaseViewModel,
            ITempDataDictionary tempData)
        {
            dataBaseViewModel.LoginModelDB.UserName = tempData[nameof(dataBaseViewModel.LoginModelDB.UserName)]
                .ToString();

            // Read under "EmissorPrincipalCNPJ", the same name GetLoginInfo maps CNPJ to, not
            // under nameof(CNPJ).
            dataBaseViewModel.LoginModelDB.CNPJ =
                tempData["EmissorPrincipalCNPJ"].ToString();

            dataBaseViewModel.LoginModelDB.Password =
                tempData[nameof(dataBaseViewModel.LoginModelDB.Password)].ToString();

            dataBaseViewModel.LoginModelDB.UrlConnection =
                tempData[nameof(dataBaseViewModel.LoginModelDB.UrlConnection)].ToString();

            dataBaseViewModel.LoginModelDB.BackgroundServicesCommunicationToken =
                tempData["Token"]?.ToString();

            dataBaseViewModel.LoginModelDB.PublicKey =
                tempData[nameof(dataBaseViewModel.LoginModelDB.PublicKey)]?.ToString();

            if (tempData[nameof(dataBaseViewModel.LoginModelDB.ProxyEnabled)] != null)
            {
                // Convert.ToBoolean accepts a bool or the strings "True" and "False" in any case.
                // Any other string throws FormatException.
                dataBaseViewModel.LoginModelDB.ProxyEnabled =
                    Convert.ToBoolean(tempData[nameof(dataBaseViewModel.LoginModelDB.ProxyEnabled)]);
            }

            if (tempData[nameof(dataBaseViewModel.LoginModelDB.ProxyUser)] != null)
            {
                dataBaseViewModel.LoginModelDB.ProxyUser =
                    tempData[nameof(dataBaseViewModel.LoginModelDB.ProxyUser)].ToString();
            }

            if (tempData[nameof(dataBaseViewModel.LoginModelDB.ProxyPassword)] != null)
            {
                dataBaseViewModel.LoginModelDB.ProxyPassword =
                    tempData[nameof(dataBaseViewModel.LoginModelDB.ProxyPassword)].ToString();
            }

            if (tempData[nameof(dataBaseViewModel.LoginModelDB.ProxyPort)] != null)
            {
                // Convert.ToInt32 accepts a number or a numeric string. A non-numeric string
                // throws FormatException, which propagates to the caller.
                dataBaseViewModel.LoginModelDB.ProxyPort =
                    Convert.ToInt32(tempData[nameof(dataBaseViewModel.LoginModelDB.ProxyPort)]);
            }

            if (tempData[nameof(dataBaseViewModel.LoginModelDB.ProxyServer)] != null)
            {
                dataBaseViewModel.LoginModelDB.ProxyServer =
                    tempData[nameof(dataBaseViewModel.LoginModelDB.ProxyServer)].ToString();
            }

            if (tempData[nameof(dataBaseViewModel.LoginModelDB.ProxyUser)] != null)
            {
                dataBaseViewModel.LoginModelDB.ProxyUser =
                    tempData[nameof(dataBaseViewModel.LoginModelDB.ProxyUser)].ToString();
            }

            if (tempData[nameof(dataBaseViewModel.LoginModelDB.ProxyUserDomain)] != null)
            {
                dataBaseViewModel.LoginModelDB.ProxyUserDomain =
                    tempData[nameof(dataBaseViewModel.LoginModelDB.ProxyUserDomain)].ToString();
            }

            return dataBaseViewModel;
        }

        /// <summary>
        /// Builds a communication record for the given URL with fixed flag values and Em_Uso set to
        /// 1, then passes it to SalvarComunicacao.
        /// </summary>
        private void SaveComunication(ClientCoreDBContext db, string urlComunicacao)
        {
            var comunicacoesBLL = new ComunicacoesBLL(db);

            var comunicacoes = new Comunicacoes
            {
                inativo = 0,
                ordem = 0,
                Em_Uso = 1,
                Indica_PDE = 0,
                URL = urlComunicacao
            };

            comunicacoesBLL.SalvarComunicacao(comunicacoes);
        }

        private void SaveEmissorPrincipal(ClientCoreDBContext db, string CNPJ)
        {
            var emissorPrincipalBLL = new EmissorPrincipalBLL(db);

            // Apenas uma pessoa que no caso deve ser a principal
            var emissorPrincipal = new EmissorPrincipal
            {
                Id_emissorPrincipal = 1,
                CNPJ = CNPJ,
                Indica_Acesso_Servidor = 0
            };

            emissorPrincipalBLL.SalvarEmissorPrincipal(emissorPrincipal);
        }

        /// <summary>
        /// Loads the stored authentication record and overwrites its credentials, application id
        /// and proxy settings from the form before saving. The proxy flag is stored as a byte: 1
        /// when enabled, 0 otherwise.
        /// </summary>
        private void SaveLogin(ClientCoreDBContext db, DataBaseViewModel dataBaseViewModel)
        {
            var autenticacaoBLL = new AutenticacaoBLL(db);

            var autenticacao = autenticacaoBLL.GetAutenticacao();
            autenticacao.UserName = dataBaseViewModel.LoginModelDB.UserName;
            autenticacao.Password = dataBaseViewModel.LoginModelDB.Password;
            autenticacao.applicationId = ConfigurationAppSettings.CommunicationOptions.ApplicationId;
            autenticacao.Proxy_Utiliza = (byte)(dataBaseViewModel.LoginModelDB.ProxyEnabled ? 1 : 0);
            autenticacao.Proxy_Porta = dataBaseViewModel.LoginModelDB.ProxyPort;
            autenticacao.Proxy_Dominio_Usuario = dataBaseViewModel.LoginModelDB.ProxyUserDomain;
            autenticacao.Proxy_Senha_Usuario = dataBaseViewModel.LoginModelDB.ProxyPassword;
            autenticacao.Proxy_Servidor = dataBaseViewModel.LoginModelDB.ProxyServer;
            autenticacao.Proxy_Usuario = dataBaseViewModel.LoginModelDB.ProxyUser;
            autenticacao.PublicKey = dataBaseViewModel.LoginModelDB.PublicKey;

            autenticacaoBLL.AtualizarAutenticacao(autenticacao);
        }

        /// <summary>
        /// Stores the token against the same URL that SaveComunication saved. The token is null
        /// when SetLoginModelDBTempData found no "Token" entry.
        /// </summary>
        private void SaveToken(ClientCoreDBContext db, string url, string token)
        {
            var comunicacoesBLL = new ComunicacoesBLL(db);
            comunicacoesBLL.Salva_Token(url, token);
        }

        /// <summary>
        /// Refreshes issuers only when a principal issuer exists. A null result skips the refresh
        /// with no message. Failures set ErrorMessage, which SaveClientConfigurationAsync then
        /// returns to its caller.
        /// </summary>
        private async Task UpdateEmissoresAsync(ClientCoreDBContext db, ILogger<DefaultAdapter> logger)
        {
            try
            {
                var emissorBLL = new EmissorPrincipalBLL(db);
                var emissorPrincipal = emissorBLL.GetEmissorPrincipal();

                if (emissorPrincipal is not null)
                {
                    await SendMessageToClientAsync("Atualizando emissores");

                    var defaultAdapter = new DefaultAdapter(logger);
                    defaultAdapter.AtualizaEmissoresMid(db, false);
                }
            }
            catch (Exception ex)
            {
                _loggerAdapter.LogAsError(ex, "Erro inesperado", "UpdateEmissoresAsync");
                _dataBaseInfo.ErrorMessage = "Ocorreu um erro ao tentar buscar os emissores";
            }
        }
    }
}
