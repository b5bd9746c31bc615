/*
 * Creates portal and client login accounts for an issuer identified by its CNPJ, persists each
 * account in its own transaction, then emails the generated credentials. Execute builds two lazily
 * evaluated sequences: the user list from SetupUsersData, and the mail messages from
 * PrepareEmailMessages, which reads that same list, so the email shows the exact names and
 * passwords that were saved. Each sequence goes through RetryHandler, which tries every item up to
 * three times with a growing pause and throws a domain exception once any item keeps failing.
 * Database access uses two lazily opened scopes that Dispose closes only if they were opened; the
 * static password helpers stand apart from this flow.
 */
#region Usings
using Beltaro.Business.Tools;
using Beltaro.MID6601.BO.Properties;
using Beltaro.MID6601.EDM;
using Beltaro.TCS0101.EDM;
using Beltaro.TCS0101_AUTORIZACAO.EDM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Net.Mail;
using System.ServiceModel.DomainServices.Server;
using System.Text;
using System.Data;
using System.Transactions;
using System.Threading;
using System.Data.Entity;
#endregion

namespace Beltaro.MID6601.BO.Classes.Integracao.Usuario
{
    using MID6601 = Beltaro.MID6601.EDM.MID6601;
    using TCS0101_AUTORIZACAO = Beltaro.TCS0101_AUTORIZACAO.EDM.TCS0101_AUTORIZACAO;
    using Resources = Beltaro.MID6601.BO.Properties.Resources;
    /// <summary>
    /// Handler responsável pela lógica de automação de criação de usuários MID-e como também do envio das credenciais para os usuários
    /// </summary>
    public sealed class AutomacaoUsuarioHandler : IDisposable
    {
        /// <summary>
        /// MID parameter holding a comma-separated list of CC addresses that FillWithCCEmail adds
        /// to every message, in test and production alike.
        /// </summary>
        private const string EmailCCParameter = "EMAILCC_AUTOMACAO_USUARIO";
        /// <summary>
        /// Boolean MID parameter; when true, messages go only to CC recipients, carry a test
        /// banner, and the URLs are taken from the application record instead of the production
        /// constants.
        /// </summary>
        private const string TestEnvironmentParameter = "AMBIENTE_TESTE";
        /// <summary>
        /// Caps on how many users one run creates; SetupUsersData reads them with defaults of 20
        /// portal and 1 client when the parameters are missing.
        /// </summary>
        private const string MaxPortalUsersParameter = "MAX_AUTOMACAO_PORTAL_USERS";
        private const string MaxClientUsersParameter = "MAX_AUTOMACAO_CLIENT_USERS";
        private const string EmailFromAddress = "noreply@mide.example";
        private const string ProducaoUrlMideClient = "http://mide.saas.example/service";
        private const string ProducaoUrlMIdePortal = "http://mide.saas.example/portal";
        /// <summary>
        /// Key of the MID_SERVIDOR row that InitializeSmtpClient reads for host, port, SSL and
        /// credential settings.
        /// </summary>
        private const int SMTPAutomacaoUsuarioId = 99;

        /// <summary>
        /// Pool of symbols, one of which GenerateMemberShipPassword inserts into every password it
        /// builds.
        /// </summary>
        private static readonly string[] NonAlphaChars = { "=", "@", "#", "$", "%", "&", "?" };
        /// <summary>
        /// Letter pool used by GenerateMemberShipPassword when the hash text it takes contains only
        /// digits.
        /// </summary>
        private static readonly Char[] Letters = "abcdefghijklmnopqrstuvxywz".ToArray();

        /// <summary>
        /// Scopes start on first Value access, so a run that never touches a database opens none,
        /// and Dispose checks IsValueCreated before closing them.
        /// </summary>
        private readonly Lazy<IDBScope> _mideScope;
        private readonly Lazy<IDBScope> _tcsScope;
        private readonly IAutomacaoUsuarioResponse _autResponse;
        /// <summary>
        /// Set by Dispose; Execute checks it and throws ObjectDisposedException after disposal.
        /// </summary>
        private Boolean _disposed;
        private Guid _beltaroERPUXApp;
        private readonly ILogger _logger;
        /// <summary>
        /// Values placed in the {url} field of the email; they start as the production constants
        /// and PrepareEmailMessages replaces them in a test environment before any message is
        /// built.
        /// </summary>
        private String _clientUrl;
        private String _portalUrl;

