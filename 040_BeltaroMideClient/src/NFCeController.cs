/*
 * Exposes NFC-e operations over Web API by forwarding each request to one NFCe instance and
 * returning its RetornoPadrao. Most POST actions follow one pattern: hand the current Request to
 * _nfce, run the operation, let Reenviar load a missing issuer and repeat the action once, then
 * let UpdateIssuerData copy any issuer reload request into Servicos. The result travels through
 * the oRetorno field, which Reenviar may replace with an error. The Tela actions name an hourly
 * log file and log, then rethrow, failures. The two contingency Tela actions also record a
 * communication history entry.
 */
using Beltaro.Mid_e.Client.BLL.Common;
using Beltaro.Mid_e.Client.BLL.Contracts;
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.Mid_e.Client.BLL.Models;
using Beltaro.Mid_e.Client.BLL.Produtos;
using Beltaro.Mid_e.Client.Proxy;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using Beltaro.Mid_e.Client.Service;
using Beltaro.Mid_e.Client.BLL;

namespace Beltaro.Mid_e.Client
{
    [WebAPIFilters]
    public class NFCeController : ApiController
    {
        /// <summary>
        /// Persists communication history records; only SaveCommunicationHistory uses it.
        /// </summary>
        private readonly comunicacoesHistBLL _comhistbll;

        public NFCeController()
        {
            // Thread number rendered in hex by Proxy.Util. It tags every log entry this controller
            // writes and is handed to _nfce by the contingency Tela actions.
            _thread = Proxy.Util.IntToHex(Proxy.Util.Seleciona_Numero_Thread());
            _nfce = new NFCe();
            _geracaoLog = new Geracao_Log();
            dadosLog = new Dados_log();
            oRetorno = null;
            _comhistbll = new comunicacoesHistBLL();
        }

        /// <summary>
        /// Log file name, empty until a Tela action or a caller sets it. The contingency and
        /// incomplete-process methods forward it to _nfce only when it is not blank, so an empty
        /// value leaves _nfce's own name in place.
        /// </summary>
        public string sNomeArquivoLog = "";

        /// <summary>
        /// Single worker that carries per-call state between this controller's methods: the HTTP
        /// request, thread id, log file name, and the issuer fields read by Reenviar and
        /// UpdateIssuerData.
        /// </summary>
        private readonly NFCe _nfce;

        private readonly Geracao_Log _geracaoLog;

        private string _thread;

        private Dados_log dadosLog;

        /// <summary>
        /// Result of the running action. It is a field so Reenviar can replace it with an error
        /// before the action returns it.
        /// </summary>
        private RetornoPadrao oRetorno;      

        /// <summary>
        /// Returns true only when retries are allowed, _nfce named an issuer to load, and
        /// Servicos.Carrega_Emissor returned blank text. A non-blank reply becomes a NAO_CADASTRADO
        /// error in oRetorno, and false is returned so the caller keeps that error. Callers repeat
        /// with the flag false, so at most one retry happens per action.
        /// </summary>
        private bool Reenviar(bool bReenviar_Falta_CNPJ)
        {
            if (!bReenviar_Falta_CNPJ)
                return false;
            if (string.IsNullOrEmpty(_nfce.sCarregar_Novo_Emissor))
                return false;
            var sNovo_Emissor = _nfce.sCarregar_Novo_Emissor;
            // Cleared before loading so the issuer request is consumed once and a later action on
            // this instance does not load it again.
            _nfce.sCarregar_Novo_Emissor = "";
            var strNovo_Emissor = Servicos.Carrega_Emissor(sNovo_Emissor);
            if (string.IsNullOrWhiteSpace(strNovo_Emissor))
                return true;
            var erro = new Erros();
            oRetorno = erro.RetornaErro(CodErro.NAO_CADASTRADO, new string[] { strNovo_Emissor });
            return false;
        }

