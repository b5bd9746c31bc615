/*
 * Exposes SAT device operations as Web API POST actions: querying the device, its operational
 * status and a session number, sending and cancelling a sale, an end-to-end test, and a history
 * lookup by protocol. Every action except the history lookup first rejects the request when the
 * shared request queue has reached the configured limit. It then builds a SAT object for the named
 * operation, answers with a communication error if the native DLL handle is not loaded, and
 * otherwise delegates to that object. Exceptions are logged with the current log file name and
 * thread id and mapped to a component-failure return code.
 */
using Beltaro.Mid_e.Client.DAL;
using Beltaro.Mid_e.Client.Proxy;
using System;
using System.Collections.Generic;
using System.Web.Http;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.Mid_e.Client.BLL.Produtos;
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.BLL.Common;
using Beltaro.Mid_e.Client.BLL.Classes;
using Beltaro.Mid_e.Client.BLL;

namespace Beltaro.Mid_e.Client
{
    public class ConcentradorSATController : ApiController
    {
        /// <summary>
        /// Log file name used by the catch blocks. Consultar, ConsultarStatus, CancelarUltimaVenda
        /// and EnviarDadosVenda set it to "NFCe" plus year, two-digit month, two-digit day and
        /// two-digit hour plus ".txt", so entries are grouped per hour; month 3, for example,
        /// becomes "03".
        /// </summary>
        private string sNomeArquivoLog = "";
        /// <summary>
        /// Starts as the selected thread number in hex. CancelarUltimaVenda and EnviarDadosVenda
        /// overwrite it with the Thread from the request data, and the value is handed to each SAT
        /// object and log entry.
        /// </summary>
        private string sThread = Proxy.Util.IntToHex(Proxy.Util.Seleciona_Numero_Thread());

        private readonly configuracoesBLL _configuracoesBLL;
        private readonly Geracao_Log _geracaolog;
        private readonly jsonDAL _jsonDAL;
        private readonly UtilCommon _utilRetorno;
        /// <summary>
        /// Receives each log entry built in a catch block; it is only assigned in this class.
        /// </summary>
        private Dados_log dadoslog;

        public ConcentradorSATController()
        {
            this._configuracoesBLL = new configuracoesBLL();
            this._jsonDAL = new jsonDAL();
            this._geracaolog = new Geracao_Log();
            this._utilRetorno = new UtilCommon();
        }

        /// <summary>
        /// Reads the configuration again on every access, so a changed limit applies to the next
        /// request; a null maximoFilaSAT falls back to 5.
        /// </summary>
        private int MaxSolicitacoes
        {
            get
            {
                var config = _configuracoesBLL.GetConfiguracoesDTO();
                return config.maximoFilaSAT == null ? 5 : config.maximoFilaSAT.Value;
            }
        }

        /// <summary>
        /// A limit of zero or less disables the check. With a limit of 5, a queue count of 4 passes
        /// and 5 rejects. The queue is reached through the type FilaRequisicaoSAT, so its count is
        /// shared by all controller instances.
        /// </summary>
        private bool ExcessoDeFila()
        {
            return MaxSolicitacoes > 0 && FilaRequisicaoSAT.Queue.Count >= MaxSolicitacoes;
        }

        /// <summary>
        /// checkSimulation is forwarded to VerifySimulationInHomologacao; Consultar calls this
        /// first with true and, for the retry, with false.
        /// </summary>
        private RetornoSATConcentradorSAT PerformQueryOnTheSat(bool checkSimulation)
        {
            var retorno = new RetornoSATConcentradorSAT {ret_sat = new Retorno_SAT()};
            // Built before the try block, so an exception from the constructor leaves this method
            // without being logged.
            var oSAT = new SAT("Consultar_SAT", "", sThread);

            try
            {
                bool excessoDeFila = ExcessoDeFila();
                var simularHomologacao = oSAT.VerifySimulationInHomologacao(checkSimulation);

                // A simulation detected in homologation is answered with the same queue-full code,
                // and this check wins over the queue check computed just before it.
                if (simularHomologacao)
                {
                    retorno.codRetorno = (int) CodigosRetornoConcentradorSAT.RequisicaoCanceladaFilaCheia;
                    return retorno;
                }

                if (excessoDeFila)
                {
                    retorno.codRetorno = (int) CodigosRetornoConcentradorSAT.RequisicaoCanceladaFilaCheia;
                    return retorno;
                }

                // A zero handle means the native SAT DLL is not loaded, so no device call is
                // attempted.
                if (SATDll.gDllHandle == IntPtr.Zero)
                {
                    retorno.ret_sat = oSAT.RetornaMensagemComunicacaoSAT(
                        "Não foi possível carregar DLL do SAT");
                    retorno.codRetorno = (int)CodigosRetornoConcentradorSAT.FalhaExceptionNoComponente;
                    return retorno;
                }

                retorno.ret_sat = oSAT.ConsultarSAT();
            }
            catch (Exception er)
            {
                _geracaolog.EntrarNaFilaNFCe(dadoslog = new Dados_log
                {
                    Arquivo_log = sNomeArquivoLog,
                    Thread = sThread,
                    Metodo = "ConcentradorSATController.PerformQueryOnTheSat"
                    ,
                    Mensagem = "Mensagem=" + er.Message + " Erro=" + er.ToString()
                });
                retorno.ret_sat = oSAT.RetornaMensagemComunicacaoSAT(er.Message);
                retorno.codRetorno = (int) CodigosRetornoConcentradorSAT.FalhaExceptionNoComponente;

            }
            finally
            {
                // Runs on every path through the try block, including the early returns, so the
                // manufacturer is set on the response whatever the outcome.
                retorno.ret_sat.Fabricante = _configuracoesBLL.Fabricante();
            }
            return retorno;
        }