        /// <summary>
        /// Gera uma senha padrão para novos usuários de acordo com o valor e tamanho informados.
        /// </summary>
        /// <param name="value">Valor a ser encriptado e utilizado para geração da senha</param>
        /// <param name="passLength">Tamanho da senha desejada</param>
        /// <returns>Senha padrão</returns>
        public static String GeneratePasswordDefault(String value = null, Int32 passLength = 8)
        {
            // An empty value is rejected because its length is the upper bound on the password
            // length.
            if (String.IsNullOrEmpty(value))
            {
                throw new ArgumentNullException("value");
            }

            // An out-of-range length falls back to 8: with a 20-character value, 12 is kept, while
            // 0 or 30 both become 8.
            passLength = passLength > 0 && passLength <= value.Length ? passLength : 8;

            var builder = new StringBuilder();
            String normalized;
            Byte[] bytes;
            Byte[] hashed;

            using (var md5 = System.Security.Cryptography.MD5.Create())
            {
                // Trimming and lowercasing first make inputs that differ only in case or
                // surrounding spaces yield the same password.
                normalized = value.Trim().ToLower();
                bytes = Encoding.ASCII.GetBytes(normalized);
                hashed = md5.ComputeHash(bytes);

                for (int i = 0; i < hashed.Length; i++)
                {
                    // Each of the 16 MD5 bytes becomes two uppercase hex digits, giving a
                    // 32-character string.
                    builder.Append(hashed[i].ToString("X2"));
                }
            }

            var hash = builder.ToString();

            // Keeps the first passLength hex digits in lowercase; since the hash text has 32
            // characters, any longer request returns all 32.
            return hash.Length > passLength ? hash.Substring(0, passLength).ToLower() : hash.ToLower();
        }

        /// <summary>
        /// Builds a repeatable password from the MD5 of value: passLength - 1 hex digits, one of
        /// them turned into a letter if none is present, then one symbol from NonAlphaChars
        /// inserted, so the result has passLength characters.
        /// </summary>
        public static String GenerateMemberShipPassword(String value = null, Int32 passLength = 8)
        {
            Int32 index;
            String password;
            Byte[] hash;

            using (var md5 = System.Security.Cryptography.MD5.Create())
            {
                hash = md5.ComputeHash(Encoding.UTF8.GetBytes(value));
                // The "N" format yields 32 lowercase hex digits, so passLength - 1 must not exceed
                // 32 for Substring to succeed.
                password = new Guid(hash).ToString("N").Substring(0, passLength - 1);
                // The first four hash bytes drive the symbol choice, the symbol position and the
                // substitute letter, so the same value always gives the same password.
                index = Math.Abs(BitConverter.ToInt32(hash, 0));
            }

            var initialAlphaIndex = index;
            var initialNonAlphaIndex = index;

            while (initialNonAlphaIndex > passLength)
            {
                initialNonAlphaIndex %= passLength;
            }

            while (initialAlphaIndex > NonAlphaChars.Length)
            {
                initialAlphaIndex %= NonAlphaChars.Length;
            }

            // Hex digits contain only the letters a to f; when every taken character is a digit,
            // one digit is replaced with a letter below.
            var hasLetter = password.Any(c => Char.IsLetter(c));
            
            if (!hasLetter)
            {
                var currentLetterIndex = index;
                var currentLetterPosition = initialNonAlphaIndex + 2; //Moves to next slot mid pass in order to avoid conflicts with NonAlphaChars inserted chars

                while (currentLetterIndex > Letters.Length)
                {
                    currentLetterIndex %= Letters.Length;
                }

                var currentLetter = Letters[currentLetterIndex];

                // Steps back until the position lies inside the string and differs from the point
                // where the symbol will be inserted.
                while (currentLetterPosition >= password.Length || currentLetterPosition == initialNonAlphaIndex)
                {
                    --currentLetterPosition;
                }

                // Replaces one character rather than inserting, so the length stays passLength - 1
                // until the symbol is added.
                password = password.Remove(currentLetterPosition, 1).Insert(currentLetterPosition, currentLetter.ToString());
            }

            // Inserting the symbol adds the last character, bringing the length to passLength.
            var passwordWithNonAlphaChar = password.Insert(initialNonAlphaIndex, NonAlphaChars[initialAlphaIndex]);

            return passwordWithNonAlphaChar;
        }

