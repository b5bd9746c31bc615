/*
 * Sends authenticated HTTP requests to the server whose URL and token sit in the shared
 * Dados_Autorizacao. Authenticate downloads an RSA public key, encrypts the stored user name and
 * password, posts them, and turns the reply into five name/value pairs through Authentication,
 * optionally saving them with ComunicacoesBLL. ExecutaHttp reuses the stored pairs, authenticating
 * when they are absent or unreadable, sends them as headers, and retries after clearing the token
 * when a token error code comes back. Authenticate and ExecutaHttp load the dadosAutenticacao
 * field before any private helper reads it. ExecutaHttpSAP is a separate Basic-authentication path
 * with no retries.
 */
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Common;
using Beltaro.MIDe.Client.Core.Tools;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Security.Authentication;
using System.Security.Cryptography;
using System.Text;
using System.Net.Http;
using Beltaro.Tools;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.MIDe.Client.Core.Common.Exceptions;
using Beltaro.MIDe.Client.Core.BLL.Common;
using System.Text.Json;

namespace Beltaro.MIDe.Client.Core.BLL.Infrastructure
{
    public class Comunicacao
    {

        #region Atributos

        /// <summary>
        /// Used only to format elapsed time from a start DateTime.
        /// </summary>
        InfrastructureUtil _proxyutil = new InfrastructureUtil();
        /// <summary>
        /// Written only when Authenticate succeeds, so it keeps its previous value or stays empty
        /// after a failure.
        /// </summary>
        string _Tempo_Autenticacao = "";

        private readonly ComunicacoesBLL _comunicacoesBLL;
        /// <summary>
        /// The caller's object: ExecutaHttp reads its URL and token and sets Token_Autorizacao to
        /// null on a token error, and the caller sees that change.
        /// </summary>
        private readonly Dados_Autorizacao _dadosautorizacao;
        private readonly ClientCoreDBContext _db;
        private readonly ILoggerAdapter _logger;
        private readonly Erros _msgErros;
        /// <summary>
        /// Reset to null on every ExecutaHttp attempt and filled only by a non-GET request made
        /// with GetHeaders true.
        /// </summary>
        private WebHeaderCollection _myWebHeaderCollection;

        /// <summary>
        /// Neither GetPublicKey nor GenerateAuthenticationPayload checks this for null, so it must
        /// be set first, by DadosAutenticacao or ConfiguraProxy.
        /// </summary>
        Dados_Autenticacao dadosAutenticacao;

        #endregion

        #region Construtor

        public Comunicacao(Dados_Autorizacao dadosAutorizacao, ClientCoreDBContext db, ILoggerAdapter logger)
        {
            _db = db;
            _dadosautorizacao = dadosAutorizacao;
            _logger = logger;
            _msgErros = new Erros(db);
            _comunicacoesBLL = new ComunicacoesBLL(db);
        }

        #endregion

        #region Propriedades

        /// <summary>
        /// Total stopwatch time since ExecutaHttp began, rewritten after every attempt, so after a
        /// retry it covers all attempts.
        /// </summary>
        public string CommunicationTime { get; private set; }
        /// <summary>
        /// Grows with each call and is never cleared in this class.
        /// </summary>
        public string Tempo_Autorizacao { get; set; } = "";

        /// <summary>
        /// Recupera o Cabeçalho HTTP
        /// </summary>
        public WebHeaderCollection MyWebHeaderCollection
        {
            get
            {
                return _myWebHeaderCollection;
            }
        }

        /// <summary>
        /// Recupera o Tempo gasto para autenticar
        /// </summary>
        public string Tempo_Autenticacao
        {
            get
            {
                return _Tempo_Autenticacao;
            }
        }

        #endregion

        #region Metodos Private

        /// <summary>
        /// Returns the given data unchanged when it is not null; otherwise it loads it from the
        /// database and throws with the configured error text if none is stored.
        /// </summary>
        private Dados_Autenticacao DadosAutenticacao(Dados_Autenticacao dadosAutenticacao)
        {
            if (dadosAutenticacao != null)
            {
                return dadosAutenticacao;
            }

            var autenticacaoBLL = new AutenticacaoBLL(_db);
            dadosAutenticacao = autenticacaoBLL.BuscaDadosAutenticacao();
            if (dadosAutenticacao == null)
            {
                throw new Exception(_msgErros.RetornaErro(CodErro.DadosAutorizacaoNaoExistem).xMotivo);
            }

            return dadosAutenticacao;
        }

