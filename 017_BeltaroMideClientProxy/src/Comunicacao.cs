using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using Beltaro.Mid_e.Client.BLL;
using Beltaro.Mid_e.Client.BLL.Common;
using Beltaro.MID6600.BO.DadosPdvDS;

namespace Beltaro.Mid_e.Client.Proxy
{
    /// <summary>
    /// One caller's calls to the central API: RetornaDadosComunicacao picks the addresses stored for
    /// the caller's processing type (Dados_Autorizacao.iTipoProcessamento / iCodigo_Servidor), and
    /// ExecutaHttp signs in with the stored login (TokenAutorizacao, which caches the tokens per
    /// user and address) and sends the request to the first address that signs in. The times of
    /// the last sign-in and request are kept for the caller's log entry. Written from its callers;
    /// no file held it.
    /// </summary>
    public class Comunicacao
    {
        private readonly Dados_Autorizacao _dadosAutorizacao;
        private readonly string _sThread;
        private readonly Util _proxyutil = new Util();

        public Comunicacao(Dados_Autorizacao dadosAutorizacao, string sThread)
        {
            _dadosAutorizacao = dadosAutorizacao ?? new Dados_Autorizacao();
            _sThread = sThread;
        }

        /// <summary>
        /// Time the last sign-in took (empty when the tokens came from the cache's first lookup).
        /// </summary>
        public string Tempo_Autenticacao { get; private set; } = "";

        /// <summary>
        /// Time the last request took.
        /// </summary>
        public string Tempo_Autorizacao { get; private set; } = "";

        /// <summary>
        /// Loads the addresses for the processing type of dadosAutorizacao into its lstComunicacao
        /// (the first also into sURL_Autorizacao): a specific address given in sURL_Especifica goes
        /// first, unless bSomente_URL_Central asks for the central's addresses only. Returns null
        /// when there is an address, else the catalogue error URLComunicacaoNaoExiste.
        /// </summary>
        public RetornoPadrao RetornaDadosComunicacao(ref string sURL_Especifica, ref bool bSomente_URL_Central, Dados_Autorizacao dadosAutorizacao)
        {
            List<string> lstURL = new comunicacoesBLL().GetURL_TipoProcessamento(dadosAutorizacao.iTipoProcessamento, dadosAutorizacao.iCodigo_Servidor, bSomente_URL_Central) ?? new List<string>();

            if (!string.IsNullOrWhiteSpace(sURL_Especifica) && !bSomente_URL_Central && !lstURL.Contains(sURL_Especifica))
                lstURL.Insert(0, sURL_Especifica);
            dadosAutorizacao.bURL_Especifica = !string.IsNullOrWhiteSpace(sURL_Especifica) && !bSomente_URL_Central;

            if (lstURL.Count == 0)
                return new Erros().RetornaErro(CodErro.URLComunicacaoNaoExiste);

            dadosAutorizacao.lstComunicacao = lstURL;
            dadosAutorizacao.sURL_Autorizacao = lstURL[0];
            return null;
        }

        /// <summary>
        /// Sends conteudo to sAPI (a path under the central's address, e.g. "api/MIDWebApi/...") with
        /// the sign-in's headers: POST as the body, GET appended to the address. An expired token
        /// signs in again up to iTentativas_Autenticacao times; iTimeOut is in seconds (0 keeps the
        /// default). A failure is thrown with the server's text. bGravaLog writes the call's address
        /// and content to the log.
        /// </summary>
        public string ExecutaHttp(TipoHttp t, string sAPI, string conteudo, string contentType = "application/x-www-form-urlencoded", int iTentativas_Autenticacao = 3, int iTimeOut = 0, bool bGravaLog = false)
        {
            DadosAutorizacao dadosAutorizacao = DadosAutorizacao();

            Stopwatch relogio = Stopwatch.StartNew();
            Tempo_Autenticacao = "";
            Tempo_Autorizacao = "";
            // Signing in first (or finding the cached tokens) times the sign-in apart from the
            // request, which then finds the tokens in the cache.
            TokenAutorizacao.Busca_Dados_Token(dadosAutorizacao, false);
            Tempo_Autenticacao = relogio.Elapsed.ToString(@"hh\:mm\:ss\.fff");

            relogio.Restart();
            string sEndereco = "##URL_A_ENVIAR##" + sAPI;
            Util.GravaLog(_sThread, "Comunicacao.ExecutaHttp", "URL=" + sAPI + " Conteudo=" + conteudo, bGravaLog);
            try
            {
                if (t == TipoHttp.GET)
                    return TokenAutorizacao.GetHttp(dadosAutorizacao, sEndereco + conteudo, iTentativas_Autenticacao, TokenAutorizacao.tempoTimeOut(iTimeOut));
                return TokenAutorizacao.PostHttp(dadosAutorizacao, sEndereco, conteudo ?? "", contentType, iTentativas_Autenticacao, TokenAutorizacao.tempoTimeOut(iTimeOut));
            }
            finally
            {
                Tempo_Autorizacao = relogio.Elapsed.ToString(@"hh\:mm\:ss\.fff");
                // The address that answered becomes the one the caller's data names.
                if (!string.IsNullOrEmpty(dadosAutorizacao.sURL_Utilizada))
                    _dadosAutorizacao.sURL_Autorizacao = dadosAutorizacao.sURL_Utilizada;
            }
        }