        /// <summary>
        /// Stamps the return time, stores a non-blank message as the error, and saves the record. A
        /// failure to save goes to the log queue and is swallowed, so the calling action's result
        /// or its own exception is not replaced by a history error.
        /// </summary>
        private void SaveCommunicationHistory(comunicacoesHist hist, string message)
        {
            try
            {
                hist.dataRetorno = DateTime.Now;
                if (!string.IsNullOrWhiteSpace(message))
                    hist.erro = message;
                _comhistbll.Salvar(hist);
            }
            catch (Exception e)
            {
                dadosLog = new Dados_log
                {
                    Arquivo_log = sNomeArquivoLog,
                    Thread = _thread,
                    Metodo = "NFCeController.SaveCommunicationHistory",
                    Mensagem = "Mensagem=" + e.Message + " Erro=" + e.ToString()
                };
                _geracaoLog.EntrarNaFilaNFCe(dadosLog);
            }
        }

        /// <summary>
        /// Copies _nfce's issuer reload request into Servicos only when _nfce sets
        /// blnAtualiza_Emissores. With the flag off nothing changes, so an earlier reload request
        /// already in Servicos is left as it was.
        /// </summary>
        private void UpdateIssuerData()
        {
            if (!_nfce.blnAtualiza_Emissores)
                return;
            Servicos.listatCNPJRecarregar = _nfce.sRecarregar_CNPJ;
            Servicos.blnAtualiza_Emissores = true;
        }

        [HttpPost]
        public RetornoPadrao Autoriza(DadosNFCe dadosVenda, bool bReenviar_Falta_CNPJ = true)
        {
            _nfce.request = Request;
            oRetorno = _nfce.Autoriza(dadosVenda, false);
            // Example: the first run leaves sCarregar_Novo_Emissor set and Carrega_Emissor returns
            // blank, so Autoriza runs again with the flag false. That inner run's Reenviar returns
            // false at once, and its result replaces oRetorno.
            if (Reenviar(bReenviar_Falta_CNPJ))
                oRetorno = Autoriza(dadosVenda, false);
            // Also runs after a retry, where the inner call has already run it once; the second
            // run only rewrites the same Servicos values if the flag is still set.
            UpdateIssuerData();
            return oRetorno;
        }

        [HttpPost]
        public RetornoPadrao AutorizaCompactado(DadosNFCe dadosVendaCompactado, bool bReenviar_Falta_CNPJ = true)
        {
            _nfce.request = Request;
            oRetorno = _nfce.AutorizaCompactado(dadosVendaCompactado);
            if (Reenviar(bReenviar_Falta_CNPJ))
                oRetorno = AutorizaCompactado(dadosVendaCompactado, false);
            UpdateIssuerData();
            return oRetorno;
        }

        /// <summary>
        /// Carries no HTTP attribute. It lets a caller choose the thread id and log file that _nfce
        /// uses for one contingency note, and blank values keep _nfce's current ones. No issuer
        /// retry happens here.
        /// </summary>
        public RetornoPadrao AutorizaContingencia(long idContingencia, string sThread = "")
        {
            if (!string.IsNullOrWhiteSpace(sThread))
                _nfce.sThread = sThread;
            if (!string.IsNullOrWhiteSpace(sNomeArquivoLog))
                _nfce.sNomeArquivoLog = sNomeArquivoLog;
            oRetorno = _nfce.AutorizaContingencia(idContingencia);
            UpdateIssuerData();
            return oRetorno;
        }

        /// <summary>
        /// SAT counterpart of AutorizaContingencia, with the same forwarding of thread id and log
        /// file name.
        /// </summary>
        public RetornoPadrao AutorizaContingenciaSAT(long idContingencia, string sThread = "")
        {
            if (!string.IsNullOrWhiteSpace(sThread))
                _nfce.sThread = sThread;
            if (!string.IsNullOrWhiteSpace(sNomeArquivoLog))
                _nfce.sNomeArquivoLog = sNomeArquivoLog;
            oRetorno = _nfce.AutorizaContingenciaSAT(idContingencia);
            UpdateIssuerData();
            return oRetorno;
        }

