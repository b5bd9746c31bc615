/*
 * Sends authenticated GET and POST requests to a remote service, and obtains and caches the
 * authentication headers they need. PostHttp and GetHttp choose ExecutaHttp or its timed twin.
 * Both ask Busca_Dados_Token for a cached entry keyed by user name and first address. On a miss,
 * Authenticate tries each configured address in order until one answers, and turns the reply into
 * a list of Key/Value pairs. Those pairs become request headers, and a reply carrying ERRAUT003 or
 * ERRAUT004 forces a fresh authentication and a retry. The cache is a static list shared by all
 * callers and guarded by one lock.
 */
using Beltaro.Mid_e.Client.BLL;
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.Proxy;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6601.BO.Classes;
using Beltaro.Tools;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Text;

namespace Beltaro.Mid_e.Client.Proxy
{
    public class TokenAutorizacao
    {
        /// <summary>
        /// Target shape for the plain authentication reply: a JSON object whose
        /// AuthenticateJsonResult property is an array of string maps, each expected to carry a Key
        /// and a Value.
        /// </summary>
        public class Authentication
        {
            public List<Dictionary<string, string>> AuthenticateJsonResult;
		}

        /// <summary>
        /// The request methods test only for GET; any other value, POST included, takes the upload
        /// path with a content type.
        /// </summary>
        public enum TipoHttp
        {
            POST = 1
            , GET = 2
        }
        /// <summary>
        /// Single lock object that serializes Busca_Dados_Token across all threads, so the cache
        /// below is never read and changed at the same time.
        /// </summary>
        private static object BuscaDados_Token = new object();
        /// <summary>
        /// Process-wide cache that gains an entry on the first successful authentication for a user
        /// and first address; nothing in this class removes entries.
        /// </summary>
        private static List<Dados_Token> lstDados_Token = new List<Dados_Token>();

        /// <summary>
        /// The private constructor keeps the class from being instantiated; every public method is
        /// static.
        /// </summary>
        private TokenAutorizacao()
        {
        }

