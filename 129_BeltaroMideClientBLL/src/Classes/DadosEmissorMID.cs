/*
 * Fetches an issuer's data and the list of issuers linked to a CNPJ from the MID web API, and logs
 * each attempt. Both public methods follow the same path: fill the caller's `Dados_Autorizacao`,
 * build a `Comunicacao` from it, resolve the server, send an HTTP GET, then deserialize the JSON
 * with Newtonsoft. The instance's fields (`comunicacao`, `sURL_Especifica`,
 * `bSomente_URL_Central`) are overwritten on each call, so one instance holds the state of its
 * latest call.
 */
using System;
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.Mid_e.Client.Proxy;
using Beltaro.MID6601.BO;
using Beltaro.MID6601.BO.Domains;
using Newtonsoft.Json;
using System.IO;
using Beltaro.Tools;
using System.Collections.Generic;
using System.Reflection;
using MidClienteConfigDS = Beltaro.MID6601.BO.MidClienteConfigDS;

namespace Beltaro.Mid_e.Client.BLL.Classes
{
    public class DadosEmissorMID
    {
        //PÚBLICAS
        public string sNomeArquivoLog = "LogServicos" + DateTime.Today.Year.ToString() + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt"; //Nome arquivo LOG
        /// <summary>
        /// Computed once per instance and stamped on every log entry this class writes.
        /// </summary>
        public string sThread = Util.IntToHex(Util.Seleciona_Numero_Thread());

        //PRIVADAS
        private Dados_log dadoslog = new Dados_log();
        private Geracao_Log geracaolog = new Geracao_Log();
        private Util proxyutil = new Util();
        private string sURL_Especifica = "";
        private bool bSomente_URL_Central;      //Determina se deve utilizar somente as URLs da central, não tentando numa URL específica
        private Comunicacao comunicacao;

