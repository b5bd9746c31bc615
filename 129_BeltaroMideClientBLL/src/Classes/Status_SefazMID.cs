/*
 * Fetches a list of SEFAZ status entries from the MID web API. ListaCodigos fills in the
 * authorization data, asks Comunicacao for the endpoint, posts the last query date as JSON, and
 * then unpacks a compressed JSON list from the RetornoPadrao reply, logging the elapsed time. The
 * authorization data, the URL fields filled by reference and the Comunicacao object are instance
 * state that each call overwrites.
 */
using Beltaro.Mid_e.Client.DAL;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6601.BO.Domains;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

using Beltaro.Tools;
using Beltaro.Mid_e.Client.Proxy;
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.Mid_e.Client.BLL.Common;

namespace Beltaro.Mid_e.Client.BLL.Classes
{
    public class Status_SefazMID
    {
        /// <summary>
        /// Reused across calls. ListaCodigos resets the same four fields each time before it builds
        /// Comunicacao.
        /// </summary>
        Dados_Autorizacao _dadosAutorizacao = new Dados_Autorizacao();

        private Dados_log dadoslog = new Dados_log();

        private Geracao_Log geracaolog = new Geracao_Log();
        private Client.Proxy.Util proxyutil = new Client.Proxy.Util();

        private string sNomeArquivoLog = "";
        private string sThread = "";
        /// <summary>
        /// Filled by reference from RetornaDadosComunicacao, together with bSomente_URL_Central.
        /// </summary>
        private string sURL_Especifica = "";
        private bool bSomente_URL_Central;

        private Client.Proxy.Comunicacao comunicacao;

        public Status_SefazMID(string _sThread, string _sNomeArquivoLog)
        {
            sThread = _sThread;
            sNomeArquivoLog = _sNomeArquivoLog;
        }

        /// <summary>
        /// Returns the decoded list. It returns an empty list when the first entry reports
        /// SAT_Erro, and the initially empty list when the request or the decoding fails. Failing
        /// to find the communication data throws instead of returning.
        /// </summary>
        public IList<StatusSefaz> ListaCodigos(DateTime dtData_Ultima_Consulta)
        {
            //Tempo de Execução
            var tempoInicio = DateTime.Now;

            _dadosAutorizacao.iTipoProcessamento = Convert.ToInt16(dmvProcessamento_URL.AUTORIZACAO_ONLINE.Value);
            _dadosAutorizacao.sNome_Arquivo_Log = sNomeArquivoLog;
            _dadosAutorizacao.IdProduto = 1;
            _dadosAutorizacao.iCodigo_Servidor = -1;

            comunicacao = new Client.Proxy.Comunicacao(_dadosAutorizacao, sThread);
            // A non-null return is treated as failure and thrown before the try block, so the
            // exception reaches the caller without being logged.
            var retorno = comunicacao.RetornaDadosComunicacao(ref sURL_Especifica, ref bSomente_URL_Central, _dadosAutorizacao);

            if (retorno != null)
            {
                throw new Exception("URL de comunicação não encontrada.");
            }

            StatusSefaz statusSefaz = new StatusSefaz();
            // ToString uses the current culture's date format, so the server receives the date in
            // that format.
            statusSefaz.Data_Ultima_Consulta = dtData_Ultima_Consulta.ToString();
            string objeto = JsonConvert.SerializeObject(statusSefaz, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }); ;

            IList<StatusSefaz> lRetorno = new List<StatusSefaz>();

            try
            {
                // Posts the JSON with null fields left out, then reads the whole reply as a
                // RetornoPadrao. The list itself arrives compressed in its XmlCompactado field.
                var RetornoPadrao = (RetornoPadrao)JsonConvert.DeserializeObject(comunicacao.ExecutaHttp(TipoHttp.POST, "api/MIDWebApi/Consulta_Status_Sefaz", JsonConvert.SerializeObject(statusSefaz, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }), "application/json; charset=utf-8", 3, 0, false), typeof(RetornoPadrao));

                var util = new UtilComunicacao();

                var json = util.DecodeFromZIP(RetornoPadrao.XmlCompactado);

                lRetorno = (IList<StatusSefaz>)JsonConvert.DeserializeObject(json, typeof(IList<StatusSefaz>));


                // Logs the total time together with the authentication and authorization times
                // from comunicacao and attaches the list. The log entry is also kept in dadoslog.
                geracaolog.EntrarNaFilaNFe(this.dadoslog = new Dados_log
                {
                    Arquivo_log = sNomeArquivoLog,
                    Thread = sThread,
                    Metodo = $"{this.GetType().Name}.{System.Reflection.MethodBase.GetCurrentMethod().Name}",
                    Mensagem = proxyutil.TempoRetornoProcessamento(tempoInicio, comunicacao.IsNullOrEmpty() ? null : comunicacao.Tempo_Autenticacao, comunicacao.IsNullOrEmpty() ? null : comunicacao.Tempo_Autorizacao),
                    oObjeto = lRetorno
                });

                //Verifica se foi retornado algum erro.
                if (lRetorno.Count > 0 && lRetorno[0].Indicador_Autorizacao == DAL.Util.SAT_Erro)
                {
                    // An error marker in the first entry discards the whole list, so callers get
                    // an empty result rather than the error entry.
                    lRetorno = new List<StatusSefaz>();
                }
            }
            catch (Exception ex)
            {
                // The exception message and full text are logged, and the exception is not
                // rethrown.
                geracaolog.EntrarNaFilaNFe(this.dadoslog = new Dados_log
                {
                    Arquivo_log = sNomeArquivoLog,
                    Thread = sThread,
                    Metodo = $"{this.GetType().Name}.{System.Reflection.MethodBase.GetCurrentMethod().Name}",
                    Mensagem = "Mensagem=" + ex.Message + " Erro=" + ex.ToString()
                });
            }


            return lRetorno;
        }

    }
}
