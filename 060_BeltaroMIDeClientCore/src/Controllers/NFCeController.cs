using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Beltaro.MIDe.Client.Core.BLL;
using Beltaro.MIDe.Client.Core.BLL.Common;
using Beltaro.MIDe.Client.Core.BLL.Models;
using Beltaro.MIDe.Client.Core.BLL.Produtos;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Common;
using Beltaro.MIDe.Client.Core.Common.External.Model;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.MIDe.Client.Core.Extensions;
using Beltaro.MIDe.Client.Core.Infrastructure;
using Beltaro.MIDe.Client.Core.Infrastructure.Binders;
using Beltaro.MIDe.Client.Core.Interfaces;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Beltaro.MID6600.BO;
using DanfeGenerator.Interfaces;
using DadosPdvDS = Beltaro.MID6600.BO.DadosPdvDS;

namespace Beltaro.MIDe.Client.Core.Controllers
{
    /// <summary>
    /// Controller for consumer electronic invoices. State (oRetorno and the NFCe instance) lives on
    /// the controller instance, which ASP.NET Core creates per request, so requests never share it.
    /// </summary>
    [ApiController]
    [Route("[controller]")]
    [ServiceFilter(typeof(WebAPIFilters))]
    public class NFCeController : ControllerBase
    {
        #region Atributos

        private readonly ClientCoreDBContext _db;
        private readonly IAdapter _defaultAdapter;
        private readonly ILoggerAdapter _logger;
        private readonly Erros _msgErros;

        private readonly NFCe _nfce;
        private RetornoPadrao oRetorno;

        #endregion

        #region Métodos

        /// <summary>
        /// Executa a reenvio do XML para a integração caso necessário
        /// </summary>
        /// <param name="reenviarFaltaCnpj">Parâmetro referente a execução do metodo</param>
        /// <returns></returns>
        private bool Reenviar(bool reenviarFaltaCnpj)
        {
            // The flag is false on the recursive call, so each action gets at most one retry and
            // the recursion can never loop.
            if (!reenviarFaltaCnpj) return false;
            // The NFCe operation fills CarregarNovoEmissor with a CNPJ when the issuer is unknown
            // locally; an empty value means the first call needs no retry.
            if (string.IsNullOrEmpty(_nfce.CarregarNovoEmissor))
                return false;

            Erros _Erro = new Erros(_db);
            var cnpj = _nfce.CarregarNovoEmissor;

            // The value is cleared before the issuer is loaded, so the retried call starts clean
            // and a leftover CNPJ never causes another retry.
            _nfce.CarregarNovoEmissor = "";

            // An empty return from Carrega_Emissor means the issuer loaded, and the caller repeats
            // the operation. Any other text is the error message and goes into the
            // emitenteNaoCadastrado return.
            var retornoEmissor = _defaultAdapter.Carrega_Emissor(cnpj, _db);
            if (string.IsNullOrEmpty(retornoEmissor))
                return true;

            // This replaces the first call's result, so the caller returns the issuer error
            // instead of the original response.
            oRetorno = _Erro.RetornaErro(CodErro.emitenteNaoCadastrado, new[] {retornoEmissor});
            return false;
        }

        /// <summary>
        /// Salva a comunicação com o webservice
        /// </summary>
        /// <param name="hist">Informações da comunicação</param>
        /// <param name="message">Mensagem de erro</param>
        private void SaveCommunicationHistory(comunicacoesHist hist, string message)
        {
            // Failures while saving history are only logged, so a history problem never changes
            // the response of the operation that caused it.
            try
            {
                hist.dataRetorno = DateTime.Now;
                // A null or whitespace message leaves erro unchanged, so the successful paths
                // record no error text.
                if (!string.IsNullOrWhiteSpace(message))
                {
                    hist.erro = message;
                }

                var comunicacoesHistBLL = new comunicacoesHistBLL(_db);
                comunicacoesHistBLL.Salvar(hist);
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado", nameof(SaveCommunicationHistory));
            }
        }

        /// <summary>
        /// Atualiza a variavel global com os CNPJ's que foram utilizados no servidor
        /// </summary>
        private void UpdateIssuerData()
        {
            #region Carrega dados do emissor

            // This only runs when the NFCe operation flagged that issuers changed. Otherwise the
            // shared list is left alone.
            if (!_nfce.AtualizaEmissores) return;
            // ClientParameters.Emissores is static, so this list and flag are shared by every
            // request. The same CNPJ can be added more than once.
            ClientParameters.Emissores.LstCNPJsForUpdate.Add(_nfce.RecarregarCnpj);
            ClientParameters.Emissores.IsEmissoresUpdate = true;

            #endregion
        }