        /// <summary>
        /// Signs in anew at the central's address sURL with the stored login (the caller's
        /// Dados_Autenticacao is not needed: the login stored here is used) and gives back the
        /// tokens; null when no login is stored. A refused sign-in is thrown.
        /// </summary>
        public Dados_Token Authenticate(string sURL, Dados_Autenticacao dadosAutenticacao)
        {
            DadosAutorizacao dadosAutorizacao = new autenticacaoBLL().BuscaDadosAutorizacao(new List<string> { sURL });
            if (dadosAutorizacao == null)
                return null;
            Util.GravaLog(_sThread, "Comunicacao.Authenticate", "URL=" + sURL);
            return TokenAutorizacao.Busca_Dados_Token(dadosAutorizacao, true);
        }

        /// <summary>
        /// Sends conteudo to the ERP's API (API plus the method path Complemento) with basic
        /// authentication from UsuarioSenha ("user|password"; missing parts stay empty): GET appends
        /// conteudo to API, DELETE and PUT use their verbs, anything else posts. The reply's text is
        /// returned; a failure is thrown with the server's text. Written after 083's twin.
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
                var usuarioSenha = UsuarioSenha.Split('|');
                usuario = usuarioSenha[0];
                senha = usuarioSenha[1];
            }
            catch
            {
            }

            try
            {
                Util.GravaLog(_sThread, "Comunicacao.ExecutaHttpSAP", "URL=" + API + " Conteudo=" + conteudo);

                var webClient = new WebClient();

                ServicePointManager.FindServicePoint(new Uri(API));
                ServicePointManager.Expect100Continue = false;
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                webClient.Headers.Add("cache-control", "no-cache");
                // Encoding.Default is used for the credential bytes, not UTF-8.
                webClient.Headers.Add("authorization", "Basic " + Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(usuario + ":" + senha)));

                if (t != TipoHttp.GET)
                {
                    webClient.Headers[HttpRequestHeader.ContentType] = contentType;
                }
                webClient.Encoding = new System.Text.UTF8Encoding();

                if (t == TipoHttp.GET)
                {
                    result = webClient.DownloadString(API + conteudo);
                }
                else if (t == TipoHttp.DELETE || t == TipoHttp.PUT)
                {
                    result = webClient.UploadString(API + Complemento, t.ToString(), conteudo);
                }
                else
                {
                    result = webClient.UploadString(API + Complemento, conteudo);
                }
            }
            catch (WebException ex)
            {
                erroRetorno = Util.TrataErro(ex);
            }
            catch (Exception ex)
            {
                Util.GravaLog(_sThread, "Comunicacao.ExecutaHttpSAP", "Erro inesperado " + ex.Message);
                erroRetorno = ex.Message;
            }
            Tempo_Autorizacao = _proxyutil.Tempo_Processamento(tempoi);

            if (!string.IsNullOrEmpty(erroRetorno))
            {
                throw new Exception(erroRetorno);
            }

            return (result);
        }

        /// <summary>
        /// The proxy of the stored login, or null when none is used.
        /// </summary>
        public WebProxy ConfiguraProxy(Dados_Autenticacao dadosAutenticacao)
        {
            return TokenAutorizacao.ConfiguraProxy(new DadosAutorizacao
            {
                proxyUtiliza = dadosAutenticacao.proxyUtiliza,
                proxyServidor = dadosAutenticacao.proxyServidor,
                proxyPorta = dadosAutenticacao.proxyPorta,
                proxyUsuario = dadosAutenticacao.proxyUsuario,
                proxySenhaUsuario = dadosAutenticacao.proxySenhaUsuario,
                proxyDominioUsuario = dadosAutenticacao.proxyDominioUsuario
            });
        }

        /// <summary>
        /// The stored login with the caller's addresses (loaded here when RetornaDadosComunicacao
        /// was not called).
        /// </summary>
        private DadosAutorizacao DadosAutorizacao()
        {
            if (_dadosAutorizacao.lstComunicacao == null || _dadosAutorizacao.lstComunicacao.Count == 0)
            {
                string sURL_Especifica = _dadosAutorizacao.sURL_Autorizacao;
                bool bSomente_URL_Central = false;
                RetornoPadrao retorno = RetornaDadosComunicacao(ref sURL_Especifica, ref bSomente_URL_Central, _dadosAutorizacao);
                if (retorno != null)
                    throw new Exception(retorno.xMotivo);
            }

            DadosAutorizacao dadosAutorizacao = new autenticacaoBLL().BuscaDadosAutorizacao(_dadosAutorizacao.lstComunicacao.ToList());
            if (dadosAutorizacao == null)
                throw new Exception(new Erros().RetornaErro(CodErro.DadosAutorizacaoNaoExistem).xMotivo);
            return dadosAutorizacao;
        }
    }
}