        [HttpPost]
        public RetornoPadraoConcentradorSAT CancelarUltimaVenda(DadosCancelamentoSAT dadosCancelamentoSAT)
        {
            sNomeArquivoLog = "NFCe" + DateTime.Today.Year + DateTime.Today.Month.ToString().PadLeft(2, '0') +
                              DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";
            var ret = new RetornoPadraoConcentradorSAT();

            // dadosCancelamentoSAT is dereferenced before the try block, so a null argument throws
            // out of the action without being logged.
            sThread = dadosCancelamentoSAT.dadosCancelamento.Thread;
            try
            {
                bool excessoFila = ExcessoDeFila();

                // Early returns inside the try block hand back ret directly and skip the
                // compaction applied at the end of the method.
                if (excessoFila)
                {
                    ret.codRetorno = (int)CodigosRetornoConcentradorSAT.RequisicaoCanceladaFilaCheia;
                    return ret;
                }
                var oSAT = new SAT("Cancela_NFCe", string.Empty, sThread);

                if (SATDll.gDllHandle == IntPtr.Zero)
                {
                    ret.ret_padrao = oSAT.RetornaMensagemComunicacaoPadrao("Não foi possível carregar DLL do SAT");
                    ret.codRetorno = (int)CodigosRetornoConcentradorSAT.FalhaExceptionNoComponente;
                    return ret;
                }

                oSAT.sThread = sThread;

                // The session is fetched before the cancellation call; any return value is
                // discarded, so it acts only through its effects on _jsonDAL.
                _jsonDAL.GetSession();
                // The request JSON is converted first, and its result replaces ret entirely,
                // including codRetorno.
                ret = oSAT.CancelarUltimaVenda(dadosCancelamentoSAT.dadosCancelamento, _utilRetorno.ConvertObjectDSjson2BMDjson(dadosCancelamentoSAT.json), true);
            }
            catch (Exception er)
            {
                _geracaolog.EntrarNaFilaNFCe(dadoslog = new Dados_log
                {
                    Arquivo_log = sNomeArquivoLog,
                    Thread = sThread,
                    Metodo = "ConcentradorSATController.CancelarUltimaVenda"
                    ,
                    Mensagem = "Mensagem=" + er.Message + " Erro=" + er.ToString()
                });

                // Only the code is set here; ret_padrao keeps whatever ret held when the exception
                // occurred.
                ret.codRetorno = (int)CodigosRetornoConcentradorSAT.FalhaExceptionNoComponente;
            }
            // Reached both on normal completion and after a logged exception.
            return _utilRetorno.CompactaCamposRetornoPadraoConcentradorSAT(ret);
        }

        [HttpPost]
        public RetornoJSONConcentradorSAT ConsultaJSON(DadosConsulta dadosConsulta)
        {
            // No queue or DLL check; the history is searched by protocol for the authorization and
            // cancellation operations only.
            var retorno = _utilRetorno.ConsultaHistorico(dadosConsulta.Protocolo, "Autoriza_NFCe", "Cancela_NFCe");
            return retorno;
        }

        [HttpPost]
        public RetornoSATConcentradorSAT Consultar()
        {
            sNomeArquivoLog = "NFCe" + DateTime.Today.Year + DateTime.Today.Month.ToString().PadLeft(2, '0') +
                                       DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";
            // First attempt, with the homologation simulation check enabled.
            var retorno = PerformQueryOnTheSat(true);
            if (retorno.codRetorno != (int) CodigosRetornoConcentradorSAT.Sucesso)
            {
                return retorno;

            }

            // When the device answers with the code "08000", the first result is returned as is.
            // For any other code the DLL is freed and the query is repeated without the simulation
            // check, and that second result is returned.
            if (retorno.ret_sat.EEEEE == "08000")
            {
                return retorno;
            }
            SATDll.Free();
            retorno = PerformQueryOnTheSat(false);
            return retorno;
        }