        #endregion

        #region Métodos - NFC-e

        /// <summary>
        /// Executa o envio do XML para a integração
        /// </summary>
        /// <param name="dadosVenda">Dados da venda que será gerado o XML</param>
        /// <param name="bReenviar_Falta_CNPJ">Parâmetro referente a execução do metodo</param>
        /// <returns></returns>
        [HttpPost]
        [Route("Autoriza")]
        public async Task<RetornoPadrao> Autoriza([ModelBinder(typeof(JsonBodyBinder<DadosNFCe>))] DadosNFCe dadosVenda,
            bool bReenviar_Falta_CNPJ = true)
        {
            // The first call passes false. If the issuer is missing, Reenviar loads it and the
            // action calls itself with the retry flag off.
            oRetorno = await _nfce.AutorizaAsync(dadosVenda, false);

            // The retried result overwrites oRetorno. UpdateIssuerData then runs in both the outer
            // call and the recursive one.
            if (Reenviar(bReenviar_Falta_CNPJ))
                oRetorno = await Autoriza(dadosVenda, false);

            UpdateIssuerData();
            return oRetorno;
        }

        /// <summary>
        /// Executa a autorização de uma NFC-e compactada
        /// </summary>
        /// <param name="dadosVendaCompactado">Objeto que possuí o XML da nota compactado e demais parametros</param>
        /// <param name="reenviarFaltaCnpj">Parâmetro usado internamente, ignore o mesmo</param>
        /// <returns>Retorna o XML da nota já autorizada (se não ocorrer nenhum erro durante o processo)</returns>
        [HttpPost]
        [Route("AutorizaCompactado")]
        public async Task<RetornoPadrao> AutorizaCompactadoAsync([ModelBinder(typeof(JsonBodyBinder<DadosNFCe>))] DadosNFCe dadosVendaCompactado, bool reenviarFaltaCnpj = true)
        {
            // Same retry pattern as Autoriza, for the compressed XML payload.
            oRetorno = await _nfce.AutorizaCompactadoAsync(dadosVendaCompactado);

            if (Reenviar(reenviarFaltaCnpj))
                oRetorno = await AutorizaCompactadoAsync(dadosVendaCompactado, false);

            UpdateIssuerData();
            return oRetorno;
        }

        /// <summary>
        /// Envio do XML de contigencia para o Webservice
        /// </summary>
        /// <param name="idContingencia">ID da nota na tabela de contingência</param>
        /// <returns></returns>
        [HttpPost]
        [Route("AutorizaContingencia")]
        public RetornoPadrao AutorizaContingencia(long idContingencia)
        {
            #region Parâmetros

            // There is no issuer retry here. A contingency record is resent by its id only.
            oRetorno = _nfce.AutorizaContingencia(idContingencia);

            #endregion

            UpdateIssuerData();
            return oRetorno;
        }


        /// <summary>
        /// Executa o tratamento da contingencia do SAT.
        /// </summary>
        /// <param name="idContingencia">ID da nota na tabela de contingência</param>
        /// <returns></returns>
        [Route("AutorizaContingenciaSAT")]
        public RetornoPadrao AutorizaContingenciaSAT(long idContingencia)
        {
            // If SAT is not initialized, its error is returned right away and UpdateIssuerData is
            // skipped.
            var (isInit, ret) = new SAT(_logger, "Consulta_Protocolo", string.Empty, _db).CheckIfIsInitialized();
            if (!isInit) return ret;
            
            // Execução do tratamento das contingências
            oRetorno = _nfce.AutorizaContingenciaSAT(idContingencia);


            UpdateIssuerData();
            return oRetorno;
        }