        /// <summary>
        /// Busca os dados de Token
        /// </summary>
        /// <param name="dadosautorizacao"></param>
        /// <param name="bForcar_Autenticacao"></param>
        /// <returns>retorna a Conexao atualmente no ar e guardada na memoria </returns>
        public static Dados_Token Busca_Dados_Token(DadosAutorizacao dadosautorizacao, bool bForcar_Autenticacao)
        {
            // While the lock is held, a slow login blocks every other caller for up to 10 s per
            // address, but no two threads can authenticate and cache the same user at once. Each
            // call also appends one -1 per address to URL_Autenticada, and Authenticate later
            // overwrites indexes 0 to url.Count-1 with 1 or 0.
            lock (BuscaDados_Token)
            {
                //Carrega o array de no urls autenticadas
                for (int i = 0; i < dadosautorizacao.url.Count(); i++)
                    dadosautorizacao.URL_Autenticada.Add(-1);

                Dados_Token ret = null; //Retorno


                //Guarda a url da primeira pesquisa no resultado da Autenticação
                //caso a primeira url não autentique
                string urlPesquisa = dadosautorizacao.url[0];

                // Matches on user name and first configured address only. The stored entry's url
                // list is compared, not its sURL_Utilizada, so two configurations that share both
                // values reuse one entry even if their passwords or later addresses differ.
                ret = (from di in lstDados_Token
                       where di.dadosAutorizacao.userName == dadosautorizacao.userName
                             && di.dadosAutorizacao.url[0] == urlPesquisa
                       select di).FirstOrDefault();

                // A forced call refreshes the token of an existing entry in place and keeps its
                // stored DadosAutorizacao. Authenticate sits outside the try here, so its
                // exception reaches the caller instead of becoming a null result. With no existing
                // entry, control falls through to the creation branch.
                if (bForcar_Autenticacao)
                {
                    Util.GravaLog("XXXX", "TokenAutorizacao.Busca_Dados_Token", "Forcar Autenticação", true);
                    if (ret != null)//Se Autenticação ja exitiu atualiza
                    {
                        Util.GravaLog("XXXX", "TokenAutorizacao.Busca_Dados_Token", "Não existem dados de Token Forçado", true);

                        ret.AuthenticateJsonResult = Authenticate(dadosautorizacao);
                    }
                }
                // Cache miss: the new entry stores the caller's own DadosAutorizacao object, so
                // later changes the caller makes to it are seen through the cache.
                if (ret == null)
                {
                    Util.GravaLog("XXXX", "TokenAutorizacao.Busca_Dados_Token", "Não existem dados de Token", true);
                    try
                    {
                        ret = new Dados_Token();
                        // Authenticate overwrites sURL_Utilizada with the address that succeeded,
                        // and the entry keeps that address; the lookup above matches on url[0].
                        dadosautorizacao.sURL_Utilizada = dadosautorizacao.url[0]; //Essa variavel será preenchida dentro da Autenticação
                        ret.AuthenticateJsonResult = Authenticate(dadosautorizacao);
                        ret.dadosAutorizacao = dadosautorizacao;
                        lstDados_Token.Add(ret);
                    }
                    catch (Exception ex)
                    {
                        Util.GravaLog("XXXX", "TokenAutorizacao.Busca_Dados_Token", urlPesquisa + " Falha ao obter dados de Token : " + ex.ToString(), true);
                        // Nothing is cached on failure, so the next call tries to authenticate
                        // again.
                        return null;
                    }
                }
                return ret;
            }
        }
        /// <summary>
        /// Returns null when proxyUtiliza is off, which leaves the WebClient with no proxy at all.
        /// A port is passed only when proxyPorta has a value. Explicit credentials, with the
        /// optional domain, are used only when both user and password are filled; otherwise the
        /// process's default credentials go to the proxy.
        /// </summary>
        public static WebProxy ConfiguraProxy(DadosAutorizacao dadosAutorizacao)
        {
            WebProxy proxy = null;
            if (dadosAutorizacao.proxyUtiliza)
            {
                //Verifica a porta..                    
                if (!dadosAutorizacao.proxyPorta.IsNullOrEmpty())
                    proxy = new WebProxy(dadosAutorizacao.proxyServidor, dadosAutorizacao.proxyPorta.Value);
                else
                    proxy = new WebProxy(dadosAutorizacao.proxyServidor);

                if (!dadosAutorizacao.proxyUsuario.IsNullOrEmpty() && !dadosAutorizacao.proxySenhaUsuario.IsNullOrEmpty()) //Verifica se usa autenticação
                {
                    proxy.Credentials = new NetworkCredential(dadosAutorizacao.proxyUsuario, dadosAutorizacao.proxySenhaUsuario, dadosAutorizacao.proxyDominioUsuario);
                }
                else
                    proxy.Credentials = CredentialCache.DefaultCredentials; //Usa a autenticação corrente do response (não especificada)
            }
            return proxy;
        }

