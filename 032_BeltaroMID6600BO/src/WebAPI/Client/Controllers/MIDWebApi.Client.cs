/*
 * Acts as a blocking HTTP client for a remote Web API, and every public method maps to one server
 * action whose name matches the method, under the relative path api/MIDWebApi. Each call follows
 * the same four steps. It builds either a query string, with strings escaped by EscapeQuery and
 * numbers and booleans formatted with the invariant culture, or a JSON body. It then waits on the
 * task with .Result, deserializes the body only on a 2xx status, and throws on any other status.
 * The only shared state is _client, whose default headers and timeout SetHeaders replaces and
 * GetHeaders reads back, so headers set there ride on every later call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Http;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6601.BO.MidNotaEntradaDS;
using System.Collections;
using Beltaro.Tools;
using Beltaro.MID6601.BO.MidLogDS;
using System.Globalization;

namespace Beltaro.MID6600.BO.WebAPI.Client.Controllers
{
    /// <summary>
    /// Holds no state of its own beyond what the base class provides. Every request goes through
    /// the inherited _client, so its BaseAddress, default headers and timeout decide where and how
    /// each call is sent. The paths used here are relative, so they resolve against that
    /// BaseAddress.
    /// </summary>
    public class MIDWebApi : BeltaroClientApiController, ILoggedClient
    {
        /// <summary>
        /// Does no setup of its own. The address is handed to the base class, and any further
        /// client configuration has to come from SetHeaders.
        /// </summary>
        public MIDWebApi(string serviceBusAddress) : base(serviceBusAddress)
        {
        }

        /// <summary>
        /// Every string that is put into a query string goes through this helper. Without it, a
        /// value containing '&amp;', '=' or '?' would split or corrupt the parameter list.
        /// </summary>
        private static string EscapeQuery(string value)
        {
            // A null value becomes an empty string, so the parameter is still sent as "name="
            // rather than left out. Any other value is percent-encoded, so "a b/c" is sent as
            // "a%20b%2Fc".
            return value == null ? string.Empty : Uri.EscapeDataString(value);
        }

        /// <summary>
        /// Reads a list of key/value maps for a given application and user, using a GET request
        /// with two escaped query parameters.
        /// </summary>
        public List<Dictionary<string, string>> GetHeaderUsuarios(string application, string userName)
        {
            // The null start value only satisfies definite assignment. The failure branch always
            // throws, so null comes back only when the server's body itself deserializes to null.
            List<Dictionary<string, string>> listDictionary = null;
            // .Result blocks the calling thread until the response headers and body arrive. A
            // transport failure or a timeout therefore surfaces as an AggregateException wrapping
            // the inner error, not as an HttpRequestException.
            HttpResponseMessage response = _client.GetAsync("api/MIDWebApi/GetHeaderUsuarios?application=" + EscapeQuery(application) + "&userName=" + EscapeQuery(userName)).Result;
            // IsSuccessStatusCode is true only for status codes 200 to 299. Redirects and errors
            // both take the else branch.
            if (response.IsSuccessStatusCode)
            {
                // ReadAsAsync chooses a formatter from the response content type. A JSON array of
                // objects becomes one dictionary per element, with each property name as a key.
                listDictionary = response.Content.ReadAsAsync<List<Dictionary<string, string>>>().Result;
            }
            else
            {
                // This line is reached only with a non-success status, so it always throws
                // HttpRequestException and the return below is never hit on failure. The same
                // branch repeats in every method of the class.
                response.EnsureSuccessStatusCode();
            }
            return listDictionary;
        }

        /// <summary>
        /// Returns nothing, so the caller's only signal of success is that no exception was thrown.
        /// Any response body is ignored.
        /// </summary>
        public void EnviaEmailNotas(ProcessoNotas processoNotas)
        {
            // PostAsJsonAsync serializes processoNotas into a JSON request body. A null argument
            // is sent as a JSON null body rather than being rejected here.
            HttpResponseMessage response = _client.PostAsJsonAsync<ProcessoNotas>("api/MIDWebApi/EnviaEmailNotas", processoNotas).Result;
            // The empty success branch is intentional in shape: there is nothing to read, and only
            // the else branch matters.
            if (response.IsSuccessStatusCode)
            {
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
        }

        /// <summary>
        /// Posts the ProcessoNotas as JSON to the matching action. It completes silently on any 2xx
        /// status and throws on every other status.
        /// </summary>
        public void EnviaConsultaLoteContingenciaOFFLine(ProcessoNotas processoNotas)
        {
            HttpResponseMessage response = _client.PostAsJsonAsync<ProcessoNotas>("api/MIDWebApi/EnviaConsultaLoteContingenciaOFFLine", processoNotas).Result;
            if (response.IsSuccessStatusCode)
            {
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
        }

        /// <summary>
        /// Has the same fire-and-forget shape as EnviaEmailNotas: the body is the serialized
        /// ProcessoNotas, and success is known only by the absence of an exception.
        /// </summary>
        public void EnviaLoteParaContingenciaOFFLine(ProcessoNotas processoNotas)
        {
            HttpResponseMessage response = _client.PostAsJsonAsync<ProcessoNotas>("api/MIDWebApi/EnviaLoteParaContingenciaOFFLine", processoNotas).Result;
            if (response.IsSuccessStatusCode)
            {
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
        }

        /// <summary>
        /// Posts to the action whose name carries the _5h suffix as it stands. Its pair
        /// GetNotasAguardandoProcessoIncompleto_5h reads the matching list.
        /// </summary>
        public void EnviaNotasProcessoIncompleto_5h(ProcessoNotas processoNotas)
        {
            HttpResponseMessage response = _client.PostAsJsonAsync<ProcessoNotas>("api/MIDWebApi/EnviaNotasProcessoIncompleto_5h", processoNotas).Result;
            if (response.IsSuccessStatusCode)
            {
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
        }

        /// <summary>
        /// Posts the ProcessoNotas and returns the boolean the server writes in its body.
        /// </summary>
        public bool TransformaLotesemLog(ProcessoNotas processoGeracaoLog)
        {
            // The false start value cannot come back from a failure, because that path throws.
            // False means the server answered false.
            bool b = false;
            HttpResponseMessage response = _client.PostAsJsonAsync<ProcessoNotas>("api/MIDWebApi/TransformaLotesemLog", processoGeracaoLog).Result;
            if (response.IsSuccessStatusCode)
            {
                b = response.Content.ReadAsAsync<bool>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
            return b;
        }

        /// <summary>
        /// Sends idProduto as a query parameter on a GET and returns the deserialized list of
        /// DadosProcessar.
        /// </summary>
        public List<DadosProcessar> GetNotasAguardandoEnvioEmail(int idProduto)
        {
            List<DadosProcessar> listNotas = null;
            // The invariant culture makes the digits and the minus sign independent of the thread
            // culture, so -5 is always sent as "-5".
            HttpResponseMessage response = _client.GetAsync("api/MIDWebApi/GetNotasAguardandoEnvioEmail?idProduto=" + idProduto.ToString(CultureInfo.InvariantCulture)).Result;
            if (response.IsSuccessStatusCode)
            {
                listNotas = response.Content.ReadAsAsync<List<DadosProcessar>>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
            return listNotas;
        }

        /// <summary>
        /// Unlike its sibling list readers, this one carries its filter in a POST body as a
        /// DadosProcesso, not in the query string.
        /// </summary>
        public System.Collections.Generic.List<DadosProcessar> GetNotasAguardandoEnvioContingenciaOFFLine(DadosProcesso dadosProcesso)
        {
            System.Collections.Generic.List<DadosProcessar> listNotas = null;
            HttpResponseMessage response = _client.PostAsJsonAsync<DadosProcesso>("api/MIDWebApi/GetNotasAguardandoEnvioContingenciaOFFLine", dadosProcesso).Result;
            if (response.IsSuccessStatusCode)
            {
                listNotas = response.Content.ReadAsAsync<List<DadosProcessar>>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
            return listNotas;
        }

        /// <summary>
        /// Takes no parameters, so the server alone decides which entries come back. A body of "[]"
        /// yields an empty list, not null.
        /// </summary>
        public System.Collections.Generic.List<DadosProcessar> GetNotasAguardandoRetornoContingencia()
        {
            System.Collections.Generic.List<DadosProcessar> listNotas = null;
            HttpResponseMessage response = _client.GetAsync("api/MIDWebApi/GetNotasAguardandoRetornoContingencia").Result;
            if (response.IsSuccessStatusCode)
            {
                listNotas = response.Content.ReadAsAsync<List<DadosProcessar>>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
            return listNotas;
        }

        /// <summary>
        /// Works like GetNotasAguardandoEnvioEmail but targets the _5h action. It is the read side
        /// paired with EnviaNotasProcessoIncompleto_5h.
        /// </summary>
        public System.Collections.Generic.List<DadosProcessar> GetNotasAguardandoProcessoIncompleto_5h(int idProduto)
        {
            System.Collections.Generic.List<DadosProcessar> listNotas = null;
            HttpResponseMessage response = _client.GetAsync("api/MIDWebApi/GetNotasAguardandoProcessoIncompleto_5h?idProduto=" + idProduto.ToString(CultureInfo.InvariantCulture)).Result;
            if (response.IsSuccessStatusCode)
            {
                listNotas = response.Content.ReadAsAsync<List<DadosProcessar>>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
            return listNotas;
        }

        /// <summary>
        /// Returns DadosProcessar entries even though the name speaks of lots. The local variable
        /// name listNotas is kept from the sibling methods.
        /// </summary>
        public System.Collections.Generic.List<DadosProcessar> GetLotesAguardandoGeracaoLog(int idProduto)
        {
            System.Collections.Generic.List<DadosProcessar> listNotas = null;
            HttpResponseMessage response = _client.GetAsync("api/MIDWebApi/GetLotesAguardandoGeracaoLog?idProduto=" + idProduto.ToString(CultureInfo.InvariantCulture)).Result;
            if (response.IsSuccessStatusCode)
            {
                listNotas = response.Content.ReadAsAsync<List<DadosProcessar>>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
            return listNotas;
        }
        /// <summary>
        /// Fetches the Processo list for one server name. The name is escaped, so a null name is
        /// sent as an empty value.
        /// </summary>
        public System.Collections.Generic.List<Processo> GetProcessosParaExecucao(string nomeServidor)
        {
            System.Collections.Generic.List<Processo> listNotas = null;
            HttpResponseMessage response = _client.GetAsync("api/MIDWebApi/GetProcessosParaExecucao?nomeServidor=" + EscapeQuery(nomeServidor)).Result;
            if (response.IsSuccessStatusCode)
            {
                listNotas = response.Content.ReadAsAsync<List<Processo>>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
            return listNotas;
        }

        /// <summary>
        /// Posts a ProcessoAgenda and returns the string the server sends back.
        /// </summary>
        public string AlteraAgendaProcessoServidor(ProcessoAgenda agenda)
        {
            String r = null;
            HttpResponseMessage response = _client.PostAsJsonAsync<ProcessoAgenda>("api/MIDWebApi/AlteraAgendaProcessoServidor", agenda).Result;
            if (response.IsSuccessStatusCode)
            { 
                // A JSON string body such as "\"ok\"" is read as the plain text ok. A body of null
                // gives a null string.
                r = response.Content.ReadAsAsync<String>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
            return r;
        }

        /// <summary>
        /// Fetches one ProcessoAgenda by its integer id, which is formatted with the invariant
        /// culture.
        /// </summary>
        public ProcessoAgenda GetAgendaDoProcesso(int idProcessoServidor)
        {
            ProcessoAgenda agenda = null;
            HttpResponseMessage response = _client.GetAsync("api/MIDWebApi/GetAgendaDoProcesso?idProcessoServidor=" + idProcessoServidor.ToString(CultureInfo.InvariantCulture)).Result;
            if (response.IsSuccessStatusCode)
            {
                agenda = response.Content.ReadAsAsync<ProcessoAgenda>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
            return agenda;
        }

        /// <summary>
        /// Posts a LogProcessoServidor and returns nothing. A non-2xx status throws, so a failed
        /// write is never silent.
        /// </summary>
        public void InsereLogProcessoServidor(LogProcessoServidor logProcessoServidor)
        {
            HttpResponseMessage response = _client.PostAsJsonAsync<LogProcessoServidor>("api/MIDWebApi/InsereLogProcessoServidor", logProcessoServidor).Result;
            if (response.IsSuccessStatusCode)
            {
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
        }

        /// <summary>
        /// Posts a DadosTipoEnvio and returns the string from the body. The local is named
        /// nomeServidor, but its content is whatever string the server writes.
        /// </summary>
        public string AlteraTipoEnvio(DadosTipoEnvio dadosTipoEnvio)
        {
            string nomeServidor = null;
            // The var here is still an HttpResponseMessage. Only the variable name differs from
            // the other methods.
            var respSer = _client.PostAsJsonAsync<DadosTipoEnvio>("api/MIDWebApi/AlteraTipoEnvio", dadosTipoEnvio).Result;
            if (respSer.IsSuccessStatusCode)
            {
                nomeServidor = respSer.Content.ReadAsAsync<String>().Result;
            }
            else
            {
                respSer.EnsureSuccessStatusCode();
            }
            return nomeServidor;
        }

        /// <summary>
        /// Somente_Central defaults to true, so a caller that passes only cnpj sends
        /// Somente_Central=True.
        /// </summary>
        public DadosEmissor GetDadosEmissor(string cnpj, bool Somente_Central = true)
        {
            DadosEmissor dadosEmissor = null;
            // bool.ToString produces "True" or "False" with a capital first letter, whatever
            // culture is passed.
            var respSer = _client.GetAsync("api/MIDWebApi/GetDadosEmissor?cnpj=" + EscapeQuery(cnpj)
                + "&Somente_Central=" + Somente_Central.ToString(CultureInfo.InvariantCulture)).Result;
            if (respSer.IsSuccessStatusCode)
            {
                dadosEmissor = respSer.Content.ReadAsAsync<DadosEmissor>().Result;
            }
            else
            {
                respSer.EnsureSuccessStatusCode();
            }
            return dadosEmissor;
        }

        /// <summary>
        /// A parameterless GET that returns the boolean from the body.
        /// </summary>
        public bool GetMid()
        {
            bool r = false;
            var respSer = _client.GetAsync("api/MIDWebApi/GetMid").Result;
            if (respSer.IsSuccessStatusCode)
            {
                r = respSer.Content.ReadAsAsync<bool>().Result;
            }
            else
            {
                respSer.EnsureSuccessStatusCode();
            }
            return r;
        }

        /// <summary>
        /// Returns the long the server reports for one product, CNPJ and series.
        /// </summary>
        public long GetUltimaNota(int idProduto, string CNPJ, int serie)
        {
            long Ultima = 0;
            // For example, idProduto 1, CNPJ "a b" and serie 2 build
            // "GetUltimaNota?idProduto=1&CNPJ=a%20b&serie=2".
            var respSer = _client.GetAsync("api/MIDWebApi/GetUltimaNota?idProduto=" + idProduto.ToString(CultureInfo.InvariantCulture)
                + "&CNPJ=" + EscapeQuery(CNPJ) + "&serie=" + serie.ToString(CultureInfo.InvariantCulture)).Result;
            if (respSer.IsSuccessStatusCode)
            {
                // The value is read as a long, so a number in the body larger than Int32 is kept
                // intact.
                Ultima = respSer.Content.ReadAsAsync<long>().Result;
            }
            else
            {
                respSer.EnsureSuccessStatusCode();
            }
            return Ultima;
        }

        /// <summary>
        /// Posts the ProcessoNotas and returns the server's RetornoPadrao object as deserialized.
        /// </summary>
        public RetornoPadrao AutorizaLotePosNotificacaoDPEC(ProcessoNotas processoNotas)
        {
            RetornoPadrao retornoPadrao = null;
            HttpResponseMessage response = _client.PostAsJsonAsync<ProcessoNotas>("api/MIDWebApi/AutorizaLotePosNotificacaoDPEC", processoNotas).Result;
            if (response.IsSuccessStatusCode)
            {
                retornoPadrao = response.Content.ReadAsAsync<RetornoPadrao>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
            return retornoPadrao;
        }

        /// <summary>
        /// Sends the group id, escaped, as a query parameter and returns the MidHostEntrada list.
        /// </summary>
        public List<MidHostEntrada> BuscaConfiguracaoEmail(string uidGrupoAcesso)
        {
            List<MidHostEntrada> listEntrada = null;
            HttpResponseMessage response = _client.GetAsync("api/MIDWebApi/BuscaConfiguracaoEmail?uidGrupoAcesso=" + EscapeQuery(uidGrupoAcesso)).Result;
            if (response.IsSuccessStatusCode)
            {
                listEntrada = response.Content.ReadAsAsync<List<MidHostEntrada>>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
            return listEntrada;
        }

        /// <summary>
        /// Differs from EnviaEmailNotas only in the action name. The body and the error handling
        /// are the same.
        /// </summary>
        public void EnviaEmailNotasNFe(ProcessoNotas processoNotas)
        {
            HttpResponseMessage response = _client.PostAsJsonAsync<ProcessoNotas>("api/MIDWebApi/EnviaEmailNotasNFe", processoNotas).Result;
            if (response.IsSuccessStatusCode)
            {
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
        }

        /// <summary>
        /// A parameterless GET that returns the list of DadosProcessar.
        /// </summary>
        public System.Collections.Generic.List<DadosProcessar> BuscaNFeAguardandoConsulta()
        {
            System.Collections.Generic.List<DadosProcessar> listNotas = null;
            HttpResponseMessage response = _client.GetAsync("api/MIDWebApi/BuscaNFeAguardandoConsulta").Result;
            if (response.IsSuccessStatusCode)
            {
                listNotas = response.Content.ReadAsAsync<List<DadosProcessar>>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
            return listNotas;
        }

        /// <summary>
        /// Posts the ProcessoNotas and returns a RetornoPadrao. Any per-item outcome lives inside
        /// that object, not in the HTTP status.
        /// </summary>
        public RetornoPadrao AtualizaStatusNFes(ProcessoNotas processoNotas)
        {
            RetornoPadrao retornoPadrao = null;
            HttpResponseMessage response = _client.PostAsJsonAsync<ProcessoNotas>("api/MIDWebApi/AtualizaStatusNFes", processoNotas).Result;
            if (response.IsSuccessStatusCode)
            {
                retornoPadrao = response.Content.ReadAsAsync<RetornoPadrao>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
            return retornoPadrao;
        }

        /// <summary>
        /// The dictionary is serialized as one JSON object whose property names are the keys. The
        /// result is the string in the response body.
        /// </summary>
        public String EnviaEmailManual(Dictionary<String, String> dic)
        {
            String s = null;
            HttpResponseMessage response = _client.PostAsJsonAsync<Dictionary<String, String>>("api/MIDWebApi/EnviaEmailManual", dic).Result;
            if (response.IsSuccessStatusCode)
            {
                s = response.Content.ReadAsAsync<String>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
            return s;
        }

        /// <summary>
        /// Posts the MidLog and returns nothing. A failed write surfaces only as an exception.
        /// </summary>
        public void InsereLog(MidLog log)
        {
            HttpResponseMessage response = _client.PostAsJsonAsync<MidLog>("api/MIDWebApi/InsereLog", log).Result;
            if (response.IsSuccessStatusCode)
            {
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
        }

        /// <summary>
        /// A parameterless GET for DadosProcessar entries; it is the read side for
        /// ConsultaNotasEntrada.
        /// </summary>
        public System.Collections.Generic.List<DadosProcessar> GetNotasEntradaAguardandoConsulta()
        {
            System.Collections.Generic.List<DadosProcessar> listNotas = null;
            HttpResponseMessage response = _client.GetAsync("api/MIDWebApi/GetNotasEntradaAguardandoConsulta").Result;
            if (response.IsSuccessStatusCode)
            {
                listNotas = response.Content.ReadAsAsync<List<DadosProcessar>>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
            return listNotas;
        }

        /// <summary>
        /// Posts the ProcessoNotas and returns the RetornoPadrao from the body.
        /// </summary>
        public RetornoPadrao ConsultaNotasEntrada(ProcessoNotas processoNotas)
        {
            RetornoPadrao retornoPadrao = null;
            HttpResponseMessage response = _client.PostAsJsonAsync<ProcessoNotas>("api/MIDWebApi/ConsultaNotasEntrada", processoNotas).Result;
            if (response.IsSuccessStatusCode)
            {
                retornoPadrao = response.Content.ReadAsAsync<RetornoPadrao>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
            return retornoPadrao;
        }

        /// <summary>
        /// Posts the ProcessoNotas with no result. Completion without an exception is the only
        /// confirmation.
        /// </summary>
        public void AtualizaTerceiroEmContingenciaParaNormal(ProcessoNotas processoNotas)
        {
            HttpResponseMessage response = _client.PostAsJsonAsync<ProcessoNotas>("api/MIDWebApi/AtualizaTerceiroEmContingenciaParaNormal", processoNotas).Result;
            if (response.IsSuccessStatusCode)
            {
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
        }

        /// <summary>
        /// A parameterless GET; the list it returns pairs with ProcessaAgendamentoDownload.
        /// </summary>
        public System.Collections.Generic.List<DadosProcessar> GetAgendamentosDownloadPendente()
        {
            System.Collections.Generic.List<DadosProcessar> listNotas = null;
            HttpResponseMessage response = _client.GetAsync("api/MIDWebApi/GetAgendamentosDownloadPendente").Result;
            if (response.IsSuccessStatusCode)
            {
                listNotas = response.Content.ReadAsAsync<List<DadosProcessar>>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
            return listNotas;
        }

        /// <summary>
        /// Posts the ProcessoNotas and returns nothing.
        /// </summary>
        public void ProcessaAgendamentoDownload(ProcessoNotas processoNotas)
        {
            HttpResponseMessage response = _client.PostAsJsonAsync<ProcessoNotas>("api/MIDWebApi/ProcessaAgendamentoDownload", processoNotas).Result;
            if (response.IsSuccessStatusCode)
            {
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }   
        }

        /// <summary>
        /// Has the same shape as ProcessaAgendamentoDownload, only against the
        /// ProcessaExclusaoAgenda action.
        /// </summary>
        public void ProcessaExclusaoAgenda(ProcessoNotas processoNotas)
        {
            HttpResponseMessage response = _client.PostAsJsonAsync<ProcessoNotas>("api/MIDWebApi/ProcessaExclusaoAgenda", processoNotas).Result;
            if (response.IsSuccessStatusCode)
            {
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
        }

        /// <summary>
        /// Posts a string dictionary as a JSON object and returns the RetornoPadrao.
        /// </summary>
        public RetornoPadrao GerarDanfe(Dictionary<String, String> dic)
        {
            RetornoPadrao retornoPadrao = null;
            HttpResponseMessage response = _client.PostAsJsonAsync<Dictionary<String, String>>("api/MIDWebApi/GerarDanfe", dic).Result;
            if (response.IsSuccessStatusCode)
            {
                retornoPadrao = response.Content.ReadAsAsync<RetornoPadrao>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
            return retornoPadrao;
        }

        /// <summary>
        /// Posts the ProcessoNotas and returns the string from the body, which is null if the body
        /// is JSON null.
        /// </summary>
        public string ProcessaEmailAvisos(ProcessoNotas processoNotas)
        {
            string s = null;
            HttpResponseMessage response = _client.PostAsJsonAsync<ProcessoNotas>("api/MIDWebApi/ProcessaEmailAvisos", processoNotas).Result;
            if (response.IsSuccessStatusCode)
            {
                s = response.Content.ReadAsAsync<String>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
            return s;
        }

        /// <summary>
        /// Uses a GET even though it returns nothing. The server name goes through EscapeQuery, so
        /// a null name is sent as an empty value.
        /// </summary>
        public void AtualizaAgendaProcesso(string nomeServidor)
        {
            HttpResponseMessage response = _client.GetAsync("api/MIDWebApi/AtualizaAgendaProcesso?nomeServidor=" + EscapeQuery(nomeServidor)).Result;
            if (response.IsSuccessStatusCode)
            {
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
        }

        /// <summary>
        /// The filter travels as a JSON body. The result is declared as an interface, so the caller
        /// should not rely on a particular concrete collection type.
        /// </summary>
        public IList<MidNotaEntradaDTO> BuscaNotasDeEntrada(FiltroNotaEntrada filtro)
        {
            System.Collections.Generic.IList<MidNotaEntradaDTO> result = null;
            HttpResponseMessage response = _client.PostAsJsonAsync<FiltroNotaEntrada>("api/MIDWebApi/BuscaNotasDeEntrada", filtro).Result;
            if (response.IsSuccessStatusCode)
            {
                // The JSON formatter has to build some concrete list to satisfy IList; the caller
                // receives only the interface.
                result = response.Content.ReadAsAsync<IList<MidNotaEntradaDTO>>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
            return result;
        }

        /// <summary>
        /// Posts the DadosConsultaCadastral and returns the RetornoConsultaCadastral object.
        /// </summary>
        public RetornoConsultaCadastral ConsultaDadosCadastrais(DadosConsultaCadastral dadosConsulta)
        {
            RetornoConsultaCadastral retornoConsultaCadastral = null;
            HttpResponseMessage response = _client.PostAsJsonAsync<DadosConsultaCadastral>("api/MIDWebApi/ConsultaDadosCadastrais", dadosConsulta).Result;
            if (response.IsSuccessStatusCode)
            {
                retornoConsultaCadastral = response.Content.ReadAsAsync<RetornoConsultaCadastral>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
            return retornoConsultaCadastral;
        }

        /// <summary>
        /// The only argument is a string that is posted as the JSON body, so this action is reached
        /// by POST. The returned bool is read from the response.
        /// </summary>
        public bool DeleteLog(string sNada = "")
        {
            bool b = false;
            // PostAsJsonAsync<String> serializes the argument as a JSON string literal, quoted,
            // rather than as raw text.
            HttpResponseMessage response = _client.PostAsJsonAsync<String>("api/MIDWebApi/DeleteLog", sNada).Result;
            if (response.IsSuccessStatusCode)
            {
                b = response.Content.ReadAsAsync<bool>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
            return b;
        }

        /// <summary>
        /// Mirrors DeleteLog against the DeleteLogProcessoServidor action, with the same string
        /// body and the same bool reply.
        /// </summary>
        public bool DeleteLogProcessoServidor(string sNada = "")
        {
            bool b = false;
            HttpResponseMessage response = _client.PostAsJsonAsync<String>("api/MIDWebApi/DeleteLogProcessoServidor", sNada).Result;
            if (response.IsSuccessStatusCode)
            {
                b = response.Content.ReadAsAsync<bool>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
            return b;
        }

        /// <summary>
        /// Posts the string argument as a JSON body. No result is read.
        /// </summary>
        public void CorrecaoNotas(string sNada = "")
        {
            HttpResponseMessage response = _client.PostAsJsonAsync<String>("api/MIDWebApi/CorrecaoNotas", sNada).Result;
            if (response.IsSuccessStatusCode)
            {
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
        }

        /// <summary>
        /// Returns the string from the body on success. A non-2xx status throws instead of
        /// returning null.
        /// </summary>
        public string Authentication(string userName, string password, string applicationId)
        {
            string result = null;
            // All three values are escaped, so a '&' or '=' inside one of them cannot split the
            // query. For example, "p&q=1" is sent as "p%26q%3D1".
            HttpResponseMessage response = _client.GetAsync("api/MIDWebApi/Authentication?userName=" + EscapeQuery(userName) + "&password=" + EscapeQuery(password) + "&applicationId=" + EscapeQuery(applicationId)).Result;
            if (response.IsSuccessStatusCode)
            {
                result = response.Content.ReadAsAsync<string>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }

            return result;
        }
        /// <summary>
        /// Posts the DadosConsulta and returns the RetornoPadrao.
        /// </summary>
        public RetornoPadrao ValidadeCertificado(DadosConsulta dadosConsulta)
        {
            RetornoPadrao retornoPadrao = null;
            HttpResponseMessage response = _client.PostAsJsonAsync<DadosConsulta>("api/MIDWebApi/ValidadeCertificado", dadosConsulta).Result;
            if (response.IsSuccessStatusCode)
            {
                retornoPadrao = response.Content.ReadAsAsync<RetornoPadrao>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
            return retornoPadrao;
        }

        /// <summary>
        /// Posts the string argument as a JSON body and returns the string the server replies with.
        /// </summary>
        public string URL_Autenticacao(string sNada = "")
        {
            string s = null;
            HttpResponseMessage response = _client.PostAsJsonAsync<String>("api/MIDWebApi/URL_Autenticacao", sNada).Result;
            if (response.IsSuccessStatusCode)
            {
                s = response.Content.ReadAsAsync<String>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
            return s;
        }

        /// <summary>
        /// The request type and the result element type differ. The body is one
        /// DadosConsultaBilhetagem, and the reply is a list of DadosRetornoBilhetagem.
        /// </summary>
        public System.Collections.Generic.IList<DadosRetornoBilhetagem> ConsultaBilhetagem(DadosConsultaBilhetagem dadosConsulta)
        {
            System.Collections.Generic.IList<DadosRetornoBilhetagem> retornoBilhetagem = null;
            HttpResponseMessage response = _client.PostAsJsonAsync<DadosConsultaBilhetagem>("api/MIDWebApi/ConsultaBilhetagem", dadosConsulta).Result;
            if (response.IsSuccessStatusCode)
            {
                retornoBilhetagem = response.Content.ReadAsAsync<IList<DadosRetornoBilhetagem>>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
            return retornoBilhetagem;
        }

        /// <summary>
        /// Is a GET keyed by idProduto, formatted with the invariant culture like the other
        /// product-based readers.
        /// </summary>
        public List<DadosProcessar> GetNotasAguardandoEnvioContingenciaEPEC(int idProduto)
        {
            List<DadosProcessar> listNotas = null;
            HttpResponseMessage response = _client.GetAsync("api/MIDWebApi/GetNotasAguardandoEnvioContingenciaEPEC?idProduto=" + idProduto.ToString(CultureInfo.InvariantCulture)).Result;
            if (response.IsSuccessStatusCode)
            {
                listNotas = response.Content.ReadAsAsync<List<DadosProcessar>>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
            return listNotas;
        }

        /// <summary>
        /// Posts one DadosConsultaNF and receives a list of the same type, so the same class serves
        /// as both filter and result row.
        /// </summary>
        public System.Collections.Generic.IList<DadosConsultaNF> ConsultaNfSintetico(DadosConsultaNF dadosConsulta)
        {
            System.Collections.Generic.IList<DadosConsultaNF> retornoNFSintetico = null;
            HttpResponseMessage response = _client.PostAsJsonAsync<DadosConsultaNF>("api/MIDWebApi/ConsultaNfSintetico", dadosConsulta).Result;
            if (response.IsSuccessStatusCode)
            {
                retornoNFSintetico = response.Content.ReadAsAsync<IList<DadosConsultaNF>>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }

            return retornoNFSintetico;
        }

        /// <summary>
        /// Posts a DadosConsultaAtivacao and reads back a list of DadosRetornoAtivacao.
        /// </summary>
        public IList<DadosRetornoAtivacao> ConsultaAtivacoes(DadosConsultaAtivacao dadosConsulta)
        {
            IList<DadosRetornoAtivacao> retornoAtivacao = null;
            HttpResponseMessage response = _client.PostAsJsonAsync<DadosConsultaAtivacao>("api/MIDWebApi/ConsultaAtivacoes", dadosConsulta).Result;
            if (response.IsSuccessStatusCode)
            {
                retornoAtivacao = response.Content.ReadAsAsync<IList<DadosRetornoAtivacao>>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }

            return retornoAtivacao;
        }

        /// <summary>
        /// Posts the StatusSefaz and returns the RetornoPadrao from the body.
        /// </summary>
        public RetornoPadrao Consulta_Status_Sefaz(StatusSefaz dadosConsulta)
        {
            RetornoPadrao retornoPadrao = null;
            HttpResponseMessage response = _client.PostAsJsonAsync<StatusSefaz>("api/MIDWebApi/Consulta_Status_Sefaz", dadosConsulta).Result;
            if (response.IsSuccessStatusCode)
            {
                retornoPadrao = response.Content.ReadAsAsync<RetornoPadrao>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
            return retornoPadrao;
        }

        /// <summary>
        /// Like ConsultaNfSintetico, it uses one type as the posted filter and as each returned
        /// row.
        /// </summary>
        public IList<DadosConsultaFechamento> ConsultaFechamento(DadosConsultaFechamento dadosConsulta)
        {
            IList<DadosConsultaFechamento> retornoRedZ = null;
            HttpResponseMessage response = _client.PostAsJsonAsync<DadosConsultaFechamento>("api/MIDWebApi/ConsultaFechamento", dadosConsulta).Result;
            if (response.IsSuccessStatusCode)
            {
                retornoRedZ = response.Content.ReadAsAsync<IList<DadosConsultaFechamento>>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
            return retornoRedZ;
        }

        /// <summary>
        /// A parameterless GET; its list is the input side for NFeDistribuicaoDFe.
        /// </summary>
        public List<DadosProcessar> GetTerceirosNFeDistribuicaoDFe()
        {
            List<DadosProcessar> listNotas = null;
            HttpResponseMessage response = _client.GetAsync("api/MIDWebApi/GetTerceirosNFeDistribuicaoDFe").Result;
            if (response.IsSuccessStatusCode)
            {
                listNotas = response.Content.ReadAsAsync<List<DadosProcessar>>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
            return listNotas;
        }

        /// <summary>
        /// Posts the ProcessoNotas and returns nothing.
        /// </summary>
        public void NFeDistribuicaoDFe(ProcessoNotas procNotas)
        {
            HttpResponseMessage response = _client.PostAsJsonAsync<ProcessoNotas>("api/MIDWebApi/NFeDistribuicaoDFe", procNotas).Result;
            if (response.IsSuccessStatusCode)
            {
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
        }

        /// <summary>
        /// Posts the NotaDetalhePesquisa and returns the RetornoPadrao. MonitoramentoNotas posts
        /// the same input type to a different action.
        /// </summary>
        public RetornoPadrao GetNotaDetalhes(NotaDetalhePesquisa notaDetalhePesquisa)
        {
            RetornoPadrao retornoPadrao = null;
            HttpResponseMessage response = _client.PostAsJsonAsync<NotaDetalhePesquisa>("api/MIDWebApi/GetNotaDetalhes", notaDetalhePesquisa).Result;
            if (response.IsSuccessStatusCode)
            {
                retornoPadrao = response.Content.ReadAsAsync<RetornoPadrao>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
            return retornoPadrao;
        }

        /// <summary>
        /// Posts the ProcessoNotas and returns nothing.
        /// </summary>
        public void ProcessaAlertaNotasRejeitadas(ProcessoNotas processoNotas)
        {
            HttpResponseMessage response = _client.PostAsJsonAsync<ProcessoNotas>("api/MIDWebApi/ProcessaAlertaNotasRejeitadas", processoNotas).Result;
            if (response.IsSuccessStatusCode)
            {
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
        }

        /// <summary>
        /// A parameterless GET; its list pairs with EnviaConsultaCFe.
        /// </summary>
        public List<DadosProcessar> GetConsultaCFe()
        {
            List<DadosProcessar> listNotas = null;
            HttpResponseMessage response = _client.GetAsync("api/MIDWebApi/GetConsultaCFe").Result;
            if (response.IsSuccessStatusCode)
            {
                listNotas = response.Content.ReadAsAsync<List<DadosProcessar>>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
            return listNotas;
        }

        /// <summary>
        /// Posts the ProcessoNotas and returns nothing.
        /// </summary>
        public void EnviaConsultaCFe(ProcessoNotas processoNotas)
        {
            HttpResponseMessage response = _client.PostAsJsonAsync<ProcessoNotas>("api/MIDWebApi/EnviaConsultaCFe", processoNotas).Result;
            if (response.IsSuccessStatusCode)
            {
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
        }

        /// <summary>
        /// Posts a DadosPdv, the only type here from the DadosPdvDS namespace, and returns nothing.
        /// </summary>
        public void EnviaDadosPdv(DadosPdv dadosPdv)
        {
            HttpResponseMessage response = _client.PostAsJsonAsync<DadosPdv>("api/MIDWebApi/EnviaDadosPdv", dadosPdv).Result;
            if (response.IsSuccessStatusCode)
            {
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
        }

        /// <summary>
        /// A parameterless GET that returns the string from the body unchanged.
        /// </summary>
        public string GetChavePublica()
        {
            string s = null;
            HttpResponseMessage response = _client.GetAsync("api/MIDWebApi/GetChavePublica").Result;
            if (response.IsSuccessStatusCode)
            {
                s = response.Content.ReadAsAsync<String>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
            return s;
        }

        /// <summary>
        /// Triggers the action with a GET and discards the body. It returns normally on any 2xx
        /// status.
        /// </summary>
        public void ProcessaDownloadNotaXml()
        {
            HttpResponseMessage response = _client.GetAsync("api/MIDWebApi/ProcessaDownloadNotaXml").Result;
            if (response.IsSuccessStatusCode)
            {
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
        }

        /// <summary>
        /// Unlike GetDadosEmissor, it sends only cnpj and targets a different action.
        /// </summary>
        public DadosEmissor GetDadosEmissorServidor(string cnpj)
        {
            DadosEmissor dadosEmissor = null;
            var respSer = _client.GetAsync("api/MIDWebApi/GetDadosEmissorServidor?cnpj=" + EscapeQuery(cnpj)).Result;
            if (respSer.IsSuccessStatusCode)
            {
                dadosEmissor = respSer.Content.ReadAsAsync<DadosEmissor>().Result;
            }
            else
            {
                respSer.EnsureSuccessStatusCode();
            }
            return dadosEmissor;
        }

        /// <summary>
        /// The reply is a map keyed by int. JSON object keys are always strings, so each key must
        /// parse as an integer during deserialization or the read fails.
        /// </summary>
        public Dictionary<int, String> AutenticacaoCriptografada(string userName, string password, string applicationId, String address)
        {
            Dictionary<int, String> dic = null;
            // All four values pass through EscapeQuery, so null arguments are sent as empty
            // parameters rather than left out.
            HttpResponseMessage response = _client.GetAsync("api/MIDWebApi/AutenticacaoCriptografada?userName=" + EscapeQuery(userName) + "&password=" + EscapeQuery(password)
                + "&applicationId=" + EscapeQuery(applicationId)
                + "&address=" + EscapeQuery(address)).Result;
            if (response.IsSuccessStatusCode)
            {
                dic = response.Content.ReadAsAsync<Dictionary<int, String>>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }

            return dic;
        }

        /// <summary>
        /// Posts the whole list as a JSON array and returns a single RetornoPadrao for the batch.
        /// </summary>
        public RetornoPadrao InformaNotasConsultadas(List<NotaConsultaExterna> notasConsultaExterna)
        {
            RetornoPadrao retornoPadrao = null;
            HttpResponseMessage response = _client.PostAsJsonAsync<List<NotaConsultaExterna>>("api/MIDWebApi/InformaNotasConsultadas", notasConsultaExterna).Result;
            if (response.IsSuccessStatusCode)
            {
                retornoPadrao = response.Content.ReadAsAsync<RetornoPadrao>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
            return retornoPadrao;
        }

        /// <summary>
        /// Has the same shape as ProcessaDownloadNotaXml: a parameterless GET whose body is
        /// ignored.
        /// </summary>
        public void ProcessaAtualizaStatusCFe()
        {
            HttpResponseMessage response = _client.GetAsync("api/MIDWebApi/ProcessaAtualizaStatusCFe").Result;
            if (response.IsSuccessStatusCode)
            {
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
        }

        /// <summary>
        /// pesquisar is sent as "True" or "False". cnpj is escaped, so a null cnpj is sent as an
        /// empty value.
        /// </summary>
        public TempoMedioAutorizacao GetTempoMedioAutorizacao(string cnpj, bool pesquisar)
        {
            TempoMedioAutorizacao tempoMedio = null;
            HttpResponseMessage response = _client.GetAsync("api/MIDWebApi/GetTempoMedioAutorizacao?cnpj=" + EscapeQuery(cnpj) + "&pesquisar=" + pesquisar.ToString(CultureInfo.InvariantCulture)).Result;
            if (response.IsSuccessStatusCode)
            {
                tempoMedio = response.Content.ReadAsAsync<TempoMedioAutorizacao>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
            return tempoMedio;
        }
        /// <summary>
        /// Posts the DadosAgendamento and returns the RetornoPadrao.
        /// </summary>
        public RetornoPadrao RecebeNotasProcessoIncompleto(DadosAgendamento dadosProcessoIncompleto)
        {
            RetornoPadrao retornoPadrao = null;

            HttpResponseMessage response = _client.PostAsJsonAsync<DadosAgendamento>("api/MIDWebApi/RecebeNotasProcessoIncompleto", dadosProcessoIncompleto).Result;
            if (response.IsSuccessStatusCode)
            {
                retornoPadrao = response.Content.ReadAsAsync<RetornoPadrao>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
            return retornoPadrao;
        }

        /// <summary>
        /// Posts the string argument as a JSON body, like CorrecaoNotas, and returns nothing.
        /// </summary>
        public void AgendamentoCancelamentos(string sNada = "")
        {
            HttpResponseMessage response = _client.PostAsJsonAsync<String>("api/MIDWebApi/AgendamentoCancelamentos", sNada).Result;
            if (response.IsSuccessStatusCode)
            {
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
        }

        /// <summary>
        /// Uses a GET with two escaped CNPJ-like parameters and returns a DadosEmissor, the same
        /// type that GetDadosEmissor returns.
        /// </summary>
        public DadosEmissor GerarAssinaturaSAT(string cnpj, string cnpjSoftwareHouse)
        {
            DadosEmissor dadosEmissor = null;
            var respSer = _client.GetAsync("api/MIDWebApi/GerarAssinaturaSAT?cnpj=" + EscapeQuery(cnpj) + "&cnpjSoftwareHouse=" + EscapeQuery(cnpjSoftwareHouse)).Result;
            if (respSer.IsSuccessStatusCode)
            {
                dadosEmissor = respSer.Content.ReadAsAsync<DadosEmissor>().Result;
            }
            else
            {
                respSer.EnsureSuccessStatusCode();
            }
            return dadosEmissor;
        }

        /// <summary>
        /// Posts a list and receives a list of the same element type. The result is a new
        /// deserialized object graph, not the list that was passed in.
        /// </summary>
        public List<TempoMedioClient> SalvarTempoMedioClient(List<TempoMedioClient> listaTempoMedioClient)
        {
            List<TempoMedioClient> result = null;
            HttpResponseMessage response = _client.PostAsJsonAsync<List<TempoMedioClient>>("api/MIDWebApi/SalvarTempoMedioClient", listaTempoMedioClient).Result;
            if (response.IsSuccessStatusCode)
            {
                result = response.Content.ReadAsAsync<List<TempoMedioClient>>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
            return result;
        }

        /// <summary>
        /// Posts the NotaDetalhePesquisa and returns one Monitoramento object.
        /// </summary>
        public Monitoramento MonitoramentoNotas(NotaDetalhePesquisa ParametrosConsulta)
        {
            Monitoramento result = null;
            HttpResponseMessage response = _client.PostAsJsonAsync<NotaDetalhePesquisa>("api/MIDWebApi/MonitoramentoNotas", ParametrosConsulta).Result;
            if (response.IsSuccessStatusCode)
            {
                result = response.Content.ReadAsAsync<Monitoramento>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
            return result;
        }

        /// <summary>
        /// A parameterless GET; its list pairs with ConsultaDestinacao.
        /// </summary>
        public List<DadosProcessar> GetConsultaDestinacao()
        {
            List<DadosProcessar> listNotas = null;
            HttpResponseMessage response = _client.GetAsync("api/MIDWebApi/GetConsultaDestinacao").Result;
            if (response.IsSuccessStatusCode)
            {
                listNotas = response.Content.ReadAsAsync<List<DadosProcessar>>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
            return listNotas;
        }

        /// <summary>
        /// Posts the ProcessoNotas and returns nothing.
        /// </summary>
        public void ConsultaDestinacao(ProcessoNotas processoNotas)
        {
            HttpResponseMessage response = _client.PostAsJsonAsync<ProcessoNotas>("api/MIDWebApi/ConsultaDestinacao", processoNotas).Result;
            if (response.IsSuccessStatusCode)
            {
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
        }

        /// <summary>
        /// Posts a DadosAgendamentoDownloadXML and returns the server's version of it as a separate
        /// instance. The argument is never updated in place.
        /// </summary>
        public DadosAgendamentoDownloadXML AgendarDownload(DadosAgendamentoDownloadXML dadosAgendamentoDownloadXML)
        {
            DadosAgendamentoDownloadXML dados = null;
            HttpResponseMessage response = _client.PostAsJsonAsync<DadosAgendamentoDownloadXML>("api/MIDWebApi/AgendarDownload", dadosAgendamentoDownloadXML).Result;
            if (response.IsSuccessStatusCode)
            {
                dados = response.Content.ReadAsAsync<DadosAgendamentoDownloadXML>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
            return dados;
        }

        /// <summary>
        /// A parameterless GET that returns the string from the body.
        /// </summary>
        public String GetVersao_MIDe()
        {
            String versao = null;
            HttpResponseMessage response = _client.GetAsync("api/MIDWebApi/GetVersao_MIDe").Result;
            if (response.IsSuccessStatusCode)
            {
                versao = response.Content.ReadAsAsync<String>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
            return versao;
        }

        /// <summary>
        /// The key is posted as a JSON string body rather than a query parameter, so it needs no
        /// EscapeQuery.
        /// </summary>
        public RetornoPadrao GetRetornoConciliacaoByChaveNota(String chaveAcesso)
        {
            RetornoPadrao retornoPadrao = null;
            HttpResponseMessage response = _client.PostAsJsonAsync<String>("api/MIDWebApi/GetRetornoConciliacaoByChaveNota", chaveAcesso).Result;
            if (response.IsSuccessStatusCode)
            {
                retornoPadrao = response.Content.ReadAsAsync<RetornoPadrao>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
            return retornoPadrao;
        }

        /// <summary>
        /// Posts the list as a JSON array and returns the bool the server writes.
        /// </summary>
        public bool SincronizaRequisicoesIntegradorMFE(List<MidConcilicacaoIntegrador> listaMidConcilicacaoIntegrador)
        {
            bool retornoMid = false;
            HttpResponseMessage response = _client.PostAsJsonAsync<List<MidConcilicacaoIntegrador>>("api/MIDWebApi/SincronizaRequisicoesIntegradorMFE", listaMidConcilicacaoIntegrador).Result;
            if (response.IsSuccessStatusCode)
            {
                retornoMid = response.Content.ReadAsAsync<bool>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
            return retornoMid;
        }

        /// <summary>
        /// Posts a list of ConsultaLimpezaPDE and reads back a list of RetornoLimpezaPDE.
        /// </summary>
        public List<RetornoLimpezaPDE> Consulta_Limpeza_PDE(List<ConsultaLimpezaPDE> listaMidConsultaLimpezaPDE)
        {
            List<RetornoLimpezaPDE> retornoConsultaLimpezaPDE = null;
            HttpResponseMessage response = _client.PostAsJsonAsync<List<ConsultaLimpezaPDE>>("api/MIDWebApi/Consulta_Limpeza_PDE", listaMidConsultaLimpezaPDE).Result;
            if (response.IsSuccessStatusCode)
            {
                retornoConsultaLimpezaPDE = response.Content.ReadAsAsync<List<RetornoLimpezaPDE>>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
            return retornoConsultaLimpezaPDE;
        }

        /// <summary>
        /// Returns the server's boolean. A false value comes only from the body, because failures
        /// throw.
        /// </summary>
        public bool ExecutaLimpezaPDE(ProcessoNotas processoLimpezaPDE)
        {
            bool excluido = false;
            HttpResponseMessage response = _client.PostAsJsonAsync<ProcessoNotas>("api/MIDWebApi/ExecutaLimpezaPDE", processoLimpezaPDE).Result;
            if (response.IsSuccessStatusCode)
            {
                excluido = response.Content.ReadAsAsync<bool>().Result;
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
            return excluido;
        }

        /// <summary>
        /// Uses a GET keyed by idProduto and reads nothing. Completion without an exception is the
        /// only confirmation.
        /// </summary>
        public void SincronizarNotasCentralizarDados(int idProduto)
        {
            HttpResponseMessage response = _client.GetAsync("api/MIDWebApi/SincronizarNotasCentralizarDados?idProduto=" + idProduto.ToString(CultureInfo.InvariantCulture)).Result;
            if (response.IsSuccessStatusCode)
            {
            }
            else
            {
                response.EnsureSuccessStatusCode();
            }
        }

        /// <summary>
        /// Método que retorna os cabeçalhos para serem utilizados pelos demais serviços
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, string> GetHeaders()
        {
            // Builds a fresh dictionary on each call, so editing it later does not change the
            // client.
            Dictionary<string, string> headers = new Dictionary<string, string>();

            // Enumerating DefaultRequestHeaders yields each header name once with all its values.
            // The Add below therefore never meets a duplicate key.
            foreach (KeyValuePair<string, IEnumerable<string>> header in _client.DefaultRequestHeaders)
            {
                // Only the first value is kept. A header carrying the values "a" and "b" comes
                // back as "a", so passing this result to SetHeaders drops "b".
                headers.Add(header.Key, header.Value.First());
            }

            return headers;
        }

        /// <summary>
        /// Método que atualiza os cabeçalhos do client com informações passadas.
        /// </summary>
        /// <param name="headers"></param>
        public void SetHeaders(Dictionary<string, string> headers)
        {
            // Clearing first makes the client's default headers exactly the given set. Headers
            // missing from the dictionary are removed, including any set earlier.
            _client.DefaultRequestHeaders.Clear();
            // The new value replaces any earlier timeout. It applies to every later call in this
            // class, including the time spent buffering the response body.
            _client.Timeout = new TimeSpan(1, 0, 0); // montage-2885(pedido-alteração(timeout de 5min é muito curto no WCF das operadoras), seto timeout para 1hora)

            // Each entry becomes a default header, so it is sent on every later request this class
            // makes.
            foreach (KeyValuePair<string, string> header in headers)
            {
                // Add checks the name. A content header such as Content-Type makes it throw, and
                // two keys that differ only in case are merged into one header with two values.
                _client.DefaultRequestHeaders.Add(header.Key, header.Value);
            }
        }
    }


}
