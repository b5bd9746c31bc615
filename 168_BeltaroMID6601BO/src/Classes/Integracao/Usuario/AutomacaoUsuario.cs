/*
 * Creates portal and client login accounts for an emitter whose ORIGEM is Automacao, then emails
 * each login's credentials. The constructor checks the emitter, derives both logins with
 * repeatable passwords and sets up lazy MID6601 and TCS0101_AUTORIZACAO scopes that open only on
 * first use. Execute picks the logins that are missing, creates them in a new transaction through
 * IntegracaoUsuarioRules, audits them and sends one message per login with retries. When the
 * AMBIENTE_TESTE parameter is set, the URLs are replaced from an application row and mail goes
 * only to the CC parameter's addresses. Dispose closes whichever scopes were opened.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Net.Security;
using System.ServiceModel.DomainServices.Server;
using System.Text;
using System.Threading;
using System.Transactions;
using System.Web.UI;
using System.Web.UI.WebControls;
using Beltaro.MID6601.BO.Properties;
using Beltaro.MID6601.EDM;
using Beltaro.TCS0101_AUTORIZACAO.EDM;

namespace Beltaro.MID6601.BO.Classes.Integracao.Usuario
{
    using MID6601 = Beltaro.MID6601.EDM.MID6601;
    using TCS0101_AUTORIZACAO = Beltaro.TCS0101_AUTORIZACAO.EDM.TCS0101_AUTORIZACAO;

    public sealed class AutomacaoUsuario : IDisposable
    {
        #region Fields
        private const string EmailFromAddress = "noreply@mide.example";
        private const string EmailCCParametro = "EMAILCC_AUTOMACAO_USUARIO";
        private const string TestEnvironmentParametro = "AMBIENTE_TESTE";
        private const string ProducaoUrlMideClient = "http://mide.saas.example/service";
        private const string ProducaoUrlMIdePortal = "http://mide.saas.example/portal";
        /// <summary>
        /// Row id in MID_SERVIDOR that InitializeSmtpClient reads for host, port, SSL and
        /// credentials.
        /// </summary>
        private const int SMTPAutomacaoUsuarioId = 99;
        /// <summary>
        /// Seven symbols; GenerateMemberShipPassword picks one by hash and inserts it into the hex
        /// password.
        /// </summary>
        private static readonly string[] NonAlphaChars = new[] {"=", "@", "#", "$", "%", "&", "?"};
        /// <summary>
        /// Scopes are created on first .Value, so a path that never queries a database never opens
        /// one, and Dispose only closes those that were created.
        /// </summary>
        private readonly Lazy<IDBScope> _scopeMID;
        private readonly Lazy<IDBScope> _scopeTCS;
        private readonly MID_PFJ _currentEmissor;

        private bool _disposed;
        /// <summary>
        /// Looked up in TCS_APLICACAO by PrepareMessages to take the test-environment URL.
        /// </summary>
        private Guid _beltaroERPUXApp;
        private readonly ILogger _logger;
        /// <summary>
        /// Start as the production constants; PrepareMessages overwrites both on the instance when
        /// the test parameter is set, and later messages keep the new values.
        /// </summary>
        private string _clientUrl;
        private string _portalUrl;
        /// <summary>
        /// Built once in the constructor; SetupUsersData filters them and the parameterless
        /// SendUsersLoginNotification resends both.
        /// </summary>
        private UsuarioExternalData _portalLogin;
        private UsuarioExternalData _clientLogin;
        #endregion


        #region Methods
        /// <summary>
        /// Despite the null default, a null or empty value throws. Lowercases and trims the value,
        /// hashes it with MD5, renders 32 uppercase hex chars, then keeps the first passLength
        /// chars in lowercase.
        /// </summary>
        public static string GeneratePasswordDefault(string value = null, int passLength = 8)
        {
            if (string.IsNullOrEmpty(value))
            {
                throw new ArgumentNullException("value");
            }
            //Check lenght of password
            passLength = passLength <= 0 || passLength > value.Length ? 8 : passLength;

            var builder = new StringBuilder();
            using (var md5 = System.Security.Cryptography.MD5.Create())
            {   
                var data = md5.ComputeHash(Encoding.ASCII.GetBytes(value.Trim().ToLower()));
                //We intentionally ignore end-user case sensitivity (LOWERCASE passwords = uppercase passwords)
                for (var i = 0; i < data.Length; i++)
                {
                    builder.Append(data[i].ToString("X2"));
                }
            }

            var password = builder.ToString();
            // The whole 32-char hash comes back only when passLength is at least 32, which needs a
            // value that long.
            return password.Length <= passLength ? password.ToLower() : password.Substring(0, passLength).ToLower();
        }

        /// <summary>
        /// MD5 of the UTF-8 value fills a Guid whose "N" form is 32 lowercase hex chars; the first
        /// passLength-1 of them are kept and one symbol is inserted, so the result has passLength
        /// chars. A null value makes GetBytes throw, and passLength below 1 makes Substring throw.
        /// </summary>
        public static string GenerateMemberShipPassword(string value = null, int passLength = 8)
        {
            var hashNumber = 0;
            var password = string.Empty;
            using (var md5 = System.Security.Cryptography.MD5.Create())
            {
                var data = md5.ComputeHash(Encoding.UTF8.GetBytes(value));
                password = new Guid(data).ToString("N").Substring(0, passLength - 1);
                hashNumber = Math.Abs(BitConverter.ToInt32(data, 0));
            }

            var positionParam = hashNumber;
            var positionNonAlphaParam = hashNumber;

            var position = positionParam;
            // Example: hashNumber 123457 and passLength 8 give 123457 % 8 = 1, so the symbol goes
            // in at index 1.
            while (position > passLength)
            {
                position %= passLength;
            }

            var positionNonAlpha = positionNonAlphaParam;
            // Same hashNumber: 123457 % 7 = 5, so "&" is chosen and the result is seven hex chars
            // with "&" at index 1.
            while (positionNonAlpha > NonAlphaChars.Length)
            {
                positionNonAlpha %= NonAlphaChars.Length;
            }

            return password.Insert(position, NonAlphaChars[positionNonAlpha]);
        }

        /// <summary>
        /// Runs once because of _disposed; only scopes whose lazy value exists are disposed, so
        /// disposing never opens a connection just to close it.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (_disposed)
            {
                return;
            }

            if (disposing)
            {
                if (_scopeMID != null && _scopeMID.IsValueCreated)
                {
                    _scopeMID.Value.Dispose();
                }

                if (_scopeTCS != null && _scopeTCS.IsValueCreated)
                {
                    _scopeTCS.Value.Dispose();
                }
            }

            _disposed = true;
        }

        private void AuditLogger(string message)
        {
            // The CNPJ_CPF prefix ties every audit entry to the emitter being processed.
            var messageLog = string.Format("Automacao Usuario - CNPJ: {0} - {1}", _currentEmissor.CNPJ_CPF, message);
            _logger.Audit(messageLog);
        }

        /// <summary>
        /// Adds the EMAIL of the MID_SOLUCAO row matching the emitter's ID_SOLUCAO, split on
        /// commas. A missing solution or empty email is only audited; SetupRecipients decides
        /// whether the list is still usable.
        /// </summary>
        private void FillWithSolucaoEmail(ICollection<string> recipients)
        {
            if (_currentEmissor.ID_SOLUCAO.HasValue)
            {
                var context = _scopeMID.Value.Context<MID6601>();
                var solucaoEmail = context.MID_SOLUCAO.Where(s => s.ID_SOLUCAO == _currentEmissor.ID_SOLUCAO)
                                          .Select(s => s.EMAIL).FirstOrDefault();
                if (!string.IsNullOrEmpty(solucaoEmail))
                {
                    // Trim applies to the whole string only, so "a@x, b@y" yields " b@y" with its
                    // leading space.
                    var emails = solucaoEmail.Trim().Split(',');
                    foreach(var email in emails)
                    {
                         recipients.Add(email);
                    }
                }
                else
                {
                    var message = string.Format("Emissor associado a uma solução ({0}) sem endereço de email definido", _currentEmissor.ID_SOLUCAO);
                    AuditLogger(message);
                }
            }
            else
            {
                AuditLogger("Emissor não foi associado a uma solução");
            }
        }

        private void FillWithCCEmail(ICollection<string> recipients)
        {
            var context = _scopeMID.Value.Context<MID6601>();
            // Read with an empty default and added in both environments, so in test runs it is the
            // only source of recipients.
            string parametro = context.MIDParameterAs(EmailCCParametro, string.Empty);

            if (!string.IsNullOrEmpty(parametro))
            {
                var emails = parametro.Trim().Split(',');
                foreach (var email in emails)
                {
                    recipients.Add(email);
                }
            }
            else
            {
                AuditLogger(string.Format("Parâmetro {0} não foi definido", EmailCCParametro));
            }
        }

        /// <summary>
        /// Keys match the placeholders listed in CreateEMailMessage and are replaced in the HTML
        /// template by MailDefinition. Client logins get the client URL and any other type falls to
        /// the portal URL; the environment message stays empty outside test runs.
        /// </summary>
        private ListDictionary SetupBodyTemplateFields(UsuarioExternalData userData, bool isTestEnvironment)
        {
            var bodyTemplateFields = new ListDictionary();
            var environmentMessage = string.Empty;
            switch (userData.Tipo)
            {
                case UsuarioTipo.Client:
                    bodyTemplateFields.Add("{url}", _clientUrl);
                    break;

                case UsuarioTipo.Portal:
                default:
                    bodyTemplateFields.Add("{url}", _portalUrl);
                    break;
            }
            if (isTestEnvironment)
            {
                environmentMessage = string.Format("(ambiente não produção) Somente destinatários definidos no parâmetro {0}", EmailCCParametro);
            }
            bodyTemplateFields.Add("{nome-fantasia}", _currentEmissor.NOME_FANTASIA_APELIDO);
            bodyTemplateFields.Add("{tipo-usuario}", userData.Tipo.ToString());
            bodyTemplateFields.Add("{username}", userData.Nome);
            bodyTemplateFields.Add("{senha}", userData.Senha);
            bodyTemplateFields.Add("{environment-message}", environmentMessage);
            return bodyTemplateFields;
        }

        /// <summary>
        /// In production a client login goes to the solution's addresses and a portal login to the
        /// emitter's ENDERECO_ELETRONICO; test runs skip both. CC addresses are always appended,
        /// and an empty result throws DomainException.
        /// </summary>
        private string[] SetupRecipients(UsuarioExternalData userData, bool isTestEnvironment)
        {
            var recipients = new List<string>();

            if (!isTestEnvironment)
            {
                if (userData.Tipo == UsuarioTipo.Client)
                {
                    FillWithSolucaoEmail(recipients);
                }
                else
                {
                    recipients.Add(_currentEmissor.ENDERECO_ELETRONICO);
                }
            }

            FillWithCCEmail(recipients);
            if (!recipients.Any())
            {
                throw new DomainException("Não foi possível definir destinatários para a mensagem");
            }
            return recipients.ToArray();
        }

        private MailMessage CreateEMailMessage(UsuarioExternalData userData, bool isTestEnvironment)
        {
            /*
              * {username} 
              * {senha}
              * {url}
              * {nome-fantasia}
              * {tipo-usuario}
              * {environment-message}
              */

            var mailDefinition = new MailDefinition
                {
                    IsBodyHtml = true,
                    From = EmailFromAddress,
                    Subject = string.Format("Bem vindo ao MID-e {0} - CNPJ: {1}", userData.Tipo, _currentEmissor.CNPJ_CPF)
                };

            // Recipients are resolved first, so a DomainException from SetupRecipients stops the
            // message before the template is loaded.
            var recipients = SetupRecipients(userData, isTestEnvironment);
            var bodyTemplateFields = SetupBodyTemplateFields(userData, isTestEnvironment);
            var bodyTemplate = Properties.Resources.template_email__automacao_usuarios;
            
            // Recipients are joined with commas into one address string; a new Control fills the
            // owner argument that CreateMailMessage requires.
            var mailMessage = mailDefinition.CreateMailMessage(
                string.Join(",", recipients), 
                bodyTemplateFields, 
                bodyTemplate, 
                new Control());
            
            return mailMessage;
        }

        /// <summary>
        /// One IntegracaoUsuarioRules handles every login and Complete runs only after all of them;
        /// any failure, from the rules or Complete, is wrapped in
        /// AutomacaoUsuarioNotCreatedException with the CNPJ_CPF. Null or empty input does nothing.
        /// </summary>
        private void CreateUsers(IEnumerable<UsuarioExternalData> users)
        {
            try
            {
                var itemsToCreate = users != null && users.Any();
                if (itemsToCreate)
                {
                    using(var integracaoUsuario = new IntegracaoUsuarioRules(_logger))
                    {
                        foreach (var user in users)
                        {
                            integracaoUsuario.HandleDadosUsuario(user, _currentEmissor);
                        }
                        integracaoUsuario.Complete();
                    }
                }
            }
            catch (Exception ex)
            {
                throw new AutomacaoUsuarioNotCreatedException(_currentEmissor.CNPJ_CPF, ex);
            }
        }

        private bool CheckforUserAlreadyExists(string userName)
        {
            var context = _scopeTCS.Value.Context<TCS0101_AUTORIZACAO>();
            // Comparison ignores case under the current culture, so a name that differs only in
            // case counts as taken.
            return context.TCS_USUARIO_AUTENTICACAO.Any(x => x.NOME_AUTENTICACAO.Equals(userName, StringComparison.CurrentCultureIgnoreCase));
        }

        /// <summary>
        /// Called per send attempt, so each retry rereads the server row and uses a fresh client. A
        /// missing row throws; a null port falls back to 25; credentials are set only when
        /// SMTP_INDICA_CREDENCIAL is true.
        /// </summary>
        private SmtpClient InitializeSmtpClient()
        {
            var context = _scopeMID.Value.Context<MID6601>();
            var servidor = context.MID_SERVIDOR.AsNoTracking().FirstOrDefault(x => x.ID_SERVIDOR == SMTPAutomacaoUsuarioId);
            if(servidor == null)
            {
                throw new InvalidOperationException("Configurações do servidor SMTP não foram encontradas");
            }

            var client = new SmtpClient(servidor.SMTP_HOST, servidor.SMTP_PORTA ?? 25)
            {
                DeliveryMethod = SmtpDeliveryMethod.Network,
                EnableSsl = servidor.SMTP_INDICA_SSL,
                UseDefaultCredentials = false
            };

            if (servidor.SMTP_INDICA_CREDENCIAL)
            {
                client.Credentials = new NetworkCredential(servidor.SMTP_USUARIO, servidor.SMTP_SENHA_USUARIO);
            }
            return client;
        }

        /// <summary>
        /// Audits each created login after the transaction has committed; errors are only logged,
        /// so a logging failure does not stop the emails.
        /// </summary>
        private void LogNewUsuariosData(IEnumerable<UsuarioExternalData> users)
        {
            try
            {
                if (users == null || !users.Any())
                {
                    return;
                }
                foreach (var usuarioData in users)
                {
                    AuditLogger(string.Format("Usuário {0} criado: {1}", usuarioData.Tipo, usuarioData.Nome));
                }       
            }
            catch (Exception ex)
            {
                _logger.Error(ex);
            }
        }

        private IEnumerable<MailMessage> PrepareMessages(IEnumerable<UsuarioExternalData> usersData)
        {
            var itemsToCreate = usersData != null && usersData.Any();
            if (!itemsToCreate)
            {
                return Enumerable.Empty<MailMessage>();
            }

            //Create MailMessage
            var messages = new List<MailMessage>();
            var context = _scopeMID.Value.Context<MID6601>();
            bool isTestEnvironment = context.MIDParameterAs(TestEnvironmentParametro, false);
            if (isTestEnvironment)
            {
                var contextTcs = _scopeTCS.Value.Context<TCS0101_AUTORIZACAO>();
                var entry = contextTcs.TCS_APLICACAO.FirstOrDefault(x => x.UID_APLICACAO == _beltaroERPUXApp);
                if (entry == null)
                {
                    throw new InvalidOperationException(string.Format("UId {0} de aplicação não encontrada", _beltaroERPUXApp));
                }
                var uriInfo = new Uri(entry.URL);
                _portalUrl = uriInfo.Scheme + @"://" + uriInfo.Authority + @"/portal";
                _clientUrl = uriInfo.Scheme + @"://" + uriInfo.Authority + @"/service";
            }
            foreach (var userData in usersData)
            {
                //Create E-mail Message
                var message = CreateEMailMessage(userData, isTestEnvironment);
                messages.Add(message);
            }
            return messages;
        }

        /// <summary>
        /// The portal login is added only when the stored query finds no users for the economic
        /// group and its name is free; the client login only needs its name free. Portal comes
        /// before client, which sets the order of emails. Failures are wrapped with the CNPJ_CPF.
        /// </summary>
        private IEnumerable<UsuarioExternalData> SetupUsersData()
        {
            try
            {
                var context = _scopeMID.Value.Context<MID6601>();
                var existGrpEconUsers = false;
                var parms = new object[] { new db<int>(Convert.ToInt32(_currentEmissor.TBC_GRUPO_ECONOMICO.ID_GPECON)) };
                existGrpEconUsers = context.FromStoredQuery("LX_MID.CONS_GRPECON_USUARIO", parms).Any(true);

                //Portal will be created only if it does not exist yet for group economic
                var portalNeedToBeCreated = !existGrpEconUsers && !CheckforUserAlreadyExists(_portalLogin.Nome);
                var usersData = new List<UsuarioExternalData>();
                if (portalNeedToBeCreated)
                {
                    usersData.Add(_portalLogin);
                }
                var clientNeedToBeCreated = !CheckforUserAlreadyExists(_clientLogin.Nome);
                if (clientNeedToBeCreated)
                {
                    usersData.Add(_clientLogin);
                }
                return usersData;
            }
            catch (Exception ex)
            {
                throw new AutomacaoUsuarioNotCreatedException(_currentEmissor.CNPJ_CPF, ex);
            }
        }

        //Handles errors and retry attempt
        private void SendMessagesHandler(int retryAttempts, Func<IEnumerable<MailMessage>> messagesFactory)
        {
            // Each message gets up to retryAttempts tries with a new SMTP client. A success clears
            // the failures for that message and audits the subject; when every try fails, an
            // AggregateException is thrown and later messages are not sent, while earlier ones
            // stay sent. A retryAttempts of zero sends nothing and raises nothing.
            var exceptions = new List<Exception>();
            // The factory runs here, outside the try, so its exceptions leave immediately without
            // retries.
            foreach (var msg in messagesFactory())
            {
                for (var attempt = 1; attempt <= retryAttempts; attempt++)
                {
                    try
                    {
                        using (var smtpClient = InitializeSmtpClient())
                        {
                            smtpClient.Send(msg);
                        }
                        // Drops failures from earlier tries of this message, so a message that
                        // succeeds on retry raises nothing and the next message starts with an
                        // empty list.
                        exceptions.Clear();
                        AuditLogger(string.Format("Email enviado: {0}", msg.Subject));
                        break;
                    }
                    catch (Exception ex)
                    {
                        exceptions.Add(ex);
                        var erroDetailLog = string.Format("{0}Falha ao enviar email: {1} - Tentando reenvio #{2}", Environment.NewLine, msg.Subject, attempt);
                        AuditLogger(erroDetailLog);
                        // Waits 25, 100 and 225 ms after tries 1 to 3, including after the final
                        // failed try.
                        var sleepTime = Math.Pow(attempt*5, 2);
                        Thread.Sleep(TimeSpan.FromMilliseconds(sleepTime));
                    }
                }
                if (exceptions.Any())
                {
                    throw new AggregateException(exceptions);
                }
            }
        }

        //ADD Notification to recipients user data.
        //Throws Exception
        private void SendUsersLoginNotification(IEnumerable<UsuarioExternalData> usersData)
        {
            // Three tries per message; flattened aggregates and any other error, such as one from
            // PrepareMessages, are rethrown as AutomacaoEmailLoginNotSendException with the
            // CNPJ_CPF.
            try
            {
                //Try to send any messages
                var retryAttempts = 3;
                SendMessagesHandler(retryAttempts, () => PrepareMessages(usersData));
            }
            catch (AggregateException aeEx)
            {
                throw new AutomacaoEmailLoginNotSendException(_currentEmissor.CNPJ_CPF, aeEx.Flatten());
            }
            catch (Exception ex)
            {
                throw new AutomacaoEmailLoginNotSendException(_currentEmissor.CNPJ_CPF, ex);
            }
        }

        /// <summary>
        /// Matches ORIGEM against SistemaOrigem names ignoring case, so "automacao" finds
        /// "Automacao". A null or unknown ORIGEM leaves origem null, TryParse fails and
        /// DomainException is thrown; only Automacao passes.
        /// </summary>
        private void CheckEmissorOrigem(MID_PFJ emissor)
        {
            var origens = Enum.GetNames(typeof (SistemaOrigem));
            var origem = origens.Where(x => String.Compare(x, emissor.ORIGEM, StringComparison.CurrentCultureIgnoreCase) == 0).FirstOrDefault();
            SistemaOrigem sistemaOrigem;
            if (Enum.TryParse(origem, out sistemaOrigem) && sistemaOrigem == SistemaOrigem.Automacao)
            {
                return;
            }
            throw new DomainException(string.Format("Emissor não foi gerado pelo processo de automação (CNPJ: {0})", emissor.CNPJ_CPF));
        }

        /// <summary>
        /// The variable portalPassword holds the portal user name "{CNPJ_CPF}.portal.001", and the
        /// portal password is derived from that name. The client password is derived from the
        /// economic group description. Both use the default length 8, and the same inputs always
        /// give the same credentials.
        /// </summary>
        private void CreateEmissorLogins(MID_PFJ emissor)
        {
            var portalPassword = string.Format("{0}.portal.001", emissor.CNPJ_CPF);

            _portalLogin = new UsuarioExternalData
            {
                CNPJ = emissor.CNPJ_CPF,
                Nome = portalPassword,
                Senha = GenerateMemberShipPassword(portalPassword),
                Tipo = UsuarioTipo.Portal
            };
            _clientLogin = new UsuarioExternalData
            {
                CNPJ = emissor.CNPJ_CPF,
                Nome = string.Format("{0}.client.001", emissor.CNPJ_CPF),
                Senha = GenerateMemberShipPassword(emissor.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO),
                Tipo = UsuarioTipo.Client
            };
        }

        #endregion
    
        /// <summary>
        /// Execution for AutomacaoUsuario for automatic users
        /// </summary>
        /// <param name="emissor">MID_PFJ with CNPJ_CPF</param>
        /// <param name="logger">Logger for execution log</param>
        public AutomacaoUsuario(MID_PFJ emissor, ILogger logger)
        {
            // Checks run in order: null emitter, empty CNPJ_CPF, origin, then login derivation,
            // all before any field or scope is set, so a rejected emitter opens nothing.
            if (emissor == null)
            {
                throw new ArgumentNullException("emissor");
            }

            if (string.IsNullOrEmpty(emissor.CNPJ_CPF))
            {
                throw new ArgumentNullException("emissor.CNPJ_CPF");
            }

            CheckEmissorOrigem(emissor);

            CreateEmissorLogins(emissor);

            _currentEmissor = emissor;
            _clientUrl = ProducaoUrlMideClient;
            _portalUrl = ProducaoUrlMIdePortal;
            _beltaroERPUXApp = new Guid("C5517A5F-4008-4F10-B58C-4BAF7C94B5A6");
            // A null logger becomes NullLogger so AuditLogger and the error paths need no null
            // checks.
            _logger = logger ?? new NullLogger();
            _scopeMID = new Lazy<IDBScope>(() => DBScope.Begin<MID6601>(System.Data.IsolationLevel.ReadCommitted, false));
            _scopeTCS = new Lazy<IDBScope>(() => DBScope.Begin<TCS0101_AUTORIZACAO>(System.Data.IsolationLevel.ReadCommitted, false));
        }

        /// <summary>
        /// Missing logins are found first, then created in a RequiresNew scope with the maximum
        /// timeout so they commit apart from any ambient transaction. If CreateUsers throws,
        /// Complete is skipped and the scope rolls back. Emails are sent only after commit, so
        /// logins stay created even when notification fails. An empty list creates nothing and
        /// sends nothing.
        /// </summary>
        public void Execute()
        {
            var usersData = SetupUsersData();

            var transactionOptions = new TransactionOptions
                {
                    IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted,
                    Timeout = TransactionManager.MaximumTimeout
                };

            //Open Transaction create users data
            using (var scope = new TransactionScope(TransactionScopeOption.RequiresNew, transactionOptions))
            {
                CreateUsers(usersData);
                scope.Complete();
            }
            LogNewUsuariosData(usersData);
            SendUsersLoginNotification(usersData);
        }

        /// <summary>
        /// Sends both logins whether or not they were created in this run, using the credentials
        /// rebuilt in the constructor.
        /// </summary>
        public void SendUsersLoginNotification()
        {
            SendUsersLoginNotification(new[] { _portalLogin, _clientLogin });
        }

        public void Dispose()
        {
            // Passing true lets the scopes be disposed; SuppressFinalize follows the standard
            // dispose pattern.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