        //Metodo de Autenticação
        private static List<Dictionary<string, string>> Authenticate(DadosAutorizacao dadosAutorizacao)
        {
            #region carregamento variaveis iniciais de auteticação

            // Method paths are appended straight to each base address, so every entry in url must
            // end with its own path separator. sMetodoUrlPadrao restores this default path for
            // each address.
            string sMetodoUrl = "Beltaro-TCS0101-BO-TcsAutorizacao-TcsAutorizacaoDomainService.svc/json/AuthenticateJson";
            string sMetodoUrlPadrao = sMetodoUrl;
            // Logs the configuration as JSON, skipping null properties and removing the two
            // password properties before writing.
            JObject dadosLog = JObject.FromObject(dadosAutorizacao, JsonSerializer.Create(new JsonSerializerSettings() { NullValueHandling = NullValueHandling.Ignore }));
            dadosLog.Remove("password");
            dadosLog.Remove("proxySenhaUsuario");
            Util.GravaLog("XXXX", "TokenAutorizacao.Authenticate", dadosAutorizacao.ToString() + "=" + dadosLog.ToString(Formatting.None), false);
            ServicePointManager.Expect100Continue = false; //Faz com que não de erro 417 ao chamar o servico
            Authentication authenticationResult = new Authentication();

            
            // Success flag for the whole loop; dadosAutorizacao.bAutenticou mirrors it but is
            // reset for each address.
            bool bAutenticou = false;

            // ex keeps the message of the latest WebException and exProtocol that of the latest
            // other exception. Neither is cleared between addresses, so the final error may come
            // from an earlier address.
            string ex = "";
            string exProtocol = "";

            bool bUsaAutenticacaoCrip = false;

            string exAutenticacaoCripResult = ""; //recebe o result da autenticacao tratado quando se usa a Autenticacao criptografada
            #endregion


            #region tentativa de autenticação
            // Addresses are tried in list order and the loop stops at the first one that
            // authenticates, so url[0] is preferred and later entries are fallbacks.
            for (int i = 0; i < dadosAutorizacao.url.Count(); i++)//Faz In-Cremento sobre a Quantidade de URLS de Autenticação
            {
                #region autenticação por url
                //Inicio autenticação da URL[n]
                dadosAutorizacao.bAutenticou = false;
                bUsaAutenticacaoCrip = false;
                sMetodoUrl = sMetodoUrlPadrao;
                // Each address starts from the plain password and the default method; the
                // encrypted variant below may replace both.
                string sSenhaEnvio = dadosAutorizacao.password;
                string sControleVersaoCentral = string.Empty;
                string sVersaoCentral = string.Empty;
                #region Verifica se é uma versão nova da Central, para usar autenticação criptografada no password.
                var emitBLL = new emitBLL();
                DadosEmissor oDados = null;
                emit emitir = null;
                // The issuer settings are read again for every address. Example: url[0] fails with
                // a protocol error in encrypted mode, the stored Autenticacao_Criptografada
                // becomes false, and url[1] is then called with the default path and the clear
                // password.
                var oBllPrincipalBLL = new emissorPrincipalBLL().GetEmissorPrincipal();
                if (oBllPrincipalBLL != null)
                {
                    emitir = emitBLL.GetEmitByCNPJ(oBllPrincipalBLL.CNPJ);
                    if (emitir != null)
                    {
                        oDados = (DadosEmissor)JsonConvert.DeserializeObject(emitir.dadosEmissor, typeof(DadosEmissor));
                        bUsaAutenticacaoCrip = oDados.Autenticacao_Criptografada; //Zero se não tem a config gravada na base é usado a versao anterior
                        sVersaoCentral = oDados.Versao_Central;
                        if (bUsaAutenticacaoCrip)
                        {
                            // In encrypted mode the default method path is kept and sent as the
                            // address parameter, while the request itself goes to the Web API
                            // path.
                            sControleVersaoCentral = sMetodoUrl;
                            sMetodoUrl = "api/MIDWebApi/AutenticacaoCriptografada";
                            // The password is encrypted into a local copy for this address, so
                            // dadosAutorizacao keeps the plain value for later attempts.
                            sSenhaEnvio = Criptografia.Criptografa(dadosAutorizacao.password);
                        }
                    }
                }
                #endregion
                MyWebClient webClient = new MyWebClient();
                // Milliseconds, so MyWebClient gives each address at most 10 s per request.
                webClient.timeOut = 10000;
                webClient.Headers[HttpRequestHeader.ContentType] = "application/json";
                webClient.Proxy = ConfiguraProxy(dadosAutorizacao);

                // Service points are cached per host, and one created before the global switch
                // keeps its own Expect100Continue value, so the flag is also turned off on this
                // address's service point.
                ServicePoint sp = ServicePointManager.FindServicePoint(new Uri(dadosAutorizacao.url[i]));
                sp.Expect100Continue = false;

                NameValueCollection nvc = new NameValueCollection();
                // Reset for each address so that pairs from a failed address never carry into the
                // next one.
                authenticationResult.AuthenticateJsonResult = new List<Dictionary<string, string>>();

                try
                {
					//Manda a autenticacao e guarda a resposta
					nvc.Add("userName", dadosAutorizacao.userName);
                    // The password is percent-escaped before going into the query string; for
                    // example, a space becomes %20.
                    string sPassword = System.Uri.EscapeDataString(sSenhaEnvio);
                    nvc.Add("password", sPassword);
                    nvc.Add("applicationId", dadosAutorizacao.application);

                    if (!string.IsNullOrEmpty(sControleVersaoCentral))
                        nvc.Add("address", sControleVersaoCentral);

                    //Executa a autenticação no endereço
                    webClient.QueryString = nvc;
                    Util.GravaLog("XXXX", "TokenAutorizacao.Authenticate", "Autenticação [URL: " + dadosAutorizacao.url[i] + sMetodoUrl + " | VersaoCentral: " + (string.IsNullOrEmpty(sVersaoCentral) ? "Anterior a 1.0.23" : sVersaoCentral) + "]", true);
                    // Sends the credentials as query parameters on a GET to the base address plus
                    // the method path.
                    string response = webClient.DownloadString(dadosAutorizacao.url[i] + sMetodoUrl);
                    if (bUsaAutenticacaoCrip)
                    {
                        // The encrypted reply is a JSON object with numeric keys. Each pair is
                        // reshaped into the plain reply's Key/Value form, so "2":"abc" becomes Key
                        // "2", Value "abc".
                        Dictionary<int, string> result = (Dictionary<int, string>)JsonConvert.DeserializeObject(response, typeof(Dictionary<int, string>));
                        foreach (var item in result)
                        {
                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            dic.Add("Key", item.Key.ToString());
                            dic.Add("Value", item.Value);
                            authenticationResult.AuthenticateJsonResult.Add(dic);
                        }
                    }
                    else
                        authenticationResult = (Authentication)JsonConvert.DeserializeObject(response, typeof(Authentication));

                    // Replaces each Key code with its name from keyToString, so Key "2", Value
                    // "abc" ends as Key "AuthorizationToken", Value "abc". Iterating over a ToList
                    // copy is what allows the pair to be removed and re-added inside the loop.
                    authenticationResult.AuthenticateJsonResult.ForEach(r => r.ToList().ForEach(x =>
                    {
                        if (x.Key == "Key")
                        {
                            r.Remove(x.Key);
                            r.Add(x.Key, keyToString(x.Value));//Converte a key para o Nome

                            webClient.Headers[x.Key] = x.Value;
                        }
                    }));
                    // On success an Application pair carrying the configured application id is
                    // appended after the server's pairs.
                    Dictionary<string, string> dicAplicacao = new Dictionary<string, string>();
                    dicAplicacao.Add("Key", "Application");
                    dicAplicacao.Add("Value", dadosAutorizacao.application);
                    authenticationResult.AuthenticateJsonResult.Add(dicAplicacao);

                    dadosAutorizacao.sURL_Utilizada = dadosAutorizacao.url[i]; //Salva qual a URL que autenticou

                    dadosAutorizacao.bAutenticou = true;
                    bAutenticou = true;
                    // Persists the pairs as JSON for the address that answered.
                    new comunicacoesBLL().Salva_Token(dadosAutorizacao.sURL_Utilizada, JsonConvert.SerializeObject(authenticationResult.AuthenticateJsonResult, new JsonSerializerSettings() { NullValueHandling = NullValueHandling.Ignore }));

                    // URL_Autenticada is tracked only when there is more than one address. 1 marks
                    // success and 0 marks failure, while the -1 added by Busca_Dados_Token stays
                    // on addresses never tried because an earlier one succeeded.
                    if (dadosAutorizacao.URL_Autenticada.Any() && dadosAutorizacao.url.Count() > 1)
                        dadosAutorizacao.URL_Autenticada[i] = 1;//Possibilita o controle no Request dos URLs que autenticaram
                }
                catch (WebException ex2)
                {
                    //Verifica se retornou algum erro não previsto quando se utiliza a Autenticação criptografa com compatibilidade com versoes anteriores a 1.0.23
                    if (ex2.Status == WebExceptionStatus.ProtocolError && bUsaAutenticacaoCrip)
                    {
                        // A protocol error in encrypted mode turns the issuer's
                        // Autenticacao_Criptografada off and saves it, so later attempts use the
                        // plain method.
                        oDados.Autenticacao_Criptografada = false;
                        if (emitir != null)
                        {
                            emitir.dadosEmissor = JsonConvert.SerializeObject(oDados, new JsonSerializerSettings() { NullValueHandling = NullValueHandling.Ignore });
                            emitBLL.UpdateEmissor(emitir);
                        }
                    }
                    if (dadosAutorizacao.URL_Autenticada.Any() && dadosAutorizacao.url.Count() > 1)
                        dadosAutorizacao.URL_Autenticada[i] = 0;//Possibilita o controle no Request dos URLs que autenticaram

                    // A WebException with a response means the server was reached and answered
                    // with an error; without a response, the connection itself failed.
                    if (ex2.Response != null)
                        ex = ("O MID-e Client conseguiu se conectar ao MID-e mas ocorreu o seguinte problema: " + Util.TrataErro(ex2));
                    else
                        ex = ("O MID-e Client não conseguiu se conectar ao MID-e: " + ex2.Message + " Verifique a conexão com a internet.");
                }
                catch (Exception ex2)
                {
                    if (dadosAutorizacao.URL_Autenticada.Any() && dadosAutorizacao.url.Count() > 1)
                        dadosAutorizacao.URL_Autenticada[i] = 0;//Possibilita o controle no Request dos URLs que autenticaram
                    exProtocol = ("O MID-e Client não conseguiu se conectar ao MID-e: " + ex2.Message + " Verifique a conexão com a internet.");
                }

                if (bAutenticou)
                    break;
                else
                {
                    // A failed address clears the stored token by saving null. The key is
                    // sURL_Utilizada when it is set and url[i] otherwise, and Busca_Dados_Token
                    // presets sURL_Utilizada to url[0] for a new entry.
                    new comunicacoesBLL().Salva_Token(dadosAutorizacao.sURL_Utilizada.IsNullOrEmpty() ? dadosAutorizacao.url[i] : dadosAutorizacao.sURL_Utilizada, null);
                    Util.GravaLog("XXXX", "TokenAutorizacao.Authenticate", "Falha na autenticação. " + dadosAutorizacao.url[i] + " | WebException: " + (string.IsNullOrEmpty(ex) ? "NULL" : ex) + " | Exception: " + (string.IsNullOrEmpty(exProtocol) ? "NULL" : exProtocol), true);
                }
                //Fim autenticação da URL[n]
                #endregion
            }
            #endregion

            #region Tratamento retorno

            // When no address authenticated, a WebException is thrown if any address ended with
            // one; otherwise a plain Exception carries the latest other message.
            if (!bAutenticou)
                if (ex != "")
                    throw new WebException(ex);
                else
                    throw new Exception(exProtocol);

            // Holds the server's renamed pairs followed by the Application pair.
            return authenticationResult.AuthenticateJsonResult; //Retorna o Resultado      
            #endregion
        }