        /// <summary>
        /// Evaluated once when the type is initialised: every SourceSystem value that
        /// AutomacaoSource.IsValid accepts.
        /// </summary>
        private static readonly IEnumerable<SourceSystem> AutomacaoSources = Enum.GetValues(typeof(SourceSystem)).Cast<SourceSystem>().Where(x => AutomacaoSource.IsValid(x)).Select(x => x).ToArray();
          
        /// <summary>
        /// SourceSystem Names list
        /// </summary>
        public static IEnumerable<String> SourceNames = AutomacaoSources.Select(x => x.ToString().ToUpper());

        /// <summary>
        /// Compares against the enum's integer values, so an origin number not defined in
        /// SourceSystem simply returns false.
        /// </summary>
        public static Boolean IsFromAnyValidSource(Int32 value)
        {
            return AutomacaoSources.Any(e => (Int32)e == value);
        }

        /// <summary>
        /// Standard dispose pattern: a second call returns at once, and only scopes that were
        /// actually opened are disposed.
        /// </summary>
        private void Dispose(Boolean disposing)
        {
            if (_disposed)
            {
                return;
            }

            if (disposing)
            {
                //Clean up other Disposable objects
                if (_mideScope != null && _mideScope.IsValueCreated)
                {
                    _mideScope.Value.Dispose();
                }
                if (_tcsScope != null && _tcsScope.IsValueCreated)
                {
                    _tcsScope.Value.Dispose();
                }
            }

            _disposed = true;
        }

        /// <summary>
        /// Prefixes every audit entry with the issuer CNPJ, so it needs _autResponse and its
        /// EmissorData to be non-null.
        /// </summary>
        private void AuditLoggerAdapter(String message)
        {
            var logMessage = String.Format("Automacao Usuario - CNPJ: {0} - {1}", _autResponse.EmissorData.CNPJ, message);

            _logger.Audit(logMessage);
        }

        /// <summary>
        /// Client messages go to the address list stored on the issuer's solution; when the issuer
        /// has no solution or the solution has no address, the case is only audited and the
        /// collection is left unchanged, leaving SetupRecipients to rely on the CC addresses.
        /// </summary>
        private void FillWithSolucaoEmail(ICollection<string> recipients)
        {
            if (_autResponse.EmissorData.IdSolucao.HasValue)
            {
                var mide = _mideScope.Value.Context<MID6601>();

                var solucaoEmail = mide.MID_SOLUCAO.Where(s => s.ID_SOLUCAO == _autResponse.EmissorData.IdSolucao).Select(s => s.EMAIL).FirstOrDefault();

                if (!String.IsNullOrEmpty(solucaoEmail))
                {
                    var emails = solucaoEmail.Trim().Split(',');

                    for (var i = 0; i < emails.Length; ++i)
                    {
                        var email = emails[i];
                        recipients.Add(email);
                    }
                }
                else
                {                    
                    var message = String.Format("Emissor associado a uma solução ({0}) sem endereço de email definido", _autResponse.EmissorData.IdSolucao);
                    AuditLoggerAdapter(message);
                }
            }
            else
            {
                AuditLoggerAdapter("Emissor não foi associado a uma solução");
            }
        }

        /// <summary>
        /// Adds the global CC list from the MID parameter and then the issuer's own CC addresses;
        /// this runs for every message, so in a test environment it is the only source of
        /// recipients.
        /// </summary>
        private void FillWithCCEmail(ICollection<string> recipients)
        {
            var mide = _mideScope.Value.Context<MID6601>();

            var emailCC = mide.MIDParameterAs(EmailCCParameter, String.Empty);

            if (!String.IsNullOrEmpty(emailCC))
            {
                // RemoveEmptyEntries drops blanks such as those left by a trailing or doubled
                // comma.
                foreach (var email in emailCC.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    recipients.Add(email);
                }
            }
            else
            {
                AuditLoggerAdapter(String.Format("Parâmetro {0} não foi definido", EmailCCParameter));
            }
            //Custom CC per issuer settings
            foreach (var emailCcAutUsuarios in _autResponse.EmissorData.EmailCC)
            {
                recipients.Add(emailCcAutUsuarios);
            }
        }