        /// <summary>
        /// A match with runAgain true raises ExpiredTokenException, which ExecutaHttp catches to
        /// re-authenticate; with runAgain false it raises a plain Exception carrying the response
        /// text.
        /// </summary>
        private void EnsureTokenIsValid(string content, bool runAgain)
        {
            ValidateErrorToken(content, "ERRAUT003", runAgain);
            ValidateErrorToken(content, "ERRAUT004", runAgain);
        }

        /// <summary>
        /// Any of the five codes raises InvalidUsernamePasswordException, and it also sets the
        /// invalid-credentials flag in configuration when the database is ready.
        /// </summary>
        private void EnsureUserIsValid(string content, bool databaseIsReady)
        {
            ValidateErrorAuthentication(content, "ERRAUT005", databaseIsReady);
            ValidateErrorAuthentication(content, "ERRAUT006", databaseIsReady);
            ValidateErrorAuthentication(content, "ERRAUT007", databaseIsReady);
            ValidateErrorAuthentication(content, "ERRAUT008", databaseIsReady);
            ValidateErrorAuthentication(content, "ERRAUT011", databaseIsReady);
        }

        private string GenerateAuthenticationPayload(string publicKey, bool databaseIsReady)
        {
            if (!string.IsNullOrWhiteSpace(dadosAutenticacao.AuthenticationPayload))
            {
                return dadosAutenticacao.AuthenticationPayload;
            }


            var authenticationUserNamePassworrd = "{ \"UserName\":\"" + dadosAutenticacao.UserName + "\",\"Password\":\"" + dadosAutenticacao.Password + "\" }";

            var rsa = RSA.Create(2048);
            // publicKey must be base64 of a PKCS#1 RSAPublicKey, and the imported key replaces the
            // 2048-bit key just created. With a 2048-bit key, OAEP SHA-256 accepts at most 256 -
            // 2*32 - 2 = 190 plaintext bytes, so a longer credential JSON makes Encrypt throw.
            rsa.ImportRSAPublicKey(Convert.FromBase64String(publicKey), out _);
            var authenticationPayload = Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(authenticationUserNamePassworrd), RSAEncryptionPadding.OaepSHA256));

            // The variable is reused to hold the final body, {"AuthenticationPayload":"<base64>"}.
            authenticationUserNamePassworrd = "{ \"AuthenticationPayload\":\"" + authenticationPayload + "\" }";

            // Saving the key and payload lets the next Authenticate skip the key download and the
            // encryption.
            if (databaseIsReady)
            {
                var autenticacaoBLL = new AutenticacaoBLL(_db);
                var autenticacao = autenticacaoBLL.GetFirstAutenticacao();
                autenticacao.PublicKey = publicKey;
                autenticacao.AuthenticationPayload = authenticationUserNamePassworrd;
                autenticacaoBLL.SaveAuthentication(autenticacao);
            }

