/*
 * Queries the remote API for issuer data: one issuer's details by CNPJ, or the issuers linked to a
 * CNPJ. Each method fills the caller's Dados_Autorizacao through ref with the DIVERSOS processing
 * type, server code -1, product 1 and the log file name. It then builds a new Comunicacao,
 * resolves the communication data, and throws if that step returns any RetornoPadrao. After that
 * it issues a GET, deserializes the JSON and logs the elapsed time. The two methods differ in
 * error handling: the first rethrows everything, the second swallows one status code and returns
 * an empty list.
 */
using Beltaro.MID6601.BO.Domains;
using Beltaro.MIDe.Client.Core.BLL.Classes;
using Beltaro.MIDe.Client.Core.BLL.Infrastructure;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Common;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using System;
using System.Collections.Generic;
using System.Text.Json;

namespace Beltaro.MIDe.Client.Core.BLL.Classes
{
    public class DadosEmissorMID
    {

        private readonly ClientCoreDBContext _db;
        private readonly ILoggerAdapter _logger;
        private ComunicacoesBLL _comunicacoesBLL;

        #region VARIAVEIS
        protected bool bSomente_URL_Central;
        protected Comunicacao comunicacao;

        private InfrastructureUtil infraUtil = new InfrastructureUtil();
        protected string sURL_Especifica = "";
        /// <summary>
        /// Fixed when the instance is created, not per call. Month 3, day 7 and hour 14 give
        /// "LogServicos" + year + "0307" + "14" + ".txt". Today and Now are read separately.
        /// </summary>
        public string sNomeArquivoLog = "LogServicos" + DateTime.Today.Year + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";
        /// <summary>
        /// Hex text of the thread number from InfrastructureUtil, taken once per instance.
        /// </summary>
        public string sThread = InfrastructureUtil.IntToHex(InfrastructureUtil.Seleciona_Numero_Thread());
        #endregion

        public DadosEmissorMID(ClientCoreDBContext db, ILoggerAdapter logger)
        {
            _db = db;
            _logger = logger;
            _comunicacoesBLL = new ComunicacoesBLL(_db);
        }

        /// <summary>
        /// Changes to _dadosAutorizacao, including those made inside RetornaDadosComunicacao, are
        /// visible to the caller after return.
        /// </summary>
        public DadosEmissor GetDadosEmissorMid(string cnpj, ref Dados_Autorizacao _dadosAutorizacao, bool bAcesso_Servidor = false)
        {

            DateTime dataInicial = DateTime.Now;
            _dadosAutorizacao.iTipoProcessamento = Convert.ToInt16(dmvProcessamento_URL.DIVERSOS.Value);
            _dadosAutorizacao.iCodigo_Servidor = -1;
            _dadosAutorizacao.sNome_Arquivo_Log = sNomeArquivoLog;
            _dadosAutorizacao.IdProduto = 1;
            comunicacao = new Comunicacao(_dadosAutorizacao, _db , _logger);
            //Retorna a URL especifica.
            RetornoPadrao oRetornoPadrao = comunicacao.RetornaDadosComunicacao(ref _dadosAutorizacao);
            // Any non-null status here means no URL was resolved, so the HTTP call is never
            // attempted.
            if (oRetornoPadrao != null)
            {
                throw new Exception("URL de comunicação não encontrada.");
            }

            DadosEmissor retorno;
            try
            {
                // bAcesso_Servidor picks GetDadosEmissorServidor over GetDadosEmissor.
                // Somente_Central is always sent as false.
                string stringRetorno = comunicacao.ExecutaHttp(TipoHttp.GET, "api/MIDWebApi/" + (bAcesso_Servidor == true ? "GetDadosEmissorServidor" : "GetDadosEmissor"), @"?cnpj=" + cnpj + @"&Somente_Central=false", "application/json; charset=utf-8");

                if (String.IsNullOrWhiteSpace(stringRetorno))
                {
                    // Thrown inside the try, so it is logged below and then rethrown with the same
                    // message.
                    throw new Exception("Cnpj " + cnpj + " inexistente");
                }

                retorno = (DadosEmissor)JsonSerializer.Deserialize(stringRetorno, typeof(DadosEmissor));
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado", "GetDadosEmissorMid");
 
                // Rethrows as a plain Exception, so the original type and stack are not kept.
                throw new Exception(ex.Message.ToString());
            }

            // Timing is logged only on success, with the last three timing slots passed as null.
            _logger.LogAsInformation(infraUtil.TempoRetornoProcessamento(dataInicial, comunicacao?.Tempo_Autenticacao, comunicacao?.Tempo_Autorizacao, null, null, null), retorno, false, "GetDadosEmissorMid");

            return retorno;
        }

        public IList<MID6601.BO.MidClienteConfigDS.Emissor> GetEmissoresVinculadosAoCnpj(string cnpj, ref Dados_Autorizacao _dadosAutorizacao)
        {

            DateTime dataInicial = DateTime.Now;

            // Starts as an empty list, which is what callers get when the M0001 status is
            // swallowed below.
            IList<MID6601.BO.MidClienteConfigDS.Emissor> retorno = new List<MID6601.BO.MidClienteConfigDS.Emissor>();

            _dadosAutorizacao.iTipoProcessamento = Convert.ToInt16(dmvProcessamento_URL.DIVERSOS.Value);
            _dadosAutorizacao.iCodigo_Servidor = -1;
            _dadosAutorizacao.sNome_Arquivo_Log = sNomeArquivoLog;
            _dadosAutorizacao.IdProduto = 1;

            comunicacao = new Comunicacao(_dadosAutorizacao, _db, _logger);
            //Retorna a URL especifica.
            RetornoPadrao oRetornoPadrao = comunicacao.RetornaDadosComunicacao(ref _dadosAutorizacao);
            if (oRetornoPadrao != null)
            {
                throw new Exception("URL de comunicação não encontrada.");
            }

            try
            {
                string stringRetorno = comunicacao.ExecutaHttp(TipoHttp.GET, "client/getemissoresvinculadosaocnpj", @"?cnpj=" + cnpj, "application/json; charset=utf-8");

                _logger.LogAsInformation(infraUtil.TempoRetornoProcessamento(dataInicial, comunicacao?.Tempo_Autenticacao, comunicacao?.Tempo_Autorizacao, null, null, null), stringRetorno);
                // System.Text.Json creates a List for the IList target. A JSON null reply makes
                // retorno null.
                retorno = (IList<MID6601.BO.MidClienteConfigDS.Emissor>)JsonSerializer.Deserialize(stringRetorno, typeof(IList<MID6601.BO.MidClienteConfigDS.Emissor>));
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado", "GetEmissoresVinculadosAoCnpj");

                // Only errors whose message contains "cStat:M0001" are swallowed. Any other error
                // is rethrown with its original stack through throw.
                if (!ex.Message.Contains("cStat:M0001"))
                {
                    throw;
                }
            }

            return retorno;
        }

    }
}