        /// <summary>
        /// Builds the field map that MailDefinition replaces in the message body; any user type
        /// other than Client gets the portal URL.
        /// </summary>
        private ListDictionary SetupBodyTemplateFields(UsuarioTipo userTp, Boolean isTestEnvironment)
        {
            var dictionary = new ListDictionary();

            switch (userTp)
            {
                case UsuarioTipo.Client:
                    dictionary.Add("{url}", _clientUrl);
                    break;
                case UsuarioTipo.Portal:
                default:
                    dictionary.Add("{url}", _portalUrl);
                    break;
            }

            String environmentMessage = String.Empty;

            // In a test environment, the banner text and a red background are added so the message
            // is visibly marked as non-production.
            if (isTestEnvironment)
            {
                environmentMessage = "Esta mensagem foi gerada em um ambiente de teste";
                dictionary.Add("{environment-message-background-color}", "red");
            }

            dictionary.Add("{nome-fantasia}", _autResponse.EmissorData.NomeFantasia);
            dictionary.Add("{tipo-usuario}", userTp.ToString());
            dictionary.Add("{environment-message}", environmentMessage);

            return dictionary;
        }

        /// <summary>
        /// Collects the To addresses for one message type and fails if none are found.
        /// </summary>
        private String[] SetupRecipients(UsuarioTipo userTp, Boolean isTestEnvironment)
        {
            List<String> recipients = new List<string>();

            // Skipping issuer and solution addresses in a test environment means messages carrying
            // credentials reach only the CC recipients.
            if (!isTestEnvironment)
            {
                //Client recipients are defined by the solution email
                if (userTp == UsuarioTipo.Client)
                {
                    FillWithSolucaoEmail(recipients);
                }
                else //Portal recipients are defined by EMISSOR - EMAIL
                {
                    recipients.Add(_autResponse.EmissorData.Email);
                }
            }

            FillWithCCEmail(recipients);

            // This runs while the message sequence is being built, which RetryHandler does outside
            // its per-item try, so the DomainException leaves Execute without any retry.
            if (!recipients.Any())
            {
                throw new DomainException("Não foi possível definir destinatários para a mensagem");
            }

            return recipients.ToArray();
        }

        /// <summary>
        /// Returns one message listing every user of the given type, or null when there are none,
        /// which PrepareEmailMessages then filters out.
        /// </summary>
        private MailMessage CreateEMailMessage(UsuarioTipo userTp, IEnumerable<UsuarioExternalData> usersData, Boolean isTestEnvironment)
        {
            if (usersData == null)
            {
                return null;
            }

            var filteredData = usersData.Where(u => u.Tipo == userTp);

            if (filteredData.Any())
            {
                var mailDef = new System.Web.UI.WebControls.MailDefinition()
                {
                    IsBodyHtml = true,
                    From = EmailFromAddress,
                    Subject = String.Format("Bem vindo ao MID-e {0} - CNPJ: {1}", userTp, _autResponse.EmissorData.CNPJ)
                };

                var replacements = new Dictionary<String, String>();
                var userContents = new StringBuilder();
                var replacementFields = SetupBodyTemplateFields(userTp, isTestEnvironment);
                // Resolving recipients here means a type with no users never demands recipients
                // and cannot raise the no-recipient error.
                var recipients = SetupRecipients(userTp, isTestEnvironment);

                foreach (var user in filteredData)
                {
                    // The row template is read fresh on each pass so every user's row starts from
                    // the unreplaced placeholders.
                    var userTemplate = Resources.template_automacao_usuarios_tbl;

                    // The dictionary is shared across iterations and cleared at the end of each
                    // one; without the Clear, the second user's Add of the same key would throw
                    // ArgumentException.
                    replacements.Add("{username}", user.Nome);
                    replacements.Add("{senha}", user.Senha);

                    foreach (var key in replacements.Keys)
                    {
                        userTemplate = userTemplate.Replace(key, replacements[key]);
                    }
                    userContents.Append(userTemplate);
                    replacements.Clear();
                }

                var body = Resources.template_email__automacao_usuarios;
                // User rows are spliced in first, and MailDefinition then applies
                // replacementFields such as {url} to the combined body.
                body = body.Replace("{user-data}", userContents.ToString());

                // MailDefinition requires an owner control, so a bare Control is supplied; the
                // recipients are passed as one comma-separated To string.
                return mailDef.CreateMailMessage(String.Join(",", recipients), replacementFields, body, new System.Web.UI.Control());
            }

            return null;
        }

