/*
 * Authenticates a user against a list of service URLs and sends authenticated GET and POST
 * requests that carry the resulting token as headers. GetHttp and PostHttp choose between the
 * default-timeout path and the custom-timeout path. Both paths run a retry loop: it takes a token
 * from Busca_Dados_Token, sends the request, and forces a fresh authentication on the next pass
 * when the reply carries ERRAUT003 or ERRAUT004. Busca_Dados_Token keeps a process-wide cache
 * keyed by user name and first URL, guarded by one lock, and calls Authenticatex only on a cache
 * miss or a forced refresh. Authenticatex tries each URL in turn, switches to an encrypted
 * endpoint when the principal issuer's stored settings ask for it, and records each outcome in the
 * database.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Common;
using Beltaro.Tools;

namespace Beltaro.MIDe.Client.Core.BLL.Infrastructure
{
    public class TokenAutorizacaox
    {
        /// <summary>
        /// Every cache lookup and every authentication in Busca_Dados_Token runs under this one
        /// lock, so concurrent callers cannot both add an entry for the same user at once.
        /// </summary>
        private static readonly object BuscaDados_Token = new object();
        /// <summary>
        /// Process-wide token cache. The shown code only ever adds entries, never removes them, and
        /// finds them by user name plus first URL.
        /// </summary>
        private static List<Dados_Token> lstDados_Token = new List<Dados_Token>();
        /// <summary>
        /// Tries each URL of dadosAutorizacao.url in order and stops at the first one that
        /// authenticates. It returns that reply's pairs with an extra Application pair appended. If
        /// every URL fails it throws: a WebException when any attempt raised one, otherwise a plain
        /// Exception. Along the way it sets sURL_Utilizada and bAutenticou, may update
        /// URL_Autenticada, and saves the token, or null after a failure, through ComunicacoesBLL.
        /// </summary>
        private static List<Dictionary<string, string>> Authenticatex(DadosAutorizacao dadosAutorizacao, ClientCoreDBContext db)
        {
            string SubCaminhoPadrao = "Beltaro-TCS0101-BO-TcsAutorizacao-TcsAutorizacaoDomainService.svc/json/AuthenticateJson";
            string SubCaminho = SubCaminhoPadrao;

            InfrastructureUtil.GravaLog("XXXX", "TokenAutorizacao.Authenticate", dadosAutorizacao.ToString() + "=" +
                                                                               dadosAutorizacao.userName, false);
            
            // Disables the Expect: 100-continue handshake for new connections. The service point
            // of each target URL is set the same way further down.
            ServicePointManager.Expect100Continue = false;

            var authentication = new Authentication();
            bool bSucesso = false;
            string sErrCom = ""; // Erro de comunicacao
            string sErrCase = ""; // Erro de requisicao

            // Each pass starts again from the plain path and password and rereads the issuer
            // settings. A failed encrypted attempt below can store the issuer as non-encrypted
            // before the next URL is tried.
            for (int i = 0; i < dadosAutorizacao.url.Count(); i++)
            {
                dadosAutorizacao.bAutenticou = false;
                SubCaminho = SubCaminhoPadrao;
                string sSenha = dadosAutorizacao.password;
                bool bEncrypted = false;
                string SubCamihoAlternativo = string.Empty;
                string sVersaoCentral = string.Empty;
                emitBLL emitBLL = new emitBLL(db);
                DadosEmissor dadosEmissor = null;
                VALNENEX.emit emitInfo = null;
                
                EmissorPrincipalBLL EmissorPrincipalBLL = new EmissorPrincipalBLL(db);
                // The principal issuer's stored JSON settings decide whether the encrypted
                // endpoint is used. With no principal issuer, or no emit record for its CNPJ, the
                // plain endpoint and plain password are kept.
                VALNENEX.EmissorPrincipal emissorPrincipal = EmissorPrincipalBLL.GetEmissorPrincipal();

                if (emissorPrincipal != null)
                {
                    emitInfo = emitBLL.GetEmitByCNPJ(emissorPrincipal.CNPJ);
                    if (emitInfo != null)
                    {
                        // This runs outside the try below. If reading the issuer settings fails,
                        // the method is left at once instead of moving on to the next URL.
                        dadosEmissor = (DadosEmissor)JsonSerializer.Deserialize(emitInfo.dadosEmissor, typeof(DadosEmissor));                    
                        bEncrypted = dadosEmissor.Autenticacao_Criptografada;
                        sVersaoCentral = dadosEmissor.Versao_Central;

                        if (bEncrypted)
                        {
                            // In encrypted mode the request goes to the encrypted endpoint, and
                            // the plain endpoint path is passed along as the address query
                            // parameter.
                            SubCamihoAlternativo = SubCaminho;
                            SubCaminho = "api/MIDWebApi/AutenticacaoCriptografada";

                            sSenha = Beltaro.MID6601.BO.Classes.Criptografia.Criptografa(dadosAutorizacao.password);
                        }
                    }
                }

                var webClient = new MyWebClient();
                // Milliseconds, so each URL gets 10 seconds before the attempt fails and the loop
                // moves on.
                webClient.timeOut = 10000;
                webClient.Headers[HttpRequestHeader.ContentType] = "application/json";

                webClient.Proxy = ConfiguraProxy(dadosAutorizacao);

                var sp = ServicePointManager.FindServicePoint(new Uri(dadosAutorizacao.url[i]));
                sp.Expect100Continue = false;
                
                NameValueCollection parameters = new NameValueCollection();
                // Reset before every attempt so that pairs from an earlier failed URL never leak
                // into this result. This matters for the encrypted path, which adds pairs to the
                // list one by one.
                authentication.AuthenticateJsonResult = new List<Dictionary<string, string>>();
                try
                {
                    parameters = new NameValueCollection();

                    // EscapeDataString percent-encodes reserved characters, for example a plus
                    // sign becomes %2B, before the value goes into the query string.
                    var encodedPassword = System.Uri.EscapeDataString(sSenha);

                    parameters.Add("userName", dadosAutorizacao.userName);
                    parameters.Add("password", encodedPassword);
                    parameters.Add("applicationId", dadosAutorizacao.application);
                    
                    if (!string.IsNullOrEmpty(SubCamihoAlternativo))
                    {
                        parameters.Add("address", SubCamihoAlternativo);
                    }

                    // All parameters travel in the query string of the GET request sent by
                    // DownloadString; no body is sent.
                    webClient.QueryString = parameters;

                    InfrastructureUtil.GravaLog("XXXX", "TokenAutorizacao.Authenticate", "Autenticação [URL: " + dadosAutorizacao.url[i] + SubCaminho +
                                                                                         " | VersaoCentral: " + (string.IsNullOrEmpty(sVersaoCentral) ? "Anterior a 1.0.23" : sVersaoCentral) + "]", true);
                    // No separator is inserted between the base URL and the path, so the base URL
                    // must supply its own trailing slash.
                    string s = webClient.DownloadString(dadosAutorizacao.url[i] + SubCaminho);

                    if (bEncrypted)
                    {
                        // The encrypted endpoint replies with a JSON object with integer keys. For
                        // example, {"1":"a","2":"b"} becomes
                        // [{Key:"1",Value:"a"},{Key:"2",Value:"b"}], the same shape as the plain
                        // reply.
                        foreach (KeyValuePair<int, string>
                            kvp in (Dictionary<int, string>)JsonSerializer.Deserialize(s, typeof(Dictionary<int, string>)))
                        {
                            Dictionary<string, string> lstAux = new Dictionary<string, string>();
                            lstAux.Add("Key", kvp.Key.ToString());
                            lstAux.Add("Value", kvp.Value);
                            authentication.AuthenticateJsonResult.Add(lstAux);
                        }
                    }
                    else
                    {
                        // The plain reply is deserialized into Authentication, whose
                        // AuthenticateJsonResult property holds the list. This replaces the whole
                        // object, including the list reset above.
                        authentication = (Authentication)JsonSerializer.Deserialize(s, typeof(Authentication));
                    }

                    authentication.AuthenticateJsonResult.ForEach(r => r.ToList().ForEach(k =>
                    {
                    }));

                    // The Application pair is appended after the server's pairs, so it always sits
                    // last in the list that the request methods later index.
                    Dictionary<string, string> dicApp = new Dictionary<string, string>();
                    dicApp.Add("Key", "Application");
                    dicApp.Add("Value", dadosAutorizacao.application);
                    authentication.AuthenticateJsonResult.Add(dicApp);

                    dadosAutorizacao.sURL_Utilizada = dadosAutorizacao.url[i];
                    dadosAutorizacao.bAutenticou = true;
                    bSucesso = true;

                    // Saves the serialized token for the URL that succeeded. The null save below
                    // runs only when this try does not break out.
                    new ComunicacoesBLL(db).Salva_Token(dadosAutorizacao.sURL_Utilizada, JsonSerializer.Serialize(authentication.AuthenticateJsonResult, typeof(List<Dictionary<string, string>>), new JsonSerializerOptions { IgnoreNullValues = true }));

                    // Slot i exists when the call comes through Busca_Dados_Token, which appends
                    // one -1 per URL beforehand. Slots are only touched when there is more than
                    // one URL.
                    if (dadosAutorizacao.URL_Autenticada.Any() && dadosAutorizacao.url.Count() > 1)
                    {
                        dadosAutorizacao.URL_Autenticada[i] = 1;
                    }
                    break;
                }
                catch (WebException wex)
                {
                    // ProtocolError means the server answered with an error status. When that
                    // happens in encrypted mode, the issuer is stored as non-encrypted, so later
                    // passes that reread the issuer use the plain endpoint and plain password.
                    if (wex.Status == WebExceptionStatus.ProtocolError && 
                        bEncrypted && dadosEmissor != null 
                        && emitInfo != null)
                    {
                        dadosEmissor.Autenticacao_Criptografada = false;
                        emitInfo.dadosEmissor = JsonSerializer.Serialize<DadosEmissor>(dadosEmissor, new JsonSerializerOptions { IgnoreNullValues = true });
                        emitBLL.UpdateEmissor(emitInfo);
                    }

                    if (dadosAutorizacao.URL_Autenticada.Any() && dadosAutorizacao.url.Count() > 1)
                    {
                        dadosAutorizacao.URL_Autenticada[i] = 0;
                    }

                    // A response object means the server was reached and answered. Without one,
                    // the failure happened at connection level, for example a refused connection
                    // or the 10-second timeout.
                    if (wex.Response != null)
                    {
                        sErrCase = "O MID-e Client conseguiu se conectar ao MID-e mas ocorreu o seguinte problema: " + InfrastructureUtil.TrataErro(wex);
                    }
                    else
                    {
                        sErrCase = "O MID-e Client não conseguiu se conectar ao MID-e: " + wex.Message + " Verifique a conexão com a internet.";
                    }
                }
                catch (Exception ex)
                {
                    if (dadosAutorizacao.URL_Autenticada.Any() && dadosAutorizacao.url.Count() > 1)
                    {
                        dadosAutorizacao.URL_Autenticada[i] = 0;
                    }
                    sErrCom = "O MID-e Client não conseguiu se conectar ao MID-e: " + ex.Message + " Verifique a conexão com a internet.";
                }

                // Reached only after a failed attempt, because success breaks out of the loop.
                // Clears the saved token for sURL_Utilizada when it is set, otherwise for this
                // URL.
                new ComunicacoesBLL(db).Salva_Token((dadosAutorizacao.sURL_Utilizada.IsNullOrEmpty()) ? dadosAutorizacao.url[i] : dadosAutorizacao.sURL_Utilizada, null);
                InfrastructureUtil.GravaLog("XXXX", "TokenAutorizacao.Authenticate", "Falha na autenticação. " + dadosAutorizacao.url[i] + " | WebException: " + (string.IsNullOrEmpty(sErrCase) ? "NULL" : sErrCase) + " | Exception: " + (string.IsNullOrEmpty(sErrCom) ? "NULL" : sErrCom), true);
            }

            // sErrCase takes precedence over sErrCom: if any URL raised a WebException, the caller
            // gets a WebException carrying the last such message.
            if (!bSucesso)
            {
                if (sErrCase != "")
                    throw new WebException(sErrCase);
                else
                    throw new Exception(sErrCom);
            }

            return authentication.AuthenticateJsonResult;
        }

        /// <summary>
        /// Shape of the plain endpoint's JSON reply; it is used only as a deserialization target.
        /// </summary>
        public class Authentication
        {
            public List<Dictionary<string, string>> AuthenticateJsonResult { get; set; }
        }
        /// <summary>
        /// Sends one authenticated request and retries only on the ERRAUT003 or ERRAUT004 markers,
        /// forcing re-authentication on the next pass. Example with iTentativas_Autenticacao = 1:
        /// the first pass fails with ERRAUT003, the count becomes 1, which is not above 1, so it
        /// retries with forcing. The second pass fails, the count becomes 2, which is above 1, so
        /// it throws. At most iTentativas_Autenticacao + 1 requests are made. Any other
        /// WebException is rethrown at once as a plain Exception with TrataErro's text.
        /// </summary>
        private static string ExecutaHttp(TipoHttp t,
                                          DadosAutorizacao d,
                                          string endereco,
                                          string conteudo,
                                          string contentType,
                                          int iTentativas_Autenticacao,
                                          ClientCoreDBContext db)
        {
            int iContTentativa = 0;
            String sResult = "";
            Boolean forcarAutenticacao = false;

            while (iContTentativa <= iTentativas_Autenticacao)
            {
                // This call sits outside the try, so an exception from a forced re-authentication
                // reaches the caller without going through the retry handling.
                Dados_Token dt = Busca_Dados_Token(d, forcarAutenticacao, db);

                try
                {
                    ServicePointManager.Expect100Continue = false;
                    WebClient myWebClient = new WebClient();
                    myWebClient.Proxy = ConfiguraProxy(d);

                    // Substitutes the base URL that authenticated. Because endereco is reassigned,
                    // later passes see the address that was already substituted.
                    endereco = endereco.Replace("##URL_A_ENVIAR##", dt.dadosAutorizacao.sURL_Utilizada);

                    InfrastructureUtil.GravaLog("XXXX", "TokenAutorizacao.ExecutaHttp", "URL=" + endereco, false);

                    // The cached entry may hold an earlier caller's DadosAutorizacao with the same
                    // user and first URL, so its chosen URL is copied back to d.
                    d.sURL_Utilizada = dt.dadosAutorizacao.sURL_Utilizada;

                    var sp = ServicePointManager.FindServicePoint(new Uri(endereco));
                    sp.Expect100Continue = false;

                    if (t == TipoHttp.GET)
                    {
                        // The first five token pairs become request headers: each dictionary's
                        // first value is the header name and its last value is the header value.
                        // With fewer than five pairs, the indexing throws.
                        myWebClient.Headers.Add(dt.AuthenticateJsonResult[0].Values.First(), dt.AuthenticateJsonResult[0].Values.Last());
                        myWebClient.Headers.Add(dt.AuthenticateJsonResult[1].Values.First(), dt.AuthenticateJsonResult[1].Values.Last());
                        myWebClient.Headers.Add(dt.AuthenticateJsonResult[2].Values.First(), dt.AuthenticateJsonResult[2].Values.Last());
                        myWebClient.Headers.Add(dt.AuthenticateJsonResult[3].Values.First(), dt.AuthenticateJsonResult[3].Values.Last());
                        myWebClient.Headers.Add(dt.AuthenticateJsonResult[4].Values.First(), dt.AuthenticateJsonResult[4].Values.Last());
                        myWebClient.Encoding = new UTF8Encoding();
                        sResult = myWebClient.DownloadString(endereco);
                    }
                    else
                    {
                        myWebClient.Headers[HttpRequestHeader.ContentType] = contentType;
                        myWebClient.Headers.Add(dt.AuthenticateJsonResult[0].Values.First(), dt.AuthenticateJsonResult[0].Values.Last());
                        myWebClient.Headers.Add(dt.AuthenticateJsonResult[1].Values.First(), dt.AuthenticateJsonResult[1].Values.Last());
                        myWebClient.Headers.Add(dt.AuthenticateJsonResult[2].Values.First(), dt.AuthenticateJsonResult[2].Values.Last());
                        myWebClient.Headers.Add(dt.AuthenticateJsonResult[3].Values.First(), dt.AuthenticateJsonResult[3].Values.Last());
                        myWebClient.Headers.Add(dt.AuthenticateJsonResult[4].Values.First(), dt.AuthenticateJsonResult[4].Values.Last());
                        myWebClient.Encoding = new UTF8Encoding();
                        sResult = myWebClient.UploadString(endereco, conteudo);
                    }

                    // A successful reply whose body contains either marker is raised as a
                    // WebException, so it goes through the same retry handling as an HTTP error.
                    if (sResult.Contains("ERRAUT003") || sResult.Contains("ERRAUT004"))
                    {
                        throw new WebException(sResult);
                    }

                    break;
                }
                catch (WebException e1)
                {
                    iContTentativa += 1;

                    string m = InfrastructureUtil.TrataErro(e1);

                    if (m.Contains("ERRAUT003") || m.Contains("ERRAUT004"))
                    {
                        if (iContTentativa > iTentativas_Autenticacao)
                        {
                            throw new Exception(m);
                        }
                        else
                        {
                            // On the next pass Busca_Dados_Token is called with forcing set, which
                            // re-authenticates and replaces the cached pairs in place.
                            forcarAutenticacao = true;
                        }
                    }
                    else
                    {
                        throw new Exception(m);
                    }
                }
                catch (Exception e2)
                {
                    // Non-web failures are rethrown as a new Exception carrying only the original
                    // message; the original type and stack trace are not kept.
                    throw new Exception(e2.Message.ToString());
                }
            }
            // Reached only after the break, so sResult holds the response body of the successful
            // request.
            return sResult;
        }

        
        /// <summary>
        /// Same retry flow as ExecutaHttp, but it sends through MyWebClient so the given timeout,
        /// in milliseconds, applies to each request.
        /// </summary>
        private static string ExecutaHttpComTimeOut(TipoHttp t,
                                                    DadosAutorizacao d,
                                                    string endereco,
                                                    string conteudo,
                                                    string contentType,
                                                    int timeOut,
                                                    int iTentativas_Autenticacao,
                                                    ClientCoreDBContext db)
        {
            int iContTentativa = 0;
            String sResult = "";
            Boolean forcarAutenticacao = false;

            while (iContTentativa <= iTentativas_Autenticacao)
            {
                Dados_Token dt = Busca_Dados_Token(d, forcarAutenticacao, db);

                try
                {
                    ServicePointManager.Expect100Continue = false;
                    var myWebClient = new MyWebClient();
                    myWebClient.timeOut = timeOut;
                    myWebClient.Proxy = ConfiguraProxy(d);

                    endereco = endereco.Replace("##URL_A_ENVIAR##", dt.dadosAutorizacao.sURL_Utilizada);

                    InfrastructureUtil.GravaLog("XXXX", "TokenAutorizacao.ExecutaHttpComTimeOut", "URL=" + endereco + " | Timeout=" + timeOut, false);
                    d.sURL_Utilizada = dt.dadosAutorizacao.sURL_Utilizada;

                    var sp = ServicePointManager.FindServicePoint(new Uri(endereco));
                    sp.Expect100Continue = false;

                    if (t == TipoHttp.GET)
                    {
                        myWebClient.Headers.Add(dt.AuthenticateJsonResult[0].Values.First(), dt.AuthenticateJsonResult[0].Values.Last());
                        myWebClient.Headers.Add(dt.AuthenticateJsonResult[1].Values.First(), dt.AuthenticateJsonResult[1].Values.Last());
                        myWebClient.Headers.Add(dt.AuthenticateJsonResult[2].Values.First(), dt.AuthenticateJsonResult[2].Values.Last());
                        myWebClient.Headers.Add(dt.AuthenticateJsonResult[3].Values.First(), dt.AuthenticateJsonResult[3].Values.Last());
                        myWebClient.Headers.Add(dt.AuthenticateJsonResult[4].Values.First(), dt.AuthenticateJsonResult[4].Values.Last());
                        myWebClient.Encoding = new UTF8Encoding();
                        sResult = myWebClient.DownloadString(endereco);
                    }
                    else
                    {
                        myWebClient.Headers[HttpRequestHeader.ContentType] = contentType;
                        myWebClient.Headers.Add(dt.AuthenticateJsonResult[0].Values.First(), dt.AuthenticateJsonResult[0].Values.Last());
                        myWebClient.Headers.Add(dt.AuthenticateJsonResult[1].Values.First(), dt.AuthenticateJsonResult[1].Values.Last());
                        myWebClient.Headers.Add(dt.AuthenticateJsonResult[2].Values.First(), dt.AuthenticateJsonResult[2].Values.Last());
                        myWebClient.Headers.Add(dt.AuthenticateJsonResult[3].Values.First(), dt.AuthenticateJsonResult[3].Values.Last());
                        myWebClient.Headers.Add(dt.AuthenticateJsonResult[4].Values.First(), dt.AuthenticateJsonResult[4].Values.Last());
                        myWebClient.Encoding = new UTF8Encoding();
                        sResult = myWebClient.UploadString(endereco, conteudo);
                    }

                    if (sResult.Contains("ERRAUT003") || sResult.Contains("ERRAUT004"))
                    {
                        throw new WebException(sResult);
                    }

                    break;
                }
                catch (WebException e1)
                {
                    iContTentativa += 1;

                    string m = InfrastructureUtil.TrataErro(e1);

                    if (m.Contains("ERRAUT003") || m.Contains("ERRAUT004"))
                    {
                        if (iContTentativa > iTentativas_Autenticacao)
                        {
                            throw new Exception(m);
                        }
                        else
                        {
                            forcarAutenticacao = true;
                        }
                    }
                    else
                    {
                        throw new Exception(m);
                    }
                }
                catch (Exception e2)
                {
                    throw new Exception(e2.Message.ToString());
                }
            }

            return sResult;
        }

        //Nao torna a instancia desta classe, por isto o construtor eh privado
        private TokenAutorizacaox()
        {
        }

        /// <summary>
        /// Returns the cached token for the user and first URL. It authenticates on a cache miss,
        /// or when bForcar_Autenticacao is set and an entry already exists. Everything runs under
        /// the lock, so one slow authentication blocks every other caller. Returns null when a
        /// first-time authentication fails.
        /// </summary>
        public static Dados_Token Busca_Dados_Token(DadosAutorizacao dadosautorizacao, Boolean bForcar_Autenticacao, ClientCoreDBContext db)
        {
            lock (BuscaDados_Token)
            {
                // Appends one -1 per URL on every call, so URL_Autenticada has a slot for each
                // index Authenticatex may write.
                for (int i = 0; i < dadosautorizacao.url.Count(); i++)
                {
                    dadosautorizacao.URL_Autenticada.Add(-1);
                }

                Dados_Token Dados_Token = null;

                string urlPesquisa = dadosautorizacao.url[0];

                // The match compares only user name and first URL. Callers that differ only in
                // password, application or later URLs share one entry.
                Dados_Token = lstDados_Token.Where(f => f.dadosAutorizacao.userName == dadosautorizacao.userName && f.dadosAutorizacao.url[0] == urlPesquisa).FirstOrDefault();

                // A forced refresh authenticates with the caller's dadosautorizacao and replaces
                // only the entry's pairs; the entry's stored dadosAutorizacao stays as it was. A
                // forced call with no cached entry falls through to the first-time path. A failure
                // here is not caught.
                if (bForcar_Autenticacao)
                {
                    InfrastructureUtil.GravaLog("XXXX", "TokenAutorizacao.Busca_Dados_Token", "Forcar Autenticação", true);
                    if (Dados_Token != null)
                    {
                        InfrastructureUtil.GravaLog("XXXX", "TokenAutorizacao.Busca_Dados_Token", "Não existem dados de Token Forçado", true);
                        Dados_Token.AuthenticateJsonResult = Authenticatex(dadosautorizacao, db);
                    }
                }

                if (Dados_Token == null)
                {
                    InfrastructureUtil.GravaLog("XXXX", "TokenAutorizacao.Busca_Dados_Token", "Não existem dados de Token", true);
                    try
                    {
                        Dados_Token = new Infrastructure.Dados_Token();
                        // The first URL is set as a starting value; Authenticatex overwrites it
                        // with whichever URL actually succeeds.
                        dadosautorizacao.sURL_Utilizada = dadosautorizacao.url[0];
                        Dados_Token.AuthenticateJsonResult = Authenticatex(dadosautorizacao, db);
                        Dados_Token.dadosAutorizacao = dadosautorizacao;
                        lstDados_Token.Add(Dados_Token);
                    }
                    catch (Exception e)
                    {
                        // Nothing is cached on failure, so the next call tries to authenticate
                        // again.
                        InfrastructureUtil.GravaLog("XXXX", "TokenAutorizacao.Busca_Dados_Token", urlPesquisa + " Falha ao obter dados de Token : " + e.ToString(), true);
                        return null;
                    }
                }

                return Dados_Token;
            }
        }

        /// <summary>
        /// Returns null when proxyUtiliza is false. The port is used only when proxyPorta has a
        /// value. Explicit credentials are used only when both user and password are set; otherwise
        /// the process's default credentials are sent to the proxy.
        /// </summary>
        public static WebProxy ConfiguraProxy(DadosAutorizacao dadosAutorizacao)
        {
            WebProxy wp = null;

            if (dadosAutorizacao.proxyUtiliza)
            {
                if (!dadosAutorizacao.proxyPorta.IsNullOrEmpty())
                {
                    wp = new WebProxy(dadosAutorizacao.proxyServidor, (int)dadosAutorizacao.proxyPorta);
                }
                else
                {
                    wp = new WebProxy(dadosAutorizacao.proxyServidor);
                }

                if (!dadosAutorizacao.proxyUsuario.IsNullOrEmpty() && !dadosAutorizacao.proxySenhaUsuario.IsNullOrEmpty())
                {
                    wp.Credentials = new NetworkCredential
                        (dadosAutorizacao.proxyUsuario, dadosAutorizacao.proxySenhaUsuario, dadosAutorizacao.proxyDominioUsuario);
                }
                else
                {
                    wp.Credentials = CredentialCache.DefaultCredentials;
                }
            }

            return wp;
        }

        public enum TipoHttp
        {
            POST = 1,
            GET = 2
        }


        /// <summary>
        /// A positive timeOut, in milliseconds (see tempoTimeOut), selects the MyWebClient path.
        /// Zero or a negative value keeps WebClient's default timeout.
        /// </summary>
        public static String GetHttp(DadosAutorizacao d, String endereco, int iTentativas_Autenticacao, ClientCoreDBContext db, int timeOut = 0)
        {
            if (timeOut > 0)
            {
                return ExecutaHttpComTimeOut(TipoHttp.GET, d, endereco, null, null, timeOut, iTentativas_Autenticacao, db);
            }
            else
            {
                return ExecutaHttp(TipoHttp.GET, d, endereco, null, null, iTentativas_Autenticacao, db);
            }
        }

        /// <summary>
        /// Maps the numeric keys "1" to "4" to names, for example "2" gives AuthorizationToken. Any
        /// other key, including null, gives an empty string.
        /// </summary>
        public static string keyToString(String key)
        {
            switch (key)
            {
                case "1":
                    return "CurrentCompany";
                case "2":
                    return "AuthorizationToken";
                case "3":
                    return "CurrentUser";
                case "4":
                    return "AccessGroup";
                default:
                    return "";
            }
        }

        /// <summary>
        /// conteudo is sent as the request body with contentType as its Content-Type; the timeout
        /// choice works as in GetHttp.
        /// </summary>
        public static String PostHttp(DadosAutorizacao d, String endereco, String conteudo, String contentType, int iTentativas_Autenticacao, ClientCoreDBContext db, int timeOut = 0)
        {
            if (timeOut > 0)
            {
                return ExecutaHttpComTimeOut(TipoHttp.POST, d, endereco, conteudo, contentType, timeOut, iTentativas_Autenticacao, db);
            }
            else
            {
                return ExecutaHttp(TipoHttp.POST, d, endereco, conteudo, contentType, iTentativas_Autenticacao, db);
            }
        }

        /// <summary>
        /// Converts seconds to the milliseconds that GetHttp and PostHttp expect. For example, 30
        /// gives 30000, while zero or a negative value gives 0, which selects the default-timeout
        /// path.
        /// </summary>
        public static int tempoTimeOut(int timeOut)
        {
            if (timeOut <= 0)
            {
                return 0;
            }
            else
            {
                return timeOut * 1000;
            }
        }
    }
}
