/*
 * Authenticates against a remote web API, then posts JSON queries, cancellations and cleanup
 * queries to it and turns the replies into RetornoPadrao or RetornoLimpezaPDE objects.
 * Iniciar_Autenticacao_no_Servidor fills the shared Autenticacao list, and Configura_Comunicacao
 * copies its first five entries into the headers of a fresh MyWebClient before each request, so
 * authentication has to succeed before any request method is called. A reply containing ERRAUT
 * clears Autenticacao and sets bReautenticar, leaving the caller to authenticate again and retry.
 * Errors are logged through Funcoes.GravaLog_Erro and reported as null results or flag values
 * instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Dynamic;
using System.Linq;
using System.Net;
using System.Text;
using Beltaro.MID6600.BO.DadosPdvDS;
using Newtonsoft.Json;
using Beltaro.Tools;
using Beltaro.MID6600.BO.MIDe;
using System.Threading;
using Beltaro.MID6601.BO.Classes;

namespace Beltaro.MID6600.BO.MIDe
{
    public class Consulta_Servidor_URL
    {
        private string Autenticacao_Usuario = "";
        private string Autenticacao_Senha = "";
        /// <summary>
        /// Base address; endpoint paths are joined to it by plain concatenation, so it needs a
        /// trailing slash for the request addresses to come out right.
        /// </summary>
        private string URL = "";
        string sThread = "";
        string sNome_Arquivo_Log = "";
        /// <summary>
        /// Chooses the authentication endpoint, whether the password is encrypted, and the reply
        /// format; a 404 in this mode sets it to false for the rest of this object's life.
        /// </summary>
        bool bAutenticacaoCriptografada;

        private int TIPO_SERVIDOR;
        private bool INDICA_PDE;
        /// <summary>
        /// Header name/value pairs from the last successful authentication, each a dictionary
        /// holding a Key and a Value entry; null or empty means authentication must run again.
        /// </summary>
        private List<Dictionary<string, string>> Autenticacao;
        public string sURL_Atual { get { return URL; } }
        /// <summary>
        /// Read by callers after authentication: it is reset to true at the start of each attempt
        /// and set to false on failures listed in the catch blocks below.
        /// </summary>
        public bool bPesquisar = true;
        /// <summary>
        /// Replaced with a new instance by Configura_Comunicacao before every request, so headers
        /// never carry over from one call to the next.
        /// </summary>
        private MyWebClient webClient = new MyWebClient();
        public Consulta_Servidor_URL(string _URL, int _TIPO_SERVIDOR, bool _INDICA_PDE, string _Autenticacao_Usuario, string _Autenticacao_Senha)
        {
            URL = _URL;
            TIPO_SERVIDOR = _TIPO_SERVIDOR;
            INDICA_PDE = _INDICA_PDE;
            Autenticacao_Usuario = _Autenticacao_Usuario;
            Autenticacao_Senha = _Autenticacao_Senha;
        }
        /// <summary>
        /// Once the list is cleared, the next authentication call contacts the server again; while
        /// the list is non-empty, the authentication loop does not run at all.
        /// </summary>
        public void Refaz_Autenticacao()
        {
            Autenticacao = null;
        }
        public string Tipo_Servidor()
        {
            return TIPO_SERVIDOR.ToString();
        }
        /// <summary>
        /// Stores the thread tag and log file name that every later log call on this object uses,
        /// then authenticates.
        /// </summary>
        public void Autenticacao_no_Servidor(string _sThread, string _sNome_Arquivo_Log)
        {
            sThread = _sThread;
            sNome_Arquivo_Log = _sNome_Arquivo_Log;
            Iniciar_Autenticacao_no_Servidor();
        }

        public void Iniciar_Autenticacao_no_Servidor()
        {
            var webClient = new MyWebClient();
            List<Dictionary<string, string>> lstAutenticacao = new List<Dictionary<string, string>>();
            string sStringAutenticacao = "";
            if (bAutenticacaoCriptografada)
                sStringAutenticacao = "api/MIDWebApi/AutenticacaoCriptografada";
            else
                sStringAutenticacao = "Beltaro-TCS0101-BO-TcsAutorizacao-TcsAutorizacaoDomainService.svc/json/AuthenticateJson";
            // Runs only while no authentication is stored; success and most failures both leave
            // through break, and the only repeat is the 404 fallback from encrypted to plain mode.
            while (Autenticacao.IsNullOrEmpty())
            {
                bPesquisar = true;
                webClient = new MyWebClient();
                // 10000 ms, a 10-second limit for each authentication request.
                webClient.timeOut = 10000;
                webClient.Headers[HttpRequestHeader.ContentType] = "application/json";
                ServicePoint sp = ServicePointManager.FindServicePoint(new Uri(URL));
                NameValueCollection parametros_Autenticacao = new NameValueCollection();
                try
                {
                    parametros_Autenticacao = new NameValueCollection();
                    parametros_Autenticacao.Add("userName", Autenticacao_Usuario);
                    if (bAutenticacaoCriptografada)
                        parametros_Autenticacao.Add("password", Criptografia.Criptografa(Autenticacao_Senha));
                    else
                        parametros_Autenticacao.Add("password", Autenticacao_Senha);
                    parametros_Autenticacao.Add("applicationId", "YOUR_APPLICATION_ID");
                    if (bAutenticacaoCriptografada)
                        parametros_Autenticacao.Add("address", sStringAutenticacao);
                    // DownloadString issues a GET with these parameters appended as the query
                    // string.
                    webClient.QueryString = parametros_Autenticacao;
                    string response = webClient.DownloadString(URL + sStringAutenticacao);
                    Authentication_Consulta retorno = new Authentication_Consulta();                    
                    if (!bAutenticacaoCriptografada)
                    {
                        retorno = JsonConvert.DeserializeObject<Authentication_Consulta>(response);
                        lstAutenticacao = retorno.AuthenticateJsonResult;
                    }
                    else
                    {
                        // The encrypted reply is a JSON object keyed by integers; each pair
                        // becomes {Key: number, Value: text}, so both reply formats end up in the
                        // same list shape.
                        var dic = JsonConvert.DeserializeObject<Dictionary<int, string>>(response);
                        foreach(var k in dic)
                        {
                            Dictionary<string, string> dicaux = new Dictionary<string, string>();
                            dicaux.Add("Key", k.Key.ToString());
                            dicaux.Add("Value", k.Value);
                            lstAutenticacao.Add(dicaux);
                        }            
                    }                   
                    // Rewrites each entry's Key from its numeric code to a header name through
                    // keyToString; ToList takes a snapshot of the pairs, so the dictionary can be
                    // changed while looping. For example, {Key "2", Value "abc"} becomes {Key
                    // "AuthorizationToken", Value "abc"}, and an unknown code becomes an empty
                    // name.
                    lstAutenticacao.ForEach(r => r.ToList().ForEach(x =>
                    {
                        if (x.Key == "Key")
                        {
                            r.Remove(x.Key);
                            r.Add(x.Key, keyToString(x.Value));
                            webClient.Headers[x.Key] = x.Value;
                        }
                    }));
                    // Appends a fixed Application entry; with four entries from the server, this
                    // gives the five that Configura_Comunicacao reads.
                    Dictionary<string, string> dicAux = new Dictionary<string, string>();
                    dicAux.Add("Key","Application");
                    dicAux.Add("Value","YOUR_APPLICATION_ID");
                    lstAutenticacao.Add(dicAux);
                    Autenticacao = lstAutenticacao;
                    break;
                }
                catch (WebException ex)
                {
                    Autenticacao = null;
                    Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Common.Consulta_Servidor_URL.Autenticacao_no_Servidor", "Erro na autenticação WebException no Endereço=" + URL, ex.ToString(), true, sNome_Arquivo_Log, "");
                    // A 404 in encrypted mode switches to the plain endpoint and loops again; a
                    // 404 in plain mode, or any other WebException, ends the loop with bPesquisar
                    // false and Autenticacao null.
                    if (ex.Message.Contains("404"))
                    {
                        if (bAutenticacaoCriptografada)
                        {
                            sStringAutenticacao = "Beltaro-TCS0101-BO-TcsAutorizacao-TcsAutorizacaoDomainService.svc/json/AuthenticateJson";
                            bAutenticacaoCriptografada = false;
                            continue;
                        }
                        else
                            bPesquisar = false;
                    }
                    else
                        bPesquisar = false;
                    break;
                }
                catch (Exception ex)
                {
                    Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Common.Consulta_Servidor_URL.Autenticacao_no_Servidor", "Erro na autenticação Exception no Endereço=" + URL, ex.ToString(), true, sNome_Arquivo_Log, "");
                    if (ex.Message.Contains("ERRAUT002") || ex.Message.Contains("ERRAUT008"))
                        bPesquisar = false;
                    break;
                }
            }

        }

        private class MyWebClient : WebClient
        {
            public int timeOut { get; set; }

            protected override WebRequest GetWebRequest(Uri address)
            {
                WebRequest request = base.GetWebRequest(address);
                // A zero or negative value leaves the request's default timeout in place.
                if (timeOut > 0)
                    request.Timeout = timeOut;

                return request;
            }
        }

        /// <summary>
        /// iTempo is in seconds; the default of 30 gives a timeout of 30000 ms. It needs
        /// Autenticacao to hold at least five entries, otherwise indexing throws, and the calling
        /// method's catch logs the exception.
        /// </summary>
        private void Configura_Comunicacao(int iTempo = 30)
        {
            webClient = new MyWebClient();
            webClient.timeOut = iTempo * 1000;
            webClient.Headers[HttpRequestHeader.ContentType] = "application/json; charset=utf-8";
            // Takes each entry's first value as the header name and its last value as the header
            // value, which relies on the Key entry coming before the Value entry inside each
            // dictionary.
            webClient.Headers.Add(Autenticacao[0].Values.First(), Autenticacao[0].Values.Last());
            webClient.Headers.Add(Autenticacao[1].Values.First(), Autenticacao[1].Values.Last());
            webClient.Headers.Add(Autenticacao[2].Values.First(), Autenticacao[2].Values.Last());
            webClient.Headers.Add(Autenticacao[3].Values.First(), Autenticacao[3].Values.Last());
            webClient.Headers.Add(Autenticacao[4].Values.First(), Autenticacao[4].Values.Last());
            webClient.Encoding = new UTF8Encoding();
        }

        /// <summary>
        /// bFalha_Comunicacao is only ever set to true here, so it keeps the value the caller
        /// passed in when nothing fails; the caller should pass false.
        /// </summary>
        public RetornoPadrao Consulta_no_Servidor(DadosConsulta dadosConsulta,ref bool bReautenticar, bool NFCe, ref bool bFalha_Comunicacao)
        {
            bReautenticar = false;
            RetornoPadrao retorno = null;
            try
            {
                dadosConsulta.IndicaPDE = INDICA_PDE;
                Configura_Comunicacao();
                
                // Null properties are left out of the JSON body instead of being sent as null.
                string s = JsonConvert.SerializeObject(dadosConsulta, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
                s = webClient.UploadString(URL + (NFCe ? "api/NFCWebApi/ConsultaNFCe" : "api/NFWebApi/ConsultaNFe"), s);
                // Checked on the raw text before parsing, so an authentication error is reported
                // through bReautenticar and not as a communication failure.
                if (s.Contains(("ERRAUT")))
                {
                    Autenticacao = null;
                    bReautenticar = true;
                    return null;
                }
                try
                {
                    retorno = JsonConvert.DeserializeObject<RetornoPadrao>(s);
                }
                catch (Exception ex)
                {
                    bFalha_Comunicacao = true;
                    Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Common.Consulta_Servidor_URL.Consulta_no_Servidor", "Erro no Retorno Padrão", s + ". Erro=" + ex.ToString(), true, sNome_Arquivo_Log, "");
                }
                // An empty reply or empty cStat counts as a communication failure. cStat M0018
                // returns null without marking failure, and M9999 logs the whole reply and marks
                // failure.
                if (retorno.IsNullOrEmpty() || retorno.cStat.IsNullOrEmpty())
                {
                    bFalha_Comunicacao = true;
                    return null;
                }
                else if (retorno.cStat == "M0018")
                    return null;
                else if (retorno.cStat == "M9999")
                {
                    Funcoes.GravaLog_Obrigatorio(sThread, "Beltaro.MID6600.BO.MIDe.Common.Consulta_Servidor_URL.Consulta_no_Servidor", "Retorno do Servidor. URL=" + URL, retorno, sNome_Arquivo_Log, "");
                    bFalha_Comunicacao = true;
                    return null;
                }
                // Records which server answered, which matters when callers work through several
                // of these objects.
                retorno.URL_Consulta = URL;
            }
            catch (Exception ex)
            {
                bFalha_Comunicacao = true;
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Common.Consulta_Servidor_URL.Consulta_no_Servidor", "Erro Geral acesso", ex.ToString(), true, sNome_Arquivo_Log, "");
            }
            return retorno;
        }
        /// <summary>
        /// Same flow as Consulta_no_Servidor but with no failure flag and no cStat checks; a parse
        /// or transport error is only logged and returns null.
        /// </summary>
        public RetornoPadrao Cancela_no_Servidor(DadosEvento dadosCancelamento, ref bool bReautenticar, bool NFCe)
        {
            bReautenticar = false;
            RetornoPadrao retorno = null;
            try
            {
                dadosCancelamento.IndicaPDE = INDICA_PDE;
                Configura_Comunicacao();

                string s = JsonConvert.SerializeObject(dadosCancelamento, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
                s = webClient.UploadString(URL + (NFCe ? "api/NFCWebApi/CancelaNFCe" : "api/NFWebApi/CancelaNFe"), s);
                if (s.Contains(("ERRAUT")))
                {
                    Autenticacao = null;
                    bReautenticar = true;
                    return null;
                }
                try
                {
                    retorno = JsonConvert.DeserializeObject<RetornoPadrao>(s);
                }
                catch (Exception ex)
                {
                    Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Common.Consulta_Servidor_URL.Cancela_no_Servidor", "Erro no Retorno Padrão", s + ". Erro=" + ex.ToString(), true, sNome_Arquivo_Log, "");
                }
            }
            catch (Exception ex)
            {
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Common.Consulta_Servidor_URL.Cancela_no_Servidor", "Erro Geral acesso", ex.ToString(), true, sNome_Arquivo_Log, "");
            }
            return retorno;
        }

        /// <summary>
        /// Uses a 180-second timeout (180000 ms) and, unlike the other two requests, does not stamp
        /// IndicaPDE on the data sent.
        /// </summary>
        public List<RetornoLimpezaPDE> Consulta_Limpeza_no_Servidor(List<ConsultaLimpezaPDE> dadosConsulta, ref bool bReautenticar)
        {
            bReautenticar = false;
            List<RetornoLimpezaPDE> retorno = null;
            try
            {
                Configura_Comunicacao(180);

                string s = JsonConvert.SerializeObject(dadosConsulta, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
                s = webClient.UploadString(URL + "api/MIDWebApi/Consulta_Limpeza_PDE", s);
                if (s.Contains(("ERRAUT")))
                {
                    Autenticacao = null;
                    bReautenticar = true;
                    return null;
                }                
                    try
                    {
                        retorno = JsonConvert.DeserializeObject<List<RetornoLimpezaPDE>>(s);
                    }
                    catch (Exception ex)
                    {
                        Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Common.Consulta_Servidor_URL.Consulta_Limpeza_no_Servidor", "Erro no Retorno", s + ". Erro=" + ex.ToString(), true, sNome_Arquivo_Log, "");
                    }                
            }
            catch (Exception ex)
            {
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Common.Consulta_Servidor_URL.Consulta_Limpeza_no_Servidor", "Erro Geral acesso", ex.ToString(), true, sNome_Arquivo_Log, "");
            }
            return retorno;
        }


        /// <summary>
        /// Maps the numeric keys from the authentication reply to header names; any key other than
        /// "1" to "4" yields an empty string.
        /// </summary>
        private string keyToString(string key)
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
        /// Shape of the plain-mode authentication reply: a list of dictionaries, each carrying Key
        /// and Value entries.
        /// </summary>
        public class Authentication_Consulta
        {
            public List<Dictionary<string, string>> AuthenticateJsonResult;
        }

    }
}
