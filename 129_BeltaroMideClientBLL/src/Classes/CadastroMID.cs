/*
 * Checks the client's registration against a remote API and reads or sets the local inactive flag.
 * CheckClient configures the shared _dadosAutorizacao and comunicacao fields and logs the
 * communication settings. It then POSTs the serialized check data and returns the parsed
 * DadosRetorno list. It returns null when the reply carries a cStat or any exception occurs.
 * ClientEstaInativo and InativarClient read and write the same inactive flag through the
 * configuration BLL and DAL. After InativarClient runs, ClientEstaInativo returns true.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Web;
using Beltaro.Mid_e.Client.Proxy;
using System.Xml.Schema;
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.BLL.Common;
using Beltaro.Mid_e.Client.DAL;
using Beltaro.MID6600.BO.SEFAZ;
using Beltaro.MID6600.BO.DadosPdvDS;
using System.Xml.Serialization;
using Beltaro.MID6601.BO;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.MidClientDs;

namespace Beltaro.Mid_e.Client.BLL.Classes
{
    public class CadastroMID
    {
        /// <summary>
        /// Public and overwritten by each CheckClient call, so the instance keeps the last thread
        /// tag passed in.
        /// </summary>
        public string sThread = Proxy.Util.IntToHex(Proxy.Util.Seleciona_Numero_Thread());
        /// <summary>
        /// Filled through ref by RetornaDadosComunicacao, together with sURL_Especifica;
        /// CheckClient does not read either afterwards.
        /// </summary>
        private bool bSomente_URL_Central;

        /* 
         *  CLASSES
         */
        private Dados_Autorizacao _dadosAutorizacao = new Dados_Autorizacao();
        /// <summary>
        /// Created anew on each CheckClient call from _dadosAutorizacao; null until the first call.
        /// </summary>
        private Comunicacao comunicacao;
        private Dados_log dadoslog = new Dados_log();
        private Geracao_Log geracaolog = new Geracao_Log();
        private Erros msgErros = new Erros();

        private string sURL_Especifica = "";



        /// <summary>
        /// Verifica se o client está ativo ou inativo.
        /// </summary>
        /// <returns>TRUE caso client esteja INATIVO e FALSE caso client esteja ATIVO</returns>
        public static bool ClientEstaInativo()
        {
            configuracoesBLL config = new configuracoesBLL();
            configuracoes configDto = config.GetConfiguracoesDTO();
            // Only the value 1 counts as inactive; any other value, including 0, is treated as
            // active.
            if (configDto.inativo == 1)
                return true;
            return false;
        }





        #region CIENCIA OPERACAO


        /// <summary>
        /// Efetua CheckClient
        /// </summary>
        /// <param name="dados">DadosCheck com Dados para check.</param>
        /// <param name="_sThread">Thread Padrao</param>
        /// <returns>IList<*DadosRetorno*></returns>
        public IList<DadosRetorno> CheckClient(DadosCheck dados, string _sThread, string sNomeArquivoLog)
        {
            // Replaces the instance thread tag so the proxy and every log entry for this call use
            // the caller's tag.
            sThread = _sThread;
            IList<DadosRetorno> lspDados = new List<DadosRetorno>();
            try
            {
                // Uses the DIVERSOS processing type and server code -1; these are written into the
                // instance field that RetornaDadosComunicacao also receives.
                _dadosAutorizacao.iTipoProcessamento = Convert.ToInt16(dmvProcessamento_URL.DIVERSOS.Value);
                _dadosAutorizacao.iCodigo_Servidor = -1;
                _dadosAutorizacao.sNome_Arquivo_Log = sNomeArquivoLog;
                comunicacao = new Comunicacao(_dadosAutorizacao, sThread);
                Beltaro.MID6600.BO.DadosPdvDS.RetornoPadrao retornoPadrao = comunicacao.RetornaDadosComunicacao(
                    ref sURL_Especifica,
                    ref bSomente_URL_Central,
                    _dadosAutorizacao);
                
                // Logs the communication settings only when some were returned; a null result is
                // not logged and the request still goes ahead.
                if (retornoPadrao != null)
                {
                    dadoslog = new Dados_log()
                    {
                        Arquivo_log = sNomeArquivoLog,
                        Thread = sThread,
                        Metodo = "CadastroMID.CheckClient",
                        oObjeto = retornoPadrao
                    };

                    geracaolog.EntrarNaFilaNFCe(dadoslog);
                }

                // Null properties of dados are left out of the JSON body rather than sent as null.
                string retorno = comunicacao.ExecutaHttp(Beltaro.Mid_e.Client.Proxy.TipoHttp.POST,
                                                            "client/CheckClient",
                                                            JsonConvert.SerializeObject(dados, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }),
                                                            "application/json; charset=utf-8", 3, 0, false);
                // A reply containing the text cStat anywhere is taken as an error object, not a
                // list: it is parsed as RetornoPadrao, logged, and null is returned.
                if (retorno.Contains("cStat"))
                {
                    Beltaro.MID6600.BO.DadosPdvDS.RetornoPadrao retornoApi = (Beltaro.MID6600.BO.DadosPdvDS.RetornoPadrao)JsonConvert.DeserializeObject(retorno, typeof(Beltaro.MID6600.BO.DadosPdvDS.RetornoPadrao));

                    dadoslog = new Dados_log()
                    {
                        Arquivo_log = sNomeArquivoLog,
                        Thread = sThread,
                        Metodo = "CadastroMID.CheckClient",
                        Mensagem = "Falha de comunicação com a Api",
                        oObjeto = retornoApi
                    };
                    geracaolog.EntrarNaFilaNFCe(dadoslog);
                    return null;
                }
                // Otherwise the whole reply must be a JSON array of DadosRetorno; if it is not,
                // deserialization throws and the catch below returns null.
                lspDados = (IList<Beltaro.MID6601.BO.MidClientDs.DadosRetorno>)JsonConvert.DeserializeObject(retorno, typeof(IList<Beltaro.MID6601.BO.MidClientDs.DadosRetorno>));
            }
            catch (Exception erro)
            {
                // Every failure, from proxy setup through parsing, is logged with the message and
                // full exception text and becomes a null return, so callers must check for null.
                dadoslog = new Dados_log()
                {
                    Arquivo_log = sNomeArquivoLog,
                    Thread = sThread,
                    Metodo = "CadastroMID.CheckClient",
                    Mensagem = "Mensagem=" + erro.Message + " Erro=" + erro.ToString()
                };
                geracaolog.EntrarNaFilaNFCe(dadoslog);
                return null;
            }
            return lspDados;
        }


        public void InativarClient()
        {
            configuracoesBLL config = new configuracoesBLL();
            configuracoes configDto = config.GetConfiguracoesDTO();
            // Sets the flag to 1 and writes the whole configuration back; this is the value
            // ClientEstaInativo checks.
            configDto.inativo = 1;
            configuracoesDAL configDAO = new configuracoesDAL();
            configDAO.Update(configDto);
        }


        #endregion



    }
}