        /// <summary>
        /// Executa o reenvio da nota em contingência NFC-e para o ECF
        /// </summary>
        /// <param name="idContingencia">Id da venda</param>
        /// <returns></returns>
        [HttpPost]
        [Route("AutorizaContingenciaSATTela")]
        public RetornoPadrao AutorizaContingenciaSATTela(long idContingencia)
        {
            // History is written with qtdeNotas = 1 for the single contingency record. sucesso = 1
            // means no exception was thrown, not that the tax authority authorized the note.
            var hist = new comunicacoesHist() { tipoComunicacao = "Contingência CFe SAT", data = DateTime.Now, qtdeNotas = 1 };
            try
            {
                // An error RetornoPadrao returned without an exception still counts as success in
                // the history.
                oRetorno = AutorizaContingenciaSAT(idContingencia);
                hist.sucesso = 1;
                SaveCommunicationHistory(hist, null);
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado", nameof(AutorizaContingenciaSATTela));
                hist.sucesso = 0;
                SaveCommunicationHistory(hist, ex.Message);
                // The exception text goes to the history, while the caller gets a generic
                // integration failure.
                oRetorno = _msgErros.RetornaErro(CodErro.erroAutorizacao, new[] { "Falha na integração" });
            }

            return oRetorno;
        }

        /// <summary>
        /// Envia a contingencia para o Webservice por Tela
        /// </summary>
        /// <param name="idContingencia">Registro de Contingência referente a nota que será transmitida</param>
        /// <returns>Retorna as informações sobre o retorno da Sefaz</returns>
        [HttpPost]
        [ValidateAntiForgeryToken]
        [Route("AutorizaContingenciaTela")]
        public RetornoPadrao AutorizaContingenciaTela(long idContingencia)
        {
            // Same history pattern as AutorizaContingenciaSATTela. sucesso only reflects whether
            // an exception occurred.
            var hist = new comunicacoesHist() { tipoComunicacao = "Contingência NFC-e", data = DateTime.Now, qtdeNotas = 1 };
            try
            {
                // AutorizaContingencia also runs UpdateIssuerData, so the shared issuer list can
                // change before the history is saved.
                oRetorno = AutorizaContingencia(idContingencia);
                hist.sucesso = 1;
                SaveCommunicationHistory(hist, null);
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado", nameof(AutorizaContingenciaTela));
                hist.sucesso = 0;
                SaveCommunicationHistory(hist, ex.Message);
                oRetorno = _msgErros.RetornaErro(CodErro.erroAutorizacao, new[] { "Falha na integração" });
            }

            return oRetorno;
        }

        /// <summary>
        /// Executa o envio do XML para a integração na contigência EPEC
        /// </summary>
        /// <param name="dadosVenda">Dados da venda que será gerado o XML</param>
        /// <param name="bReenviar_Falta_CNPJ">Parâmetro referente a execução do metodo</param>
        /// <returns></returns>
        [HttpPost]
        [Route("AutorizaCorrecaoEPEC")]
        public async Task<RetornoPadrao> AutorizaCorrecaoEpecAsync([ModelBinder(typeof(JsonBodyBinder<DadosNFCe>))] DadosNFCe dadosVenda,
            bool bReenviar_Falta_CNPJ = true)
        {
            // Same one-time issuer retry as Autoriza, applied to EPEC contingency corrections.
            oRetorno = await _nfce.AutorizaCorrecaoEpecAsync(dadosVenda);

            if (Reenviar(bReenviar_Falta_CNPJ))
                oRetorno = await AutorizaCorrecaoEpecAsync(dadosVenda, false);

            UpdateIssuerData();
            return oRetorno;
        }

        /// <summary>
        /// Executa a autorização de processos incompletos
        /// </summary>
        /// <param name="idNota">Id da nota que foi deixada com status incompleto - processo de autorização</param>
        /// <param name="sThread"></param>
        /// <returns></returns>
        [HttpPost]
        [Route("AutorizaProcessoIncompleto")]
        public RetornoPadrao AutorizaProcessoIncompleto(long idNota, string sThread = "")
        {
            // There is no issuer retry and no UpdateIssuerData call. sThread is not used.
            oRetorno = _nfce.AutorizaProcessoIncompleto(idNota);
            return oRetorno;
        }

        [HttpPost]
        [Route("AutorizaXml")]
        public RetornoPadrao AutorizaXml(DadosXml dadosXml,
            bool bReenviar_Falta_CNPJ = true)
        {
            // Synchronous variant of the retry pattern for a raw XML payload.
            oRetorno = _nfce.AutorizaXml(dadosXml, false);

            if (Reenviar(bReenviar_Falta_CNPJ))
                oRetorno = AutorizaXml(dadosXml, false);

            UpdateIssuerData();
            return oRetorno;
        }