        /// <summary>
        /// `_dadosAutorizacao` is passed by ref and changed here, so the caller sees the processing
        /// type, server code, log file name and product id that were set for this request.
        /// </summary>
        public DadosEmissor GetDadosEmissorMid(string cnpj, ref Dados_Autorizacao _dadosAutorizacao, bool bAcesso_Servidor = false)
        {
            DateTime dTinicio = DateTime.Now;
            var dadosEmissor = new DadosEmissor();

            // These fields must be set before `Comunicacao` is built, because its constructor
            // receives `_dadosAutorizacao`.
            _dadosAutorizacao.iTipoProcessamento = Convert.ToInt16(dmvProcessamento_URL.DIVERSOS.Value);
            _dadosAutorizacao.iCodigo_Servidor = -1;
            _dadosAutorizacao.sNome_Arquivo_Log = sNomeArquivoLog;
            _dadosAutorizacao.IdProduto = 1;

            //Verifica se arquivo RELACAO_CNPJ.txt existe na pasta do Mid-e Cliente 
            bSomente_URL_Central = File.Exists(String.Format("{0}\\{1}.txt", Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "RELACAO_CNPJ"));

            comunicacao = new Comunicacao(_dadosAutorizacao, sThread);

            //Verifica se existe a URL para comunicação
            var servidor = comunicacao.RetornaDadosComunicacao(ref sURL_Especifica, ref bSomente_URL_Central, _dadosAutorizacao);

            if (servidor != null)
                throw new Exception("URL de comunicação não encontrada.");

            string retornoComunicacao = "";

            try
            {
                // `bAcesso_Servidor` picks the endpoint name; the query always sends
                // `Somente_Central=false` and puts `cnpj` into the query string unescaped.
                retornoComunicacao = comunicacao.ExecutaHttp(TipoHttp.GET, "api/MIDWebApi/" + (bAcesso_Servidor ? "GetDadosEmissorServidor" : "GetDadosEmissor"), "?cnpj=" + cnpj + "&Somente_Central=false");

                if (string.IsNullOrWhiteSpace(retornoComunicacao))
                    throw new Exception("Cnpj " + cnpj + " inexistente");

                // The deserializer then reads `Logo` as an empty string instead of null; only the
                // exact text with no spaces around the colon is matched.
                if (retornoComunicacao.Contains("\"Logo\":null"))
                    retornoComunicacao = retornoComunicacao.Replace("\"Logo\":null", "\"Logo\":\"\"");

                dadosEmissor = JsonConvert.DeserializeObject<DadosEmissor>(retornoComunicacao);
            }
            catch (Exception ex)
            {
                geracaolog.EntrarNaFilaNFe(dadoslog = new Dados_log
                {
                    Arquivo_log = sNomeArquivoLog,
                    Thread = sThread,
                    Metodo = "DadosEmissorMID.GetDadosEmissorMid",
                    Mensagem = "Mensagem=" + ex.Message + " Erro=" + ex.ToString(),
                    oObjeto = retornoComunicacao
                });

                // The caller gets a plain `Exception` that carries only the message; the original
                // type and stack trace survive only in the log entry above.
                throw new Exception(ex.Message.ToString());
            }

            // The success entry records the elapsed time from `dTinicio`, plus the authentication
            // and authorization times when `comunicacao` provides them.
            geracaolog.EntrarNaFilaNFe(dadoslog = new Dados_log
            {
                Arquivo_log = sNomeArquivoLog,
                Thread = sThread,
                Metodo = "DadosEmissorMID.GetDadosEmissorMid",
                Mensagem = proxyutil.TempoRetornoProcessamento(dTinicio, comunicacao.IsNullOrEmpty() ? null : comunicacao.Tempo_Autenticacao, comunicacao.IsNullOrEmpty() ? null : comunicacao.Tempo_Autorizacao),
                oObjeto = dadosEmissor
            });

            return dadosEmissor;
        }
       public IList<MidClienteConfigDS.Emissor> GetEmissoresVinculadosAoCnpj(string cnpj, ref Dados_Autorizacao _dadosAutorizacao)
        {
            DateTime dTinicio = DateTime.Now;
            IList<MidClienteConfigDS.Emissor> emissor = new List<MidClienteConfigDS.Emissor>();

            _dadosAutorizacao.iTipoProcessamento = Convert.ToInt16(dmvProcessamento_URL.DIVERSOS.Value);
            _dadosAutorizacao.iCodigo_Servidor = -1;
            _dadosAutorizacao.sNome_Arquivo_Log = sNomeArquivoLog;
            _dadosAutorizacao.IdProduto = 1;

            comunicacao = new Comunicacao(_dadosAutorizacao, sThread);

            //Verifica se existe a URL para comunicação
            var servidor = comunicacao.RetornaDadosComunicacao(ref sURL_Especifica, ref bSomente_URL_Central, _dadosAutorizacao);

            if (servidor != null)
                throw new Exception("URL de comunicação não encontrada.");

            try
            {
                var json = comunicacao.ExecutaHttp(TipoHttp.GET, "client/getemissoresvinculadosaocnpj", "?cnpj=" + cnpj);

                // This entry is written before deserializing, so the raw JSON is kept in the log
                // even when deserialization then fails inside this try block.
                geracaolog.EntrarNaFilaNFe(dadoslog = new Dados_log
                {
                    Arquivo_log = sNomeArquivoLog,
                    Thread = sThread,
                    Metodo = "DadosEmissorMID.GetEmissoresVinculadosAoCnpj",
                    Mensagem = proxyutil.TempoRetornoProcessamento(dTinicio, comunicacao.IsNullOrEmpty() ? null : comunicacao.Tempo_Autenticacao, comunicacao.IsNullOrEmpty() ? null : comunicacao.Tempo_Autorizacao),
                    oObjeto = json
                });

                emissor = JsonConvert.DeserializeObject<IList<MidClienteConfigDS.Emissor>>(json);
            }
            catch (Exception ex)
            {
                geracaolog.EntrarNaFilaNFe(dadoslog = new Dados_log
                {
                    Arquivo_log = sNomeArquivoLog,
                    Thread = sThread,
                    Metodo = "DadosEmissorMID.GetEmissoresVinculadosAoCnpj",
                    Mensagem = "Mensagem=" + ex.Message + " Erro=" + ex.ToString()
                });

                // M0001 = CNPJ NÃO POSSUI DADOS VINCULADOS
                if (!ex.Message.Contains("cStat:M0001"))
                    throw;
            }

            return emissor;
        }
    }
}