        /// <summary>
        /// Maps the numeric key codes returned by authentication to header names; any other code,
        /// null included, gives an empty string.
        /// </summary>
        public static string keyToString(string key)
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
        /// Método desenvolvido para trazer a conexão de acesso ao Web Service Ativo
        /// </summary>
        private static string ExecutaHttp(TipoHttp t, DadosAutorizacao d, string endereco, string conteudo, string contentType, int iTentativas_Autenticacao)
        {
            // iTentativa counts authentication failures, so with iTentativas_Autenticacao = N at
            // most N+1 requests are sent. Example with N = 1: the first ERRAUT003 reply sets the
            // count to 1 and forces re-authentication, and a second one makes it 2 and throws. A
            // negative N sends nothing and returns an empty string.
            int iTentativa = 0;
            string r = "";
            bool bForcar_Autenticacao = false;
            while (true)
            {
                if (iTentativa > iTentativas_Autenticacao)
                    break;

                // Called outside the try, so an exception from a forced re-authentication goes
                // straight to the caller. A null entry instead fails inside the try, where the
                // general catch rethrows it as a plain Exception.
                Dados_Token ret = Busca_Dados_Token(d, bForcar_Autenticacao);
                try
                {
                    ServicePointManager.Expect100Continue = false;
                    WebClient webClient = new WebClient();
                    webClient.Proxy = ConfiguraProxy(d);
                    // Replaces the ##URL_A_ENVIAR## placeholder with the base address that
                    // authenticated. Because endereco itself is overwritten, a retry keeps the
                    // address filled in on the first pass.
                    endereco = endereco.Replace("##URL_A_ENVIAR##", ret.dadosAutorizacao.sURL_Utilizada);
                    Util.GravaLog("XXXX", "TokenAutorizacao.ExecutaHttp", "URL=" + endereco, false);
                    // The caller's DadosAutorizacao learns which address was used.
                    d.sURL_Utilizada = ret.dadosAutorizacao.sURL_Utilizada;
                    //adds the header for all requests of this webservice
                    ServicePoint sp = ServicePointManager.FindServicePoint(new Uri(endereco));
                    sp.Expect100Continue = false;

                    if (t == TipoHttp.GET)
                    {
                        // Each of the first five pairs becomes a header, taking its Key value as
                        // the name and its Value as the value. For example, Key
                        // AuthorizationToken, Value abc gives the header AuthorizationToken: abc.
                        // Fewer than five pairs throws ArgumentOutOfRangeException.
                        webClient.Headers.Add(ret.AuthenticateJsonResult[0].Values.First(), ret.AuthenticateJsonResult[0].Values.Last());
                        webClient.Headers.Add(ret.AuthenticateJsonResult[1].Values.First(), ret.AuthenticateJsonResult[1].Values.Last());
                        webClient.Headers.Add(ret.AuthenticateJsonResult[2].Values.First(), ret.AuthenticateJsonResult[2].Values.Last());
                        webClient.Headers.Add(ret.AuthenticateJsonResult[3].Values.First(), ret.AuthenticateJsonResult[3].Values.Last());
                        webClient.Headers.Add(ret.AuthenticateJsonResult[4].Values.First(), ret.AuthenticateJsonResult[4].Values.Last());
                        webClient.Encoding = new System.Text.UTF8Encoding();
                        r = webClient.DownloadString(endereco);
                    }
                    else
                    {
                        // UploadString sends conteudo as a POST, encoded as UTF-8 and with the
                        // given content type.
                        webClient.Headers[HttpRequestHeader.ContentType] = contentType;
                        webClient.Headers.Add(ret.AuthenticateJsonResult[0].Values.First(), ret.AuthenticateJsonResult[0].Values.Last());
                        webClient.Headers.Add(ret.AuthenticateJsonResult[1].Values.First(), ret.AuthenticateJsonResult[1].Values.Last());
                        webClient.Headers.Add(ret.AuthenticateJsonResult[2].Values.First(), ret.AuthenticateJsonResult[2].Values.Last());
                        webClient.Headers.Add(ret.AuthenticateJsonResult[3].Values.First(), ret.AuthenticateJsonResult[3].Values.Last());
                        webClient.Headers.Add(ret.AuthenticateJsonResult[4].Values.First(), ret.AuthenticateJsonResult[4].Values.Last());
                        webClient.Encoding = new System.Text.UTF8Encoding();
                        r = webClient.UploadString(endereco, conteudo);
                    }

                    // A successful reply whose body carries either code is turned into a
                    // WebException, so it follows the same retry path as an HTTP error.
                    if (r.Contains("ERRAUT003") || r.Contains("ERRAUT004"))//avalia se retornou erros de autenticação.
                        throw new WebException(r);
                }
                catch (WebException ex2)
                {
                    // Only those two codes, found in the text from Util.TrataErro, lead to a retry
                    // with forced authentication; any other WebException is rethrown at once as a
                    // plain Exception.
                    iTentativa++;
                    string err = Util.TrataErro(ex2);
                    if (err.Contains("ERRAUT003") || err.Contains("ERRAUT004"))//avalia os erros de autenticação
                    {
                        if (iTentativa > iTentativas_Autenticacao)
                            throw new Exception(err); //retorna erro para o Client
                        bForcar_Autenticacao = true;
                    }
                    else
                    {
                        throw new Exception(err); //retorna erro para o Client
                    }
                    continue;
                }
                catch (Exception ex)
                {
                    // Rethrows keeping only the message, so the original exception type and stack
                    // trace are lost.
                    throw new Exception(ex.Message.ToString());
                }
                // Reached only on success, ending the retry loop.
                break;
            }
            return r;
        }