        /// <summary>
        /// Executa o cancelamento de NFC-e já transmitida
        /// </summary>
        /// <param name="dadosCancelamento">Informações da venda que será cancelada</param>
        /// <param name="bReenviar_Falta_CNPJ">Parâmetro referente a execução do metodo</param>
        /// <returns></returns>
        [HttpPost]
        [Route("Cancela")]
        public RetornoPadrao Cancela(DadosEvento dadosCancelamento,
            bool bReenviar_Falta_CNPJ = true)
        {
            // Cancellation uses the same single retry after loading an unknown issuer.
            oRetorno = _nfce.Cancela(dadosCancelamento);

            if (Reenviar(bReenviar_Falta_CNPJ))
                oRetorno = Cancela(dadosCancelamento, false);

            UpdateIssuerData();
            return oRetorno;
        }

        /// <summary>
        /// Executa o cancelamento do status de conciliação financeira da venda.
        /// </summary>
        /// <param name="dadosConciliacao">Informações da venda que terá a conciliação financeira cancelada</param>
        /// <returns></returns>
        [HttpPost]
        [Route("CancelaConciliacaoFinanceira")]
        public async Task<RetornoPadrao> CancelaConciliacaoFinanceiraAsync(DadosConciliacaoFinanceira dadosConciliacao)
        {
            // The same event generator handles conciliation and its cancellation. Only the
            // TipoConciliacaoFinanceira argument differs. This local variable hides the field, so
            // the shared oRetorno is not touched.
            var oRetorno = await _nfce.GeraEventoConciliacaoFinanceiraAsync(dadosConciliacao, TipoConciliacaoFinanceira.Cancelar);

            return oRetorno;
        }

        /// <summary>
        /// Executa o cancelamento da NFC-e na tela
        /// </summary>
        /// <param name="dadosXml">Informações da venda que será cancelada</param>
        /// <param name="bReenviar_Falta_CNPJ">Parâmetro referente a execução do metodo</param>
        /// <returns></returns>
        [HttpPost]
        [Route("CancelaXml")]
        public RetornoPadrao CancelaXml(DadosXml dadosXml,
            bool bReenviar_Falta_CNPJ = true)
        {
            oRetorno = _nfce.CancelaXml(dadosXml);

            if (Reenviar(bReenviar_Falta_CNPJ))
                oRetorno = CancelaXml(dadosXml, false);

            UpdateIssuerData();
            return oRetorno;
        }

        /// <summary>
        /// Executa a geração do evento para conciliação financeira da venda.
        /// </summary>
        /// <param name="dadosConciliacao">Informações da venda que será realizada a conciliação financeira</param>
        [HttpPost]
        [Route("ConciliacaoFinanceira")]
        public async Task<RetornoPadrao> ConciliacaoFinanceiraAsync(DadosConciliacaoFinanceira dadosConciliacao)
        {
            // Same as CancelaConciliacaoFinanceiraAsync, but with Conciliar.
            var oRetorno = await _nfce.GeraEventoConciliacaoFinanceiraAsync(dadosConciliacao, TipoConciliacaoFinanceira.Conciliar);

            return oRetorno;
        }

        /// <summary>
        /// Consulta uma nota transmitida
        /// </summary>
        /// <param name="dadosConsulta">Informações da venda que será consultada</param>
        /// <param name="bReenviar_Falta_CNPJ">Parâmetro referente a execução do metodo</param>
        /// <returns></returns>
        [HttpPost]
        [Route("Consulta")]
        public RetornoPadrao Consulta(
            [ModelBinder(typeof(JsonBodyBinder<DadosConsulta>))]
            DadosConsulta dadosConsulta, bool bReenviar_Falta_CNPJ = true)
        {
            // Consulta and ConsultaGeral differ only in the last flag: false here, true in
            // ConsultaGeral, which queries all of the note's events.
            oRetorno = _nfce.Consulta(dadosConsulta, true, true, true, true, false);

            if (Reenviar(bReenviar_Falta_CNPJ))
                oRetorno = Consulta(dadosConsulta, false);

            UpdateIssuerData();
            return oRetorno;
        }