        [HttpPost]
        public RetornoSATConcentradorSAT ConsultarNumeroSessao(DadosConsultarNumeroSessaoSAT dadosConsultarNumeroSessao)
        {
            // ret_sat is created up front so the finally block can set Fabricante even when the
            // query never runs.
            var retorno = new RetornoSATConcentradorSAT { ret_sat = new Retorno_SAT() };

            {
                try
                {
                    var excessoDeFila = ExcessoDeFila();

                    if (excessoDeFila)
                    {
                        retorno.codRetorno = (int)CodigosRetornoConcentradorSAT.RequisicaoCanceladaFilaCheia;
                        return retorno;
                    }
                    // The session number goes to the constructor as a string and to the query as
                    // the original value.
                    var oSAT = new SAT("ConsultarNumeroSessao_SAT", dadosConsultarNumeroSessao.numeroSessao.ToString(), sThread);

                    if (SATDll.gDllHandle == IntPtr.Zero)
                    {
                        retorno.ret_sat = oSAT.RetornaMensagemComunicacaoSAT(
                            "Não foi possível carregar DLL do SAT");
                        retorno.codRetorno = (int)CodigosRetornoConcentradorSAT.FalhaExceptionNoComponente;
                        return retorno;
                    }

                    oSAT.sThread = sThread;

                    retorno.ret_sat = oSAT.ConsultarNumeroSessao(dadosConsultarNumeroSessao.numeroSessao, true);
                }
                catch (Exception er)
                {
                    _geracaolog.EntrarNaFilaNFCe(dadoslog = new Dados_log
                    {
                        Arquivo_log = sNomeArquivoLog,
                        Thread = sThread,
                        Metodo = "ConcentradorSATController.ConsultarNumeroSessao"
                        ,
                        Mensagem = "Mensagem=" + er.Message + " Erro=" + er.ToString()
                    });
                    // Unlike PerformQueryOnTheSat, no communication message is put into ret_sat
                    // here, so only the code reports the failure.
                    retorno.codRetorno = (int)CodigosRetornoConcentradorSAT.FalhaExceptionNoComponente;
                }
                finally
                {
                    // Uses a fresh configuracoesBLL instead of the injected field for the same
                    // manufacturer lookup.
                    var objConfig = new configuracoesBLL();
                    retorno.ret_sat.Fabricante = objConfig.Fabricante();
                }
                return retorno;
            }
        }

        [HttpPost]
        public RetornoSATConcentradorSAT ConsultarStatus(DadosConsultarStatusSAT dadosConsultarStatus)
        {
            // Sets the hourly log file name before anything can throw, so a logged failure goes to
            // the current hour's file.
            sNomeArquivoLog = "NFCe" + DateTime.Today.Year + DateTime.Today.Month.ToString().PadLeft(2, '0') +
                               DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";
            var retorno = new RetornoSATConcentradorSAT { ret_sat = new Retorno_SAT() };

            try
            {
                var excessoDeFila = ExcessoDeFila();

                if (excessoDeFila)
                {
                    retorno.codRetorno = (int)CodigosRetornoConcentradorSAT.RequisicaoCanceladaFilaCheia;
                    return retorno;
                }
                // The activation code is given both to the constructor and to the status query.
                var oSAT = new SAT("ConsultarStatus_SAT", dadosConsultarStatus.codigoDeAtivacao, sThread);

                if (SATDll.gDllHandle == IntPtr.Zero)
                {
                    retorno.ret_sat = oSAT.RetornaMensagemComunicacaoSAT("Não foi possível carregar DLL do SAT");
                    retorno.codRetorno = (int)CodigosRetornoConcentradorSAT.FalhaExceptionNoComponente;
                    return retorno;
                }

                oSAT.sThread = sThread;

                // On success, codRetorno is left at its initial value and only ret_sat carries the
                // device answer.
                retorno.ret_sat = oSAT.ConsultarStatusOperacional(dadosConsultarStatus.codigoDeAtivacao);
            }
            catch (Exception er)
            {
                _geracaolog.EntrarNaFilaNFCe(dadoslog = new Dados_log
                {
                    Arquivo_log = sNomeArquivoLog,
                    Thread = sThread,
                    Metodo = "ConcentradorSATController.ConsultarStatus"
                    ,
                    Mensagem = "Mensagem=" + er.Message + " Erro=" + er.ToString()
                });
                retorno.codRetorno = (int)CodigosRetornoConcentradorSAT.FalhaExceptionNoComponente;
            }
            finally
            {
                var objConfig = new configuracoesBLL();
                retorno.ret_sat.Fabricante = objConfig.Fabricante();
            }
            return retorno;
        }