        [HttpPost]
        public RetornoPadrao AutorizaContingenciaSATTela(long idContingencia)
        {
            // History entry for one note; sucesso and the return time are filled in once the
            // outcome is known.
            comunicacoesHist hist = new comunicacoesHist
            {
                tipoComunicacao = "Contingência CFe SAT",
                data = DateTime.Now,
                qtdeNotas = 1
            };
            // The name is LogTela plus ten digits: four for the year, then two each for month, day
            // and 24-hour hour, then .txt, so entries group by hour. Setting it first lets
            // AutorizaContingenciaSAT forward it to _nfce.
            sNomeArquivoLog = "LogTela" + DateTime.Today.Year.ToString() + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";
            try
            {
                oRetorno = AutorizaContingenciaSAT(idContingencia, _thread);
                hist.dataRetorno = DateTime.Now;
                hist.sucesso = 1;
                SaveCommunicationHistory(hist, null);
            }
            catch (Exception e)
            {
                dadosLog = new Dados_log
                {
                    Arquivo_log = sNomeArquivoLog,
                    Thread = _thread,
                    Metodo = "NFCeController.AutorizaContingenciaSATTela",
                    Mensagem = "Mensagem=" + e.Message + " Erro=" + e.ToString()
                };
                _geracaoLog.EntrarNaFilaNFCe(dadosLog);
                hist.sucesso = 0;
                SaveCommunicationHistory(hist, e.Message);
                // Rethrown as a plain Exception whose message is the full text of the original, so
                // callers see neither the original type nor its Message alone.
                throw new Exception(e.ToString());
            }
            return oRetorno;
        }

        [HttpPost]
        public RetornoPadrao AutorizaContingenciaTela(long idContingencia)
        {
            comunicacoesHist hist = new comunicacoesHist
            {
                tipoComunicacao = "Contingência NFC-e",
                data = DateTime.Now,
                qtdeNotas = 1
            };
            // Same hourly name as in AutorizaContingenciaSATTela, set before the call so
            // AutorizaContingencia forwards it.
            sNomeArquivoLog = "LogTela" + DateTime.Today.Year.ToString() + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";
            try
            {
                // _thread is passed so _nfce logs under this controller's thread id.
                oRetorno = AutorizaContingencia(idContingencia, _thread);
                hist.sucesso = 1;
                SaveCommunicationHistory(hist, null);
            }
            catch (Exception e)
            {
                dadosLog = new Dados_log
                {
                    Arquivo_log = sNomeArquivoLog,
                    Thread = _thread,
                    Metodo = "NFCeController.AutorizaContingenciaTela",
                    Mensagem = "Mensagem=" + e.Message + " Erro=" + e.ToString()
                };
                _geracaoLog.EntrarNaFilaNFCe(dadosLog);
                hist.sucesso = 0;
                SaveCommunicationHistory(hist, e.Message);
                throw new Exception(e.ToString());
            }
            return oRetorno;
        }

        [HttpPost]
        public RetornoPadrao AutorizaCorrecaoEPEC(DadosNFCe dadosVenda, bool bReenviar_Falta_CNPJ = true)
        {
            _nfce.request = Request;
            oRetorno = _nfce.AutorizaCorrecaoEPEC(dadosVenda);
            if (Reenviar(bReenviar_Falta_CNPJ))
                oRetorno = AutorizaCorrecaoEPEC(dadosVenda, false);
            UpdateIssuerData();
            return oRetorno;
        }

        public RetornoPadrao AutorizaProcessoIncompleto(long idNota, string sThread = "")
        {
            if (!string.IsNullOrWhiteSpace(sThread))
                _nfce.sThread = sThread;
            if (!string.IsNullOrWhiteSpace(sNomeArquivoLog))
                _nfce.sNomeArquivoLog = sNomeArquivoLog;
            oRetorno = _nfce.AutorizaProcessoIncompleto(idNota);
            UpdateIssuerData();
            return oRetorno;
        }