        /// <summary>
        /// Executa uma consulta geral de todos os eventos já realizados na nota
        /// </summary>
        /// <param name="dadosConsulta">Informações da venda que será consultada</param>
        /// <param name="bReenviar_Falta_CNPJ">Parâmetro referente a execução do metodo</param>
        /// <returns></returns>
        [HttpPost]
        [Route("ConsultaGeral")]
        public RetornoPadrao ConsultaGeral(
            [ModelBinder(typeof(JsonBodyBinder<DadosConsulta>))]
            DadosConsulta dadosConsulta, bool bReenviar_Falta_CNPJ = true)
        {
            // The last flag set to true asks for the full event history of the note.
            oRetorno = _nfce.Consulta(dadosConsulta, true, true, true, true, true);

            if (Reenviar(bReenviar_Falta_CNPJ))
                oRetorno = ConsultaGeral(dadosConsulta, false);

            UpdateIssuerData();
            return oRetorno;
        }

        /// <summary>
        /// Executa a consulta de cancelamento
        /// </summary>
        /// <param name="dadosConsulta">Informações da venda que será consultada</param>
        [HttpPost]
        [Route("ConsultaMotivo")]
        public DadosPdvDS.DadosAgendamentoCancelamento ConsultaMotivo(
            [ModelBinder(typeof(JsonBodyBinder<DadosConsulta>))]
            DadosConsulta dadosConsulta)
        {
            return _nfce.ConsultaNFCeCancelada(dadosConsulta);
        }

        /// <summary>
        /// Executa a consulta na tela
        /// </summary>
        /// <param name="dadosXml">Informações da venda que será consultada</param>
        /// <param name="bReenviar_Falta_CNPJ">Parâmetro referente a execução do metodo</param>
        /// <returns></returns>
        [HttpPost]
        [Route("ConsultaXml")]
        public RetornoPadrao ConsultaXml(
            DadosXml dadosXml,
            bool bReenviar_Falta_CNPJ = true)
        {
            // XML-based query with the same single issuer retry.
            oRetorno = _nfce.ConsultaXml(dadosXml);

            if (Reenviar(bReenviar_Falta_CNPJ))
                oRetorno = ConsultaXml(dadosXml, false);

            UpdateIssuerData();
            return oRetorno;
        }

        /// <summary>
        /// Executa a geração do XML
        /// </summary>
        /// <param name="dadosVenda">Dados da venda que será gerado o XML</param>
        /// <param name="bReenviar_Falta_CNPJ">Parâmetro referente a execução do metodo</param>
        /// <returns></returns>
        [HttpPost]
        [Route("GeraXML")]
        public RetornoPadrao GeraXML([ModelBinder(typeof(JsonBodyBinder<DadosNFCe>))] DadosNFCe dadosVenda,
            bool bReenviar_Falta_CNPJ = true)
        {
            // bReenviar_Falta_CNPJ is accepted but ignored. Generating the XML never retries and
            // never updates issuers.
            oRetorno = _nfce.GeraXML(dadosVenda);
            return oRetorno;
        }

        /// <summary>
        /// Recupera as notas que possuem o status de integração igual ao informado
        /// </summary>
        /// <param name="dadosConsulta">Informações da venda que será usado na consulta</param>
        [HttpPost]
        [Route("GetByStatusAlteracao")]
        public IEnumerable<NotaDetalheRetorno> GetByStatusAlteracao([ModelBinder(typeof(JsonBodyBinder<DadosConsulta>))]DadosConsulta dadosConsulta)
        {
            try
            {
                // A blank CNPJ is rejected before the query. The exception is logged and rethrown,
                // so the caller sees the failure.
                if (string.IsNullOrWhiteSpace(dadosConsulta.CNPJ))
                {
                    throw new Exception("É necessário informar o CNPJ.");
                }

                return _nfce.GetByStatusAlteracao(dadosConsulta);
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado", nameof(GetByStatusAlteracao));
                throw;
            }
        }

        /// <summary>
        /// Consulta a ultima nota do CNPJ e série informados para ser adicionado na impressora fiscal da Sweda
        /// </summary>
        /// <param name="CNPJ">CNPJ de pesquisa</param>
        /// <param name="serie">Série de pesquisa</param>
        /// <returns></returns>
        [HttpGet]
        [Route("GetUltimaNota")]
        public RetornoPadrao GetUltimaNota(string CNPJ, string serie)
        {
            return _nfce.GetUltimaNota(CNPJ, serie);
        }

        /// <summary>
        /// Armazena o XML no banco de dados do cliente
        /// </summary>
        /// <param name="guardaXML">Objeto contendo os dados da nota que será armazenada</param>
        /// <returns></returns>
        [HttpPost]
        [Route("GuardaNFCe")]
        public RetornoPadrao GuardaNFCe(GuardaXml guardaXML)
        {
            return _nfce.GuardaNFCe(guardaXML);
        }