        [HttpPost]
        public RetornoPadraoConcentradorSAT EnviarDadosVenda(DadosVendaSAT dadosVendaSAT)
        {
            var retorno = new RetornoPadraoConcentradorSAT();
            // The request's Thread replaces the default id before any SAT object or log entry uses
            // it; a null dadosVenda throws here, outside the try block.
            sThread = dadosVendaSAT.dadosVenda.Thread;
            sNomeArquivoLog = "NFCe" + DateTime.Today.Year + DateTime.Today.Month.ToString().PadLeft(2, '0') +
                               DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";
            try
            {
                var excessoDeFila = ExcessoDeFila();

                if (excessoDeFila)
                {
                    retorno.codRetorno = (int)CodigosRetornoConcentradorSAT.RequisicaoCanceladaFilaCheia;
                    return retorno;
                }

                var oSAT = new SAT("Autoriza_NFCe", string.Empty, sThread);

                if (SATDll.gDllHandle == IntPtr.Zero)
                {
                    retorno.ret_padrao = oSAT.RetornaMensagemComunicacaoPadrao("Não foi possível carregar DLL do SAT");
                    retorno.codRetorno = (int)CodigosRetornoConcentradorSAT.FalhaExceptionNoComponente;
                    return retorno;
                }

                oSAT.sThread = sThread;
                // Converted once and reused by the retry below, so the conversion is not repeated.
                var dados = _utilRetorno.ConvertObjectDSjson2BMDjson(dadosVendaSAT.json);
                try
                {
                    // If the first send throws AssinaturaSATInvalidaException, the sale is sent
                    // again with the third argument set to false. An exception from that retry
                    // goes to the outer catch and is logged.
                    retorno = oSAT.EnviarDadosVenda(dadosVendaSAT.dadosVenda, dados,true, true);
                }
                catch (AssinaturaSATInvalidaException)
                {
                    retorno = oSAT.EnviarDadosVenda(dadosVendaSAT.dadosVenda, dados, false, true);
                }
            }
            catch (Exception er)
            {
                _geracaolog.EntrarNaFilaNFCe(dadoslog = new Dados_log
                {
                    Arquivo_log = sNomeArquivoLog,
                    Thread = sThread,
                    Metodo = "ConcentradorSATController.EnviarDadosVenda"
                    ,
                    Mensagem = "Mensagem=" + er.Message + " Erro=" + er.ToString()
                });
                // retorno is still the initial object here when the send threw, so the caller gets
                // only the failure code.
                retorno.codRetorno = (int)CodigosRetornoConcentradorSAT.FalhaExceptionNoComponente;
            }
            return _utilRetorno.CompactaCamposRetornoPadraoConcentradorSAT(retorno);
        }

        [HttpPost]
        public RetornoPadraoConcentradorSAT TesteFimAFim(DadosTesteFimAFimSAT dadosTesteFimAFimSAT)
        {
            // This action keeps the default thread id and sets no log file name, so a failure is
            // logged with the field values as they stand.
            var retorno = new RetornoPadraoConcentradorSAT();
            try
            {
                var excessoDeFila = ExcessoDeFila();

                if (excessoDeFila)
                {
                    retorno.codRetorno = (int) CodigosRetornoConcentradorSAT.RequisicaoCanceladaFilaCheia;
                    return retorno;
                }

                var oSAT = new SAT("TesteFimAFim_SAT", dadosTesteFimAFimSAT.codigoDeAtivacao, sThread);

                if (SATDll.gDllHandle == IntPtr.Zero)
                {
                    retorno.ret_padrao = oSAT.RetornaMensagemComunicacaoPadrao(
                        "Não foi possível carregar DLL do SAT");
                    retorno.codRetorno = (int)CodigosRetornoConcentradorSAT.FalhaExceptionNoComponente;
                    return retorno;
                }

                oSAT.sThread = sThread;

                // Only ret_padrao is filled from the device; codRetorno keeps its initial value on
                // success.
                retorno.ret_padrao = oSAT.TesteFimAFim(dadosTesteFimAFimSAT.codigoDeAtivacao);
            }
            catch (Exception er)
            {
                _geracaolog.EntrarNaFilaNFCe(dadoslog = new Dados_log
                {
                    Arquivo_log = sNomeArquivoLog,
                    Thread = sThread,
                    Metodo = "ConcentradorSATController.TesteFimAFimSAT"
                    ,
                    Mensagem = "Mensagem=" + er.Message + " Erro=" + er.ToString()
                });

                retorno.codRetorno = (int)CodigosRetornoConcentradorSAT.FalhaExceptionNoComponente;
            }
            // Normal and exception paths are compacted here; the queue-full and DLL-missing
            // returns above bypass it.
            return _utilRetorno.CompactaCamposRetornoPadraoConcentradorSAT(retorno);
        }
    }

}