        [HttpPost]
        public RetornoPadrao AutorizaXml(DadosXml dadosXml, bool bReenviar_Falta_CNPJ = true)
        {
            _nfce.request = Request;
            oRetorno = _nfce.AutorizaXml(dadosXml, false);
            if (Reenviar(bReenviar_Falta_CNPJ))
                oRetorno = AutorizaXml(dadosXml, false);
            UpdateIssuerData();
            return oRetorno;
        }

        [HttpPost]
        public RetornoPadrao Cancela(DadosEvento dadosCancelamento, bool bReenviar_Falta_CNPJ = true)
        {
            _nfce.request = Request;
            oRetorno = _nfce.Cancela(dadosCancelamento);
            if (Reenviar(bReenviar_Falta_CNPJ))
                oRetorno = Cancela(dadosCancelamento, false);
            UpdateIssuerData();
            return oRetorno;
        }

        [HttpPost]
        public RetornoPadrao CancelaXml(DadosXml dadosXml, bool bReenviar_Falta_CNPJ = true)
        {
            _nfce.request = Request;
            oRetorno = _nfce.CancelaXml(dadosXml);
            if (Reenviar(bReenviar_Falta_CNPJ))
                oRetorno = CancelaXml(dadosXml, false);
            UpdateIssuerData();
            return oRetorno;
        }

        [HttpPost]
        public RetornoPadrao Consulta(DadosConsulta dadosConsulta, bool bReenviar_Falta_CNPJ = true)
        {
            _nfce.request = Request;
            // Consulta and ConsultaGeral pass the same flags except the last one, which is false
            // here and true there.
            oRetorno = _nfce.Consulta(dadosConsulta, true, true, true, true, false);
            if (Reenviar(bReenviar_Falta_CNPJ))
                oRetorno = Consulta(dadosConsulta, false);
            UpdateIssuerData();
            return oRetorno;
        }

        [HttpPost]
        public RetornoPadrao ConsultaGeral(DadosConsulta dadosConsulta, bool bReenviar_Falta_CNPJ = true)
        {
            _nfce.request = Request;
            oRetorno = _nfce.Consulta(dadosConsulta, true, true, true, true, true);
            if (Reenviar(bReenviar_Falta_CNPJ))
                oRetorno = ConsultaGeral(dadosConsulta, false);
            UpdateIssuerData();
            return oRetorno;
        }

        [HttpPost]
        public DadosAgendamentoCancelamento ConsultaMotivo(DadosConsulta dadosConsulta)
        {
            _nfce.request = Request;
            // Returns _nfce's cancellation data directly, with no retry or issuer refresh.
            return _nfce.ConsultaNFCeCancelada(dadosConsulta);
        }

        [HttpPost]
        public RetornoPadrao ConsultaXml(DadosXml dadosXml, bool bReenviar_Falta_CNPJ = true)
        {
            _nfce.request = Request;
            oRetorno = _nfce.ConsultaXml(dadosXml);
            if (Reenviar(bReenviar_Falta_CNPJ))
                oRetorno = ConsultaXml(dadosXml, false);
            UpdateIssuerData();
            return oRetorno;
        }

        [HttpPost]
        public RetornoPadrao GeraXML(DadosNFCe dadosVenda, bool bReenviar_Falta_CNPJ = true)
        {
            _nfce.request = Request;
            // Only generates the XML, with no Reenviar retry and no UpdateIssuerData afterwards.
            oRetorno = _nfce.GeraXML(dadosVenda);
            return oRetorno;
        }

        [HttpPost]
        public IEnumerable<NotaDetalheRetorno> GetByStatusAlteracao(DadosConsulta dadosConsulta)
        {
            try
            {
                // A blank CNPJ is refused before _nfce is called. The ApplicationException is
                // logged by the catch below like any other failure.
                if (string.IsNullOrWhiteSpace(dadosConsulta.CNPJ))
                    throw new ApplicationException("É necessário informar o CNPJ.");
                return _nfce.GetByStatusAlteracao(dadosConsulta);
            }
            catch (Exception e)
            {
                dadosLog = new Dados_log
                {
                    Arquivo_log = sNomeArquivoLog,
                    Thread = _thread,
                    Metodo = "NFCeController.GetByStatusAlteracao",
                    Mensagem = "Mensagem=" + e.Message + " Erro=" + e.ToString()
                };
                _geracaoLog.EntrarNaFilaNFCe(dadosLog);
                // throw; keeps the original exception and its stack trace for the caller.
                throw;
            }
        }