        /// <summary>
        /// Possibilita armazenar uma nota emitida por outra integração
        /// </summary>
        /// <param name="idNota">ID da venda</param>
        /// <returns></returns>
        [HttpPost]
        [Route("GuardaNFCeIntegradorTela")]
        public RetornoPadrao GuardaNFCeIntegradorTela(long idNota)
        {
            // oRetorno is reset so that a value from earlier in this request is never returned.
            oRetorno = null;
            var retornoAutorizacoesBLL = new RetornoAutorizacoesBLL(_db);

            try
            {
                // Only the first stored authorization return for the note is used, even if several
                // match.
                var xmlRetorno = retornoAutorizacoesBLL.GetRetornoAutorizacoes()
                    .Where(o => o.id_nota == idNota).FirstOrDefault();

                if (xmlRetorno != null)
                {
                    oRetorno = _nfce.GuardaNFCeIntegrador(xmlRetorno);
                }
                else
                {
                    // A missing note is handled like any other failure, by the catch block below.
                    throw new Exception($"Não foi encontrada a nota {idNota}");
                }
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado", nameof(GuardaNFCeIntegradorTela));
                // The generic error message is replaced with the exception text so the caller can
                // see the cause.
                oRetorno = _msgErros.RetornaErro(CodErro.erroGeral);
                oRetorno.xMotivo = ex.Message;
            }

            return oRetorno;
        }

        /// <summary>
        /// Executa a inutilização de uma faixa de notas
        /// </summary>
        /// <param name="dadosInutilizacao">Faixa de numerações desejadas para inutilização</param>
        /// <param name="bReenviar_Falta_CNPJ">Parâmetro referente a execução do metodo</param>
        /// <returns></returns>
        [HttpPost]
        [Route("Inutiliza")]
        public RetornoPadrao Inutiliza(DadosInutilizacao dadosInutilizacao,
            bool bReenviar_Falta_CNPJ = true)
        {
            // Number range voiding uses the same single retry after loading the issuer.
            oRetorno = _nfce.Inutiliza(dadosInutilizacao);

            if (Reenviar(bReenviar_Falta_CNPJ))
                oRetorno = Inutiliza(dadosInutilizacao, false);

            UpdateIssuerData();
            return oRetorno;
        }

        /// <summary>
        /// Executa a inutilização de uma NFC-e emitida, através de uma serie de dados
        /// Preenche os mesmos dados do Consulta
        /// </summary>
        /// <param name="dadosXml">Informações da venda que será inutilizada</param>
        /// <param name="bReenviar_Falta_CNPJ">Parâmetro referente a execução do metodo</param>
        /// <returns></returns>
        [HttpPost]
        [Route("InutilizaXml")]
        public RetornoPadrao InutilizaXml(DadosXml dadosXml,
            bool bReenviar_Falta_CNPJ = true)
        {
            // Same retry pattern for voiding from XML data.
            oRetorno = _nfce.InutilizaXml(dadosXml);

            if (Reenviar(bReenviar_Falta_CNPJ))
                oRetorno = InutilizaXml(dadosXml, false);

            UpdateIssuerData();
            return oRetorno;
        }
        #endregion

        public NFCeController(ClientCoreDBContext db, IHttpContextAccessor httpContextAccessor, IAdapter defaultAdapter, ILogger<NFCeController> logger, IDanfeFactory danfeGeneratorFactory, IHttpClientEvo httpClientEvo)
        {
            _db = db;
            _defaultAdapter = defaultAdapter;
            _msgErros = new Erros(_db);

            var httpRequestExtensions = new HttpRequestExtensions();
            var ipRequestCotador = string.Empty;

            // Local requests keep an empty IP. Only remote callers pass their address on to NFCe.
            if (!httpRequestExtensions.IsLocal(httpContextAccessor.HttpContext.Request))
            {
                ipRequestCotador = httpRequestExtensions.GetIPAdress(httpContextAccessor.HttpContext.Request);
            }

            // The logging context id is set before the wrapper is created, so every log from this
            // request shares it.
            logger.InitializeContextId();
            _logger = new LoggerDelegate(logger);            
            _nfce = new NFCe(_db, ipRequestCotador, _logger, httpClientEvo, danfeGeneratorFactory);
        }

    }
}