        /// <summary>
        /// Cria um novo usuário seguindo regras de negócio
        /// </summary>
        /// <param name="user">Propriedades do usuário</param>
        private void CreateMIDeUser(UsuarioExternalData user)
        {
            // Maximum timeout keeps a slow insert from being aborted by the default transaction
            // timeout.
            var options = new TransactionOptions
            {
                IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted,
                Timeout = TransactionManager.MaximumTimeout
            };

            // RequiresNew gives each user its own transaction, independent of any ambient one, so
            // a failed user rolls back alone and a retry reruns the whole insert.
            using (var insertTransaction = new TransactionScope(TransactionScopeOption.RequiresNew, options))
            using (var rules = new IntegracaoUsuarioRules(_logger))
            {
                rules.HandleUsuarioExternalData(user, _autResponse.EmissorData);
                // If HandleUsuarioExternalData throws, neither Complete runs and disposing the
                // scope rolls the insert back.
                rules.Complete();
                insertTransaction.Complete();
            }
        }

        private Boolean CheckUserAlreadyExists(String userName)
        {
            var context = _tcsScope.Value.Context<TCS0101_AUTORIZACAO>();

            // Matches the login name against the authorization database ignoring case, so names
            // differing only in case count as taken.
            return context.TCS_USUARIO_AUTENTICACAO.Any(x => x.NOME_AUTENTICACAO.Equals(userName, StringComparison.CurrentCultureIgnoreCase));
        }

        /// <summary>
        /// Builds a fresh SMTP client from the configured server row; Execute disposes it after
        /// each send.
        /// </summary>
        private SmtpClient InitializeSmtpClient()
        {
            // Read-only lookup, so AsNoTracking avoids attaching the row to the context.
            var automacaoUsuarioServidor = _mideScope.Value.Context<MID6601>().MID_SERVIDOR.AsNoTracking()
                .FirstOrDefault(x => x.ID_SERVIDOR == SMTPAutomacaoUsuarioId);

            if (automacaoUsuarioServidor == null)
            {
                throw new InvalidOperationException("Configurações do servidor SMTP não foram encontradas");
            }
   
            // A null port falls back to 25.
            var smtp = new SmtpClient(automacaoUsuarioServidor.SMTP_HOST, automacaoUsuarioServidor.SMTP_PORTA ?? 25)
            {
                DeliveryMethod = SmtpDeliveryMethod.Network,
                EnableSsl = automacaoUsuarioServidor.SMTP_INDICA_SSL,
                UseDefaultCredentials = false
            };

            // Credentials are attached only when the server row says they are required; otherwise
            // the client sends without any.
            if (automacaoUsuarioServidor.SMTP_INDICA_CREDENCIAL)
            {
                smtp.Credentials = new System.Net.NetworkCredential(automacaoUsuarioServidor.SMTP_USUARIO, automacaoUsuarioServidor.SMTP_SENHA_USUARIO);
            }

            // Servidor SSL tem certificado auto-assinado e Mono .NET recusando a conexão
            if (automacaoUsuarioServidor.SMTP_INDICA_SSL)
            {
                System.Net.ServicePointManager.ServerCertificateValidationCallback = delegate(Object s, System.Security.Cryptography.X509Certificates.X509Certificate cert, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors ssl) { return true; };
            }

            return smtp;
        }

        private IEnumerable<MailMessage> PrepareEmailMessages(IEnumerable<UsuarioExternalData> usersData)
        {
            // A null or empty user list yields no messages and opens no database scope.
            var shouldExec = usersData != null && usersData.Any();

            if (!shouldExec)
            {
                return Enumerable.Empty<MailMessage>();
            }

            // A missing parameter counts as false, so production behaviour is the default.
            var isTestEnvironment = _mideScope.Value.Context<MID6601>().MIDParameterAs(TestEnvironmentParameter, false);

            if (isTestEnvironment)
            {
                // Looks up the application whose UID the constructor set, to derive the test URLs
                // from its registered address.
                var app = _tcsScope.Value.Context<TCS0101_AUTORIZACAO>().TCS_APLICACAO.FirstOrDefault(x => x.UID_APLICACAO == _beltaroERPUXApp);

                if (app == null)
                {
                    throw new InvalidOperationException(String.Format("UId {0} de aplicação não encontrada", _beltaroERPUXApp));
                }

                // Only scheme and authority are kept: an application URL ending in a path such as
                // /erp/login becomes the same host with /portal and /service appended; new Uri
                // throws when the stored URL is not absolute.
                var uri = new Uri(app.URL);
                _portalUrl = String.Format("{0}://{1}/portal", uri.Scheme, uri.Authority);
                _clientUrl = String.Format("{0}://{1}/service", uri.Scheme, uri.Authority);
            }

            var messages = new List<MailMessage>();

            // Portal message is built and added before the client one, which fixes the sending
            // order.
            var portalMessage = CreateEMailMessage(UsuarioTipo.Portal, usersData, isTestEnvironment);
            messages.Add(portalMessage);

            var clientMessage = CreateEMailMessage(UsuarioTipo.Client, usersData, isTestEnvironment);
            messages.Add(clientMessage);

            // Drops the null entry left for a user type that had no users.
            return messages.Where(m => m != null);
        }