        [HttpGet]
        public RetornoPadrao GetUltimaNota(string CNPJ, string serie)
        {
            // Pass-through; unlike the POST actions, it does not hand Request to _nfce.
            return _nfce.GetUltimaNota(CNPJ, serie);
        }

        [HttpPost]
        public RetornoPadrao GuardaNFCe(GuardaXml guardaXML)
        {
            return _nfce.GuardaNFCe(guardaXML);
        }

        [HttpPost]
        public RetornoPadrao GuardaNFCeIntegradorTela(long idNota)
        {
            sNomeArquivoLog = "LogTela" + DateTime.Today.Year.ToString() + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";
            // Cleared so a value from an earlier call on this instance cannot be returned.
            oRetorno = null;
            try
            {
                IRetornoAutorizacoesBLL _retornoAutorizacoesBLL = new RetornoAutorizacoesBLL();                
                // Loads every stored authorization return and takes the first whose id_nota
                // matches. With duplicates, the first in the returned order wins.
                var nota = _retornoAutorizacoesBLL.GetRetornoAutorizacoes().Where(o => o.id_nota == idNota).FirstOrDefault();
                if (nota != null)
                {
                    oRetorno = _nfce.GuardaNFCeIntegrador(nota);
                }
                else
                {
                    // A missing note becomes an exception so the catch below logs it and the
                    // caller receives it.
                    throw new Exception(string.Format("Não foi encontrada a nota {0}", idNota.ToString()));
                }
            }
            catch (Exception ex)
            {
                dadosLog = new Dados_log
                {
                    Arquivo_log = sNomeArquivoLog,
                    Thread = _thread,
                    Metodo = "NFCeController.GuardaNFCeIntegradorTela",
                    Mensagem = "Mensagem=" + ex.Message + " Erro=" + ex.ToString()
                };
                _geracaoLog.EntrarNaFilaNFCe(dadosLog);
                throw ex;
            }
            return oRetorno;
        }

        [HttpPost]
        public RetornoPadrao Inutiliza(DadosInutilizacao dadosInutilizacao, bool bReenviar_Falta_CNPJ = true)
        {
            _nfce.request = Request;
            oRetorno = _nfce.Inutiliza(dadosInutilizacao);
            if (Reenviar(bReenviar_Falta_CNPJ))
                oRetorno = Inutiliza(dadosInutilizacao, false);
            UpdateIssuerData();
            return oRetorno;
        }

        [HttpPost]
        public RetornoPadrao InutilizaXml(DadosXml dadosXml, bool bReenviar_Falta_CNPJ = true)
        {
            _nfce.request = Request;
            oRetorno = _nfce.InutilizaXml(dadosXml);
            if (Reenviar(bReenviar_Falta_CNPJ))
                oRetorno = InutilizaXml(dadosXml, false);
            UpdateIssuerData();
            return oRetorno;
        }

        /// <summary>
        /// bZalvirel is not used; the result depends only on Servicos.Conseguiu_Autenticacao with the
        /// given url.
        /// </summary>
        [HttpGet]
        public bool PodeEnviarContingencia(bool bZalvirel, string urlItem = "")
        {
            // sNomeArquivoLog is whatever this instance holds, empty unless a Tela action or a
            // caller has set it.
            return Servicos.Conseguiu_Autenticacao(_thread, 0, urlItem, sNomeArquivoLog, 0);
        }

        public void setNumeroThread(string numeroThread)
        {
            // Same effect as passing sThread to the contingency methods, but it applies to every
            // later _nfce call on this instance.
            _nfce.sThread = numeroThread;
        }
    }
}