		/// <summary>
		/// Same retry and header logic as ExecutaHttp, but it goes through MyWebClient so the
		/// timeout applies to each request, and it logs the timeout together with the URL.
		/// </summary>
		private static string ExecutaHttpComTimeOut(TipoHttp t, DadosAutorizacao d, string endereco, string conteudo, string contentType, int timeOut, int iTentativas_Autenticacao)
		{
			int iTentativa = 0;
			string r = "";
			bool bForcar_Autenticacao = false;
			while (true)
			{
				if (iTentativa > iTentativas_Autenticacao)
					break;

				Dados_Token ret = Busca_Dados_Token(d, bForcar_Autenticacao);
				try
				{
                    ServicePointManager.Expect100Continue = false;

                    var webClient = new MyWebClient();
					// In milliseconds; callers can convert seconds with tempoTimeOut.
					webClient.timeOut = timeOut;
					webClient.Proxy = ConfiguraProxy(d);
					endereco = endereco.Replace("##URL_A_ENVIAR##", ret.dadosAutorizacao.sURL_Utilizada);
					Util.GravaLog("XXXX", "TokenAutorizacao.ExecutaHttpComTimeOut", "URL=" + endereco + " | Timeout=" + timeOut.ToString(), false);
					d.sURL_Utilizada = ret.dadosAutorizacao.sURL_Utilizada;
					//adds the header for all requests of this webservice
					ServicePoint sp = ServicePointManager.FindServicePoint(new Uri(endereco));
					sp.Expect100Continue = false;

					if (t == TipoHttp.GET)
					{
						webClient.Headers.Add(ret.AuthenticateJsonResult[0].Values.First(), ret.AuthenticateJsonResult[0].Values.Last());
						webClient.Headers.Add(ret.AuthenticateJsonResult[1].Values.First(), ret.AuthenticateJsonResult[1].Values.Last());
						webClient.Headers.Add(ret.AuthenticateJsonResult[2].Values.First(), ret.AuthenticateJsonResult[2].Values.Last());
						webClient.Headers.Add(ret.AuthenticateJsonResult[3].Values.First(), ret.AuthenticateJsonResult[3].Values.Last());
						webClient.Headers.Add(ret.AuthenticateJsonResult[4].Values.First(), ret.AuthenticateJsonResult[4].Values.Last());
						webClient.Encoding = new System.Text.UTF8Encoding();
						r = webClient.DownloadString(endereco);
					}

					else
					{
						webClient.Headers[HttpRequestHeader.ContentType] = contentType;
						webClient.Headers.Add(ret.AuthenticateJsonResult[0].Values.First(), ret.AuthenticateJsonResult[0].Values.Last());
						webClient.Headers.Add(ret.AuthenticateJsonResult[1].Values.First(), ret.AuthenticateJsonResult[1].Values.Last());
						webClient.Headers.Add(ret.AuthenticateJsonResult[2].Values.First(), ret.AuthenticateJsonResult[2].Values.Last());
						webClient.Headers.Add(ret.AuthenticateJsonResult[3].Values.First(), ret.AuthenticateJsonResult[3].Values.Last());
						webClient.Headers.Add(ret.AuthenticateJsonResult[4].Values.First(), ret.AuthenticateJsonResult[4].Values.Last());
						webClient.Encoding = new System.Text.UTF8Encoding();
						r = webClient.UploadString(endereco, conteudo);
					}

                    if (r.Contains("ERRAUT003") || r.Contains("ERRAUT004"))//avalia se retornou erros de autenticação.
                        throw new WebException(r);
                }
                catch (WebException ex2)
                {
                    iTentativa++;
                    string err = Util.TrataErro(ex2);
                    if (err.Contains("ERRAUT003") || err.Contains("ERRAUT004"))//avalia os erros de autenticação
                    {
                        if (iTentativa > iTentativas_Autenticacao)
                            throw new Exception(err); //retorna erro para o Client
                        bForcar_Autenticacao = true;
                    }
                    else
                    {
                        throw new Exception(err); //retorna erro para o Client
                    }
                    continue;
				}
                catch (Exception ex)
                {
                    throw new Exception(ex.Message.ToString());
                }
                break;
            }
            return r;
        }