        /// <summary>
        /// Returns the next number for a login pattern, based on the issuer's existing automation
        /// users returned by a stored query for its CNPJ.
        /// </summary>
        private Int32 DefineUserNextSequence(String userNamePatern)
        {
            var mide = _mideScope.Value.Context<MID6601>();
            var storedResult = mide.FromStoredQuery<TCS_USUARIO>("LX_TCS.CONS_CNPJ_USUARIO_AUTOMACAO", new { cnpj = _autResponse.EmissorData.CNPJ });
            var usernames = storedResult.Select(r => r.NOME_USUARIO);
            var sequence = 0;

            if (usernames.Any())
            {
                // Ordering is by string, so it matches numeric order only because suffixes are
                // zero-padded to three digits: with .portal.009 and .portal.010, the latter sorts
                // first.
                var lastName = usernames.Where(x => x.Contains(userNamePatern)).OrderByDescending(x => x).FirstOrDefault();
                // No name containing the pattern yields the placeholder, whose digits parse to 0,
                // so numbering starts at 1.
                lastName = String.IsNullOrEmpty(lastName) ? ".000" : lastName;
                var matched = System.Text.RegularExpressions.Regex.Match(lastName, @"\d+$").Value;
                // A name without trailing digits falls back to 100, giving 101; with .portal.007
                // as the highest match, the result is 8.
                if (!Int32.TryParse(matched, out sequence))
                {
                    sequence = 100;
                }
            }

            // When the issuer has no automation users at all, the sequence is 0 and the result is
            // 1.
            return sequence + 1;
        }

        /// <summary>
        /// Builds the list of users to create; any failure, including database errors, is wrapped
        /// in AutomacaoUsuarioNotCreatedException with the issuer CNPJ.
        /// </summary>
        private IEnumerable<UsuarioExternalData> SetupUsersData(Int32 portalUsersToCreate, Int32 clientUsersToCreate)
        {
            try
            {
                var mide = _mideScope.Value.Context<MID6601>();
                var maxPortal = mide.MIDParameterAs(MaxPortalUsersParameter, 20);
                var maxClient = mide.MIDParameterAs(MaxClientUsersParameter, 1);

                //Respects max number of users per app
                portalUsersToCreate = portalUsersToCreate > maxPortal ? maxPortal : portalUsersToCreate;
                clientUsersToCreate = clientUsersToCreate > maxClient ? maxClient : clientUsersToCreate;

                // Initial list capacity only; the list may end up smaller when names already
                // exist.
                var userQuantity = portalUsersToCreate + clientUsersToCreate;

                var users = new List<UsuarioExternalData>(userQuantity);

                // Read once and then incremented locally: starting at 5 with 3 requested, names
                // 005, 006 and 007 are checked.
                var portalUserSequence = DefineUserNextSequence(".portal.");

                for (var i = 1; i <= portalUsersToCreate; ++i)
                {
                    var portalLoginName = String.Format("{0}.portal.{1}", _autResponse.EmissorData.CNPJ, portalUserSequence.ToString("000"));
                    if (!CheckUserAlreadyExists(portalLoginName))
                    {
                        var portalUser = UsuarioExternalData.CreatePortalLogin(portalLoginName, _autResponse.EmissorData.CNPJ);
                        users.Add(portalUser);
                    }
                    else
                    {
                        AuditLoggerAdapter(String.Format("Usuário {0} não será criado. (Já existente)", portalLoginName));
                    }
                    // Advanced even when the name already exists, so a taken name is skipped
                    // rather than replaced by a later number.
                    ++portalUserSequence;
                }

                // The client login always uses the fixed suffix 001.
                var clientLoginName = String.Format("{0}.client.{1}", _autResponse.EmissorData.CNPJ, 1.ToString("000"));
                if (!CheckUserAlreadyExists(clientLoginName))
                {
                    var clientUser = UsuarioExternalData.CreateClientLogin(clientLoginName, _autResponse.EmissorData.CNPJ, _autResponse.EmissorData.GrupoEconomicoDesc);
                    users.Add(clientUser);
                }
                else
                {
                    AuditLoggerAdapter(String.Format("Usuário {0} não será criado. (Já existente)", clientLoginName));
                }

                return users;
            }
            catch(Exception ex)
            {
                throw new AutomacaoUsuarioNotCreatedException(_autResponse.EmissorData.CNPJ, ex);
            }
        }