            return authenticationUserNamePassworrd;
        }

        /// <summary>
        /// Returns the cached key when one exists. Otherwise url is joined by plain concatenation,
        /// so it must already end with its trailing slash.
        /// </summary>
        private string GetPublicKey(string url, MyWebClient_Novo webClient)
        {
            if (!string.IsNullOrWhiteSpace(dadosAutenticacao.PublicKey))
            {
                return dadosAutenticacao.PublicKey;
            }

            try
            {
                var publicKeyUrl = url + "services/getpublickey";
                ServicePointManager.FindServicePoint(new Uri(publicKeyUrl));

                var publicKeyJson = webClient.DownloadString(publicKeyUrl);
                if (string.IsNullOrEmpty(publicKeyJson))
                {
                    throw new AuthenticationException("api não retornou publicKey");
                }

                // The first property of the root object must be named publicKey; any other name
                // throws, with the whole response as the message.
                var publicKeyJsonDocument = JsonDocument.Parse(publicKeyJson).RootElement.EnumerateObject().First();
                if (publicKeyJsonDocument.Name != "publicKey")
                {
                    throw new AuthenticationException(publicKeyJson);
                }

                return publicKeyJsonDocument.Value.ToString();
            }
            catch (Exception excep)
            {
                // Logs the failure and rethrows it with its stack, and Authenticate then logs it
                // again.
                _logger.LogAsError(excep, "Erro inesperado", "GetPublicKey");
                throw;
            }
        }

        /// <summary>
        /// The flag is true when the caller must authenticate: the token is blank or fails to
        /// deserialize. Otherwise the flag is false and the parsed list is returned.
        /// </summary>
        private (bool, List<Dictionary<string, string>>) GetToken()
        {
            if (string.IsNullOrWhiteSpace(_dadosautorizacao.Token_Autorizacao))
            {
                return (true, null);
            }

            try
            {
                var tokenJson = (List<Dictionary<string, string>>)JsonSerializer.Deserialize(_dadosautorizacao.Token_Autorizacao, typeof(List<Dictionary<string, string>>));
                return (false, tokenJson);
            }
            catch (Exception excep)
            {
                _logger.LogAsError(excep, "Erro inesperado", "GetToken");
                return (true, null);
            }
        }

        /// <summary>
        /// Persists the flag in configuration: EnsureUserIsValid sets it to true, and every
        /// successful ExecutaHttp sets it back to false.
        /// </summary>
        private void Marca_Usuario_Senha_Invalidos(bool bInvalido)
        {
            var configuracoesBLL = new configuracoesBLL(_db);
            var configOffline = configuracoesBLL.GetConfiguracoesDTO();
            configOffline.UsuarioSenhaInvalidos = bInvalido;
            configuracoesBLL.UpdateConfiguracoesDTO(configOffline);
        }

        private void ValidateErrorAuthentication(string content, string errorAuthentication, bool databaseIsReady)
        {
            if (!content.Contains(errorAuthentication))
            {
                return;
            }

            if (databaseIsReady)
            {
                Marca_Usuario_Senha_Invalidos(true);
            }

            throw new InvalidUsernamePasswordException(content);
        }

        /// <summary>
        /// This is a plain substring search, so a code anywhere in the body counts as a match.
        /// </summary>
        private void ValidateErrorToken(string content, string errorToken, bool runAgain)
        {
            if (!content.Contains(errorToken))
            {
                return;
            }
            else if (runAgain)
            {
                throw new ExpiredTokenException(content);
            }
            else
            {
                throw new Exception(content);
            }
        }

        #endregion

        #region Metodos Publicos

        public List<Dictionary<string, string>> Authenticate(Dados_Autenticacao dados_Autenticacao, string url, bool databaseIsReady = true)
        {
            var tempoi = DateTime.Now;
            dadosAutenticacao = DadosAutenticacao(dados_Autenticacao);

            // 10 * 1000 gives a 10-second request timeout; a null proxy makes WebClient connect
            // directly.
            var webClient = new MyWebClient_Novo
            {
                timeOut = 10 * 1000,
                Proxy = (WebProxy)ConfiguraProxy(dadosAutenticacao)
            };

            string authenticationUrl = null;

            try
            {
                // This setting is process-wide, so it affects every connection the process opens,
                // not only this client.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12 | SecurityProtocolType.Tls13;

                // Obtendo chave pública
                var publicKey = GetPublicKey(url, webClient);

                // Criando autenticacao criptografada
                var authenticationPayload = GenerateAuthenticationPayload(publicKey, databaseIsReady);

                // Realizando Autenticação
                authenticationUrl = url + "auth/authentication";
                ServicePointManager.FindServicePoint(new Uri(authenticationUrl));

                webClient.Encoding = Encoding.UTF8;
                webClient.Headers[HttpRequestHeader.ContentType] = "application/json";
                // UploadString sends a POST. An HTTP error status raises WebException, which the
                // first catch handles.
                var authJsonResponse = webClient.UploadString(authenticationUrl, authenticationPayload);

                // The application id from settings becomes the fifth pair, sent later as a header.
                var applicationId = Tools.ApplicationSettings.ConfigurationAppSettings.CommunicationOptions.ApplicationId;
                var authentication = Authentication.InitializeFromResponseJson(authJsonResponse, applicationId);

                // Salvando chaves
                var jsonString = JsonSerializer.Serialize(authentication.AuthenticateJsonResult, typeof(List<Dictionary<string, string>>), new JsonSerializerOptions
                {
                    IgnoreNullValues = true
                });
                // The token is saved under this url but is not copied into _dadosautorizacao, so
                // ExecutaHttp authenticates again on its next call unless the token is put there,
                // as RetornaDadosComunicacao does from the stored record.
                if (databaseIsReady)
                {
                    _comunicacoesBLL.Salva_Token(url, jsonString);
                }

                _Tempo_Autenticacao = _proxyutil.Tempo_Processamento(tempoi);
                return authentication.AuthenticateJsonResult;
            }
            catch (WebException excep)
            {
                // The error body is checked for credential codes. A match throws
                // InvalidUsernamePasswordException, which the sibling catch below does not handle;
                // otherwise the original WebException is rethrown.
                var content = InfrastructureUtil.TrataErro(excep);
                EnsureUserIsValid(content, databaseIsReady);
                throw;
            }
            catch (Exception excep)
            {
                // Covers every other failure, including key-download and parsing errors, which are
                // logged at information level and rethrown unchanged.
                _logger.LogAsInformation("Falha na autenticação. " + authenticationUrl + " Exception: O Client não conseguiu se conectar ao Fiscal Flow: " + excep.Message + " Verifique a conexão com a internet.", "Authenticate");
                throw;
            }
        }

        /// <summary>
        /// A non-null argument replaces the dadosAutenticacao field. With null, the field from an
        /// earlier call is used, and it must not be null. The method returns null when no proxy is
        /// used.
        /// </summary>
        public WebProxy ConfiguraProxy(Dados_Autenticacao dados_Autenticacao)
        {
            WebProxy myproxy = null;

            if (dados_Autenticacao != null)
            {
                dadosAutenticacao = dados_Autenticacao;
            }

            if (!dadosAutenticacao.ProxyUtiliza)
                return myproxy;

            // With a port, the proxy is built from host plus port; without one, ProxyServidor is
            // used as the whole address.
            if (!dadosAutenticacao.ProxyPorta.IsNullOrEmpty())
            {
                myproxy = new WebProxy(dadosAutenticacao.ProxyServidor, dadosAutenticacao.ProxyPorta.Value);
            }
            else
            {
                myproxy = new WebProxy(dadosAutenticacao.ProxyServidor);
            }

            // User and password must both be set to use explicit credentials, and the domain may
            // be null; otherwise the process's default credentials are sent.
            if (!dadosAutenticacao.ProxyUsuario.IsNullOrEmpty() && !dadosAutenticacao.ProxySenhaUsuario.IsNullOrEmpty())
            {
                myproxy.Credentials = new NetworkCredential(dadosAutenticacao.ProxyUsuario, dadosAutenticacao.ProxySenhaUsuario, dadosAutenticacao.ProxyDominioUsuario);
            }
            else
            {
                myproxy.Credentials = CredentialCache.DefaultCredentials;
            }

            return (myproxy);
        }

        /// <summary>
        /// Each loop pass reloads the authentication data, gets or creates the token pairs, and
        /// sends one request. Example: on the first attempt a body containing ERRAUT003 throws
        /// ExpiredTokenException, the token is cleared and the loop authenticates again. If the
        /// second body has the code again, iTentativas is 2, so a plain Exception ends the call.
        /// </summary>
        public string ExecutaHttp(TipoHttp t, string api, string conteudo, string contentType, int timeOut = 0, bool GetHeaders = false)
        {
            var stopWatch = new Stopwatch();
            stopWatch.Start();

            var url = _dadosautorizacao.sURL_Autorizacao;

            var tempoi = DateTime.Now;
            var iTentativas = 0;
            var result = "";

            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12 | SecurityProtocolType.Tls13;

            // Becomes false only after a token error found in a successful response, and decides
            // how a token code in a WebException body is treated.
            var runAgain = true;
            while (true)
            {
                iTentativas++;

                // Passing null always reloads from the database, so a retry sees the key and
                // payload that the previous Authenticate saved.
                dadosAutenticacao = DadosAutenticacao(null);

                (var notAuthenticated, var authsv) = GetToken();
                if (notAuthenticated)
                {
                    // This runs outside the try, so failures here, including
                    // InvalidUsernamePasswordException, leave the method directly and skip the
                    // finally timing.
                    authsv = Authenticate(null, url);
                }

                try
                {
                    var webClient = new MyWebClient_Novo();
                    // timeOut is in seconds. With 0 the request keeps the WebClient default,
                    // because MyWebClient_Novo only applies positive values.
                    if (timeOut != 0)
                    {
                        webClient.timeOut = timeOut * 1000;
                    }
                    webClient.Proxy = (WebProxy)ConfiguraProxy(dadosAutenticacao);

                    var completeUrl = url + api;
                    ServicePointManager.FindServicePoint(new Uri(completeUrl));
                    ServicePointManager.Expect100Continue = false;

                    if (t != TipoHttp.GET)
                    {
                        webClient.Headers[HttpRequestHeader.ContentType] = contentType;
                    }
                    // Needs at least five pairs, and Values.Last() of a one-pair dictionary is its
                    // only value. For a fresh login the order is CurrentCompany,
                    // AuthorizationToken, CurrentUser, AccessGroup and Application.
                    webClient.Headers.Add(authsv[0].Keys.First(), authsv[0].Values.Last());
                    webClient.Headers.Add(authsv[1].Keys.First(), authsv[1].Values.Last());
                    webClient.Headers.Add(authsv[2].Keys.First(), authsv[2].Values.Last());
                    webClient.Headers.Add(authsv[3].Keys.First(), authsv[3].Values.Last());
                    webClient.Headers.Add(authsv[4].Keys.First(), authsv[4].Values.Last());

                    webClient.Encoding = new UTF8Encoding();

                    // Restarting the clock here makes Tempo_Autorizacao measure only this
                    // attempt's request, not the login before it.
                    tempoi = DateTime.Now;

                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12 | SecurityProtocolType.Tls13;
                    _myWebHeaderCollection = null;
                    // For GET, conteudo is appended to the URL and contentType is not used.
                    if (t == TipoHttp.GET)
                    {
                        result = webClient.DownloadString(completeUrl + conteudo);
                    }
                    else
                    {
                        // UploadString without a method name sends POST for every non-GET TipoHttp
                        // value.
                        result = webClient.UploadString(completeUrl, conteudo);
                        if (GetHeaders)
                        {
                            _myWebHeaderCollection = webClient.ResponseHeaders;
                        }
                    }
                    // Token codes can also arrive in a successful body, and only the first attempt
                    // may retry on them.
                    EnsureTokenIsValid(result, iTentativas == 1);
                    Marca_Usuario_Senha_Invalidos(false);
                    break;
                }
                catch (ExpiredTokenException)
                {
                    // Prevents a later token code in a WebException body from triggering yet
                    // another retry.
                    runAgain = false;
                    _logger.LogAsInformation("result", result);
                    _dadosautorizacao.Token_Autorizacao = null;
                    continue;
                }
                catch (WebException ex)
                {
                    var content = InfrastructureUtil.TrataErro(ex);
                    try
                    {
                        EnsureTokenIsValid(content, runAgain);
                        // A WebException without a token code fails the call with the server's text,
                        // which callers look into (e.g. cStat:M0001 in GetEmissoresVinculadosAoCnpj).
                        throw new Exception(content);
                    }
                    catch (ExpiredTokenException)
                    {
                        // Clearing the token makes GetToken report not authenticated on the next
                        // pass, which forces a new login.
                        _dadosautorizacao.Token_Autorizacao = null;
                        continue;
                    }
                }
                catch (Exception ex)
                {
                    // Only the message is kept; the original exception type and stack are lost to
                    // callers.
                    _logger.LogAsError(ex, "Erro inesperado", "ExecutaHttp");
                    throw new Exception(ex.Message);
                }
                finally
                {
                    // Runs on every attempt, including those ended by continue.
                    CommunicationTime = stopWatch.Elapsed.Duration().ToString();
                    // Example: the first attempt turns "" into "t1", and a second attempt makes it
                    // "t1 | 2 =t2".
                    Tempo_Autorizacao = Tempo_Autorizacao + (Tempo_Autorizacao.IsNullOrEmpty() ? "" : string.Format(" | {0} =", iTentativas)) + _proxyutil.Tempo_Processamento(tempoi);
                }
            }
            return result;
        }

        /// <summary>
        /// Sends one request with Basic authorization built from UsuarioSenha in the form
        /// user|password. Any failure is collected as text and thrown as a plain Exception after
        /// the timing is recorded.
        /// </summary>
        public string ExecutaHttpSAP(TipoHttp t, string API, string Complemento, string conteudo, string contentType, string UsuarioSenha)
        {
            var tempoi = DateTime.Now;

            var result = "";
            var erroRetorno = "";
            string usuario = "";
            string senha = "";

            try
            {
                // "u|p" gives user u and password p; "u" alone throws on index 1, which the empty
                // catch swallows, so the password stays ""; for "a|b|c" the password is "b".
                var usuarioSenha = UsuarioSenha.Split('|');
                usuario = usuarioSenha[0];
                senha = usuarioSenha[1];
            }
            catch
            {
            }

            try
            {
                _logger.LogAsInformation("URL=" + API + " Conteudo=" + conteudo, "ExecutaHttpSAP");

                var webClient = new WebClient();

                ServicePointManager.FindServicePoint(new Uri(API));
                ServicePointManager.Expect100Continue = false;
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12 | SecurityProtocolType.Tls13;

                webClient.Headers.Add("cache-control", "no-cache");
                // The credential bytes use Encoding.Default, not UTF-8, so characters outside
                // ASCII may encode differently on other machines.
                webClient.Headers.Add("authorization", "Basic " + Convert.ToBase64String(Encoding.Default.GetBytes(usuario + ":" + senha)));

                if (t != TipoHttp.GET)
                {
                    webClient.Headers[HttpRequestHeader.ContentType] = contentType;
                }
                webClient.Encoding = new UTF8Encoding();

                // GET appends conteudo to API and ignores Complemento; the other methods post to
                // API plus Complemento.
                if (t == TipoHttp.GET)
                {
                    result = webClient.DownloadString(API + conteudo);
                }
                else if (t == TipoHttp.DELETE)
                {
                    result = webClient.UploadString(API + Complemento, "DELETE", conteudo);
                }
                else if (t == TipoHttp.PUT)
                {
                    result = webClient.UploadString(API + Complemento, "PUT", conteudo);
                }
                else
                {
                    // Any TipoHttp other than GET, DELETE or PUT is sent as POST.
                    result = webClient.UploadString(API + Complemento, conteudo);
                }
            }
            catch (WebException ex)
            {
                // A WebException yields the server's error text, which becomes the message thrown
                // below.
                erroRetorno = InfrastructureUtil.TrataErro(ex);
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado", "ExecutaHttpSAP");
                erroRetorno = ex.Message.ToString();
            }
            // Appended with no separator and recorded on both success and failure.
            Tempo_Autorizacao = Tempo_Autorizacao + _proxyutil.Tempo_Processamento(tempoi);

            if (!erroRetorno.IsNullOrEmpty())
            {
                throw new Exception(erroRetorno);
            }

            return (result);
        }

        /// <summary>
        /// Copies the first stored communication record's token and URL into the argument and
        /// returns null on success, or the URLComunicacaoNaoExiste error when no record exists.
        /// </summary>
        public RetornoPadrao RetornaDadosComunicacao(ref Dados_Autorizacao _dadosAutorizacao)
        {
            var c = _comunicacoesBLL.GetQuery().FirstOrDefault();
            if (c == null)
            {
                return (_msgErros.RetornaErro(CodErro.URLComunicacaoNaoExiste));
            }

            _dadosAutorizacao.Token_Autorizacao = c.token_autenticacao;
            _dadosAutorizacao.sURL_Autorizacao = c.URL;

            return (null);
        }

        #endregion
    }

    /// <summary>
    /// Sets a per-request timeout in milliseconds; zero or a negative value leaves the request's
    /// default timeout in place.
    /// </summary>
    public class MyWebClient_Novo : WebClient
    {
        public int timeOut { get; set; }

        protected override WebRequest GetWebRequest(Uri address)
        {
            var w = base.GetWebRequest(address);
            if (timeOut > 0)
            {
                w.Timeout = timeOut;
            }
            return (w);
        }
    }
}