		/// <summary>
		/// A positive timeOut selects the client with a per-request timeout; 0, the default, or a
		/// negative value uses a plain WebClient with its default timeout.
		/// </summary>
		public static string PostHttp(DadosAutorizacao d, string endereco, string conteudo, string contentType, int iTentativas_Autenticacao, int timeOut=0)
		{
			if (timeOut>0)
				return ExecutaHttpComTimeOut(TipoHttp.POST, d, endereco, conteudo, contentType, timeOut, iTentativas_Autenticacao);
			else
				return ExecutaHttp(TipoHttp.POST, d, endereco, conteudo, contentType, iTentativas_Autenticacao);
		}

		/// <summary>
		/// Makes the same choice as PostHttp; a GET has no body or content type, so both are passed
		/// as null.
		/// </summary>
		public static string GetHttp(DadosAutorizacao d, string endereco, int iTentativas_Autenticacao, int timeOut=0)
		{
			if (timeOut > 0)
				return ExecutaHttpComTimeOut(TipoHttp.GET, d, endereco, null, null, timeOut, iTentativas_Autenticacao);
			else
				return ExecutaHttp(TipoHttp.GET, d, endereco, null, null, iTentativas_Autenticacao);
		}

		/// <summary>
		/// Converts seconds to milliseconds, so 30 gives 30000. Zero or a negative value gives 0,
		/// which the request methods read as no custom timeout, and values above 2147483 wrap
		/// around the int range.
		/// </summary>
		public static int tempoTimeOut(int timeOut)
		{
			return (timeOut>0) ? (timeOut * 1000) : 0;
		}
    }

    /// <summary>
    /// WebClient whose requests get the timeout held in timeOut, in milliseconds.
    /// </summary>
    public class MyWebClient : WebClient

    {

        public int timeOut { get; set; }

        /// <summary>
        /// Runs for every request the client makes, so the timeout applies to each DownloadString
        /// or UploadString call; 0 or less leaves the request's default.
        /// </summary>
        protected override WebRequest GetWebRequest(System.Uri address)
        {

            WebRequest wr = base.GetWebRequest(address);
            if (timeOut > 0)

				wr.Timeout = timeOut;

            return wr;

        }

    }

}