        /// <summary>
        /// Runs onDataReady then onSucess for each retrieved item, retrying failed items up to
        /// retryAttempts times, and reports the exceptions of items that never succeeded through
        /// onRetryFail.
        /// </summary>
        private void RetryHandler<T>(Int32 retryAttempts,
                                     Func<IEnumerable<T>> onRetrieveData,
                                     Action<T> onDataReady,
                                     Action<T> onSucess,
                                     Action<Exception, Int32, T> onRetryAttemptFail,
                                     Action<AggregateException> onRetryFail,
                                     Boolean failOnFirstAttemptFailure = false,
                                     Func<Int32, TimeSpan> timeBetweenFailures = null)
        {
            // Without a data source or an action there is nothing to do, and no callback is
            // invoked.
            if (onRetrieveData == null || onDataReady == null)
            {
                return;
            }

            var exceptions = new List<Exception>();

            var currentItemIndex = 1;

            // Called once; an exception from the data source itself reaches the caller without any
            // retry.
            var data = onRetrieveData();

            foreach (var item in data)
            {
                // Marks where this item's exceptions begin in the shared list.
                var itemExceptionsStart = exceptions.Count;

                for (var attempt = 1; attempt <= retryAttempts; ++attempt)
                {
                    try
                    {
                        onDataReady(item);

                        // onSucess sits inside the try, so if it throws the attempt counts as
                        // failed and onDataReady runs again.
                        onSucess(item);

                        // A success discards only this item's earlier attempt errors, so the list
                        // ends up holding the errors of items that used every attempt.
                        exceptions.RemoveRange(itemExceptionsStart, exceptions.Count - itemExceptionsStart);
                        break;
                    }
                    catch (Exception ex)
                    {
                        exceptions.Add(ex);

                        try
                        {
                            if (onRetryAttemptFail != null)
                            {
                                onRetryAttemptFail(ex, attempt, item);
                            }

                            //Implements backoff strategy
                            var sleep = timeBetweenFailures != null ? timeBetweenFailures(attempt) : TimeSpan.FromMilliseconds(100);

                            // The pause also follows the final failed attempt; with Execute's
                            // strategy the pauses are 81, 324 and 729 ms.
                            Thread.Sleep(sleep);
                        }
                        catch (Exception onRetryException)
                        {
                            //Ignore exception so that retry flow does not stop
                            _logger.Error(onRetryException);
                        }
                    }
                }

                // Only the first item can stop the run early, and only when
                // failOnFirstAttemptFailure is set; later failures keep the loop going.
                if (exceptions.Any() && onRetryFail != null)
                {
                    if (currentItemIndex == 1 && failOnFirstAttemptFailure)
                    {
                        onRetryFail(new AggregateException(exceptions));
                        return;
                    }
                }

                ++currentItemIndex;
            }

            //Ultimate fail
            if (exceptions.Any() && onRetryFail != null)
            {
                // All exhausted items' exceptions are reported together; if onRetryFail throws, as
                // Execute's callbacks do, the exception propagates to the caller.
                onRetryFail(new AggregateException(exceptions));
            }
        }

        /// <summary>
        /// Sets production URLs and a default application UID, and prepares the database scopes
        /// without opening them.
        /// </summary>
        public AutomacaoUsuarioHandler(IAutomacaoUsuarioResponse autResponse, ILogger logger)
        {
            _autResponse = autResponse;
            _clientUrl = ProducaoUrlMideClient;
            _portalUrl = ProducaoUrlMIdePortal;
            _beltaroERPUXApp = Guid.Parse("C5517A5F-4008-4F10-B58C-4BAF7C94B5A6");
            // A null logger is replaced so later calls need no null checks.
            _logger = logger == null ? new NullLogger() : logger;
            _mideScope = new Lazy<IDBScope>(() => DBScope.Begin<MID6601>(System.Data.IsolationLevel.ReadCommitted));
            _tcsScope = new Lazy<IDBScope>(() => DBScope.Begin<TCS0101_AUTORIZACAO>(System.Data.IsolationLevel.ReadCommitted));
        }

        /// <summary>
        /// User Automation Flow
        /// 1. Filters by valid data source that requested the operation
        /// 2. Generates users to be inserted
        /// 3. Insert user data into the tables of TCSAUTORIZACAO, TCSUSUARIO and MID
        /// 4. Generate email
        /// 5. Sends email
        /// </summary>
        /// <param name="portalUsersQuantity">Numero de usuários a serem criados no portal</param>
        /// <param name="clientUsersQuantity">Numero de usuários a serem criados na api</param>
        public void Execute(Int32 portalUsersQuantity = 1, Int32 clientUsersQuantity = 1)
        {
            // A disposed handler has closed its scopes, so running again is refused.
            if (_disposed)
            {
                throw new ObjectDisposedException(GetType().Name);
            }

            AuditLoggerAdapter("Iniciando");

            // Both sequences are lazy, and the message builder reads users.Value, so
            // SetupUsersData runs once and the email carries the same names and passwords that
            // were persisted.
            var users = new Lazy<IEnumerable<UsuarioExternalData>>(() => SetupUsersData(portalUsersQuantity, clientUsersQuantity));
            var emailMessages = new Lazy<IEnumerable<MailMessage>>(() => PrepareEmailMessages(users.Value));
            
            // Pause grows with the square of the attempt: (1 × 9)² = 81 ms, (2 × 9)² = 324 ms, (3
            // × 9)² = 729 ms.
            Func<Int32, TimeSpan> backOffStrategy = attempt => TimeSpan.FromMilliseconds(Math.Pow(attempt * 9, 2));

            // Runs only when issuer data exists and its origin is one of the accepted source
            // systems.
            var shouldRun = _autResponse != null && _autResponse.EmissorData != null && IsFromAnyValidSource((Int32)_autResponse.EmissorData.Origem);

            if (shouldRun)
            {
                const Int32 retryAttempts = 3;

                // Users are created first; because this failure callback throws, a user that fails
                // three times ends Execute before any email is sent, while users already committed
                // stay in place.
                RetryHandler(
                    retryAttempts,
                    () => users.Value,
                    (UsuarioExternalData user) =>
                    {
                        CreateMIDeUser(user);
                    },
                    (user) =>
                    {
                        AuditLoggerAdapter(String.Format("Usuário {0} criado: {1}", user.Tipo, user.Nome));
                    },
                    (ex, retryAttempt, user) =>
                    {
                        AuditLoggerAdapter(String.Format("Falha ao tentar criar usuário {0} - Tentativa #{1}", user.Nome, retryAttempt));
                    },
                    (ex) =>
                    {
                        _logger.Error(ex);
                        throw new AutomacaoUsuarioNotCreatedException(_autResponse.EmissorData.CNPJ, ex);

                    },
                    timeBetweenFailures: backOffStrategy
                );

                // Emails are prepared only here, after user creation has finished, because
                // emailMessages is first evaluated inside this call.
                RetryHandler(
                    retryAttempts,
                    () => emailMessages.Value,
                    (message) =>
                    {
                        // A new SMTP client is created and disposed for every attempt, so each
                        // retry reads the server settings again.
                        using (var smtp = InitializeSmtpClient())
                        {
                            smtp.Send(message);
                        }
                    },
                    (message) =>
                    {
                        AuditLoggerAdapter(String.Format("Email enviado: {0}", message.Subject));
                    },
                    (ex, retryAttempt, message) =>
                    {
                        AuditLoggerAdapter(String.Format("Falha ao enviar email: {0} - Tentativa #{1}", message.Subject, retryAttempt));
                    },
                    (ex) =>
                    {
                        _logger.Error(ex);
                        // Flatten unwraps nested aggregates so the thrown exception lists the send
                        // failures directly.
                        throw new AutomacaoEmailLoginNotSendException(_autResponse.EmissorData.CNPJ, ex.Flatten());

                    },
                    timeBetweenFailures: backOffStrategy
                );
            }
            else
            {
                // Nothing is created or sent; the case is only logged at debug level.
                _logger.Debug("Não foi possível executar automação de usuários com base nos dados do emissor");
            }

            // Reached only when neither step has thrown.
            AuditLoggerAdapter("Finalizado");
        }

        /// <summary>
        /// Public dispose entry point; there is no finalizer, so SuppressFinalize has nothing to
        /// skip.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
