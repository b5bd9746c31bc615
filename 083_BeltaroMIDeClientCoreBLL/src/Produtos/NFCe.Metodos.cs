using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Web;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MIDe.Client.Core.BLL.Classes;
using Beltaro.MIDe.Client.Core.BLL.Common;
using Beltaro.MIDe.Client.Core.BLL.Contracts;
using Beltaro.MIDe.Client.Core.BLL.Exceptions;
using Beltaro.MIDe.Client.Core.BLL.Infrastructure;
using Beltaro.MIDe.Client.Core.Common;
using Beltaro.MIDe.Client.Core.Common.External.Model;
using Beltaro.MIDe.Client.Core.Common.Models;
using Beltaro.MIDe.Client.Core.DAL;
using Beltaro.MIDe.Client.Core.Tools.IO;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.Tools;
using DadosAgendamento = Beltaro.MID6600.BO.DadosPdvDS.DadosAgendamento;

namespace Beltaro.MIDe.Client.Core.BLL.Produtos
{
    /// <summary>
    /// NFCe's methods and constants that its other files call and no file held (the stretch of the
    /// class between its files' alphabetical runs): the checks of the NFC-e issue before it is sent
    /// (issuer, request in process, crash file, contingency mode, incomplete process), the look-ups
    /// of a note kept locally (contingency queue, incomplete process, SAT sale) that consult and
    /// cancel answer from, the release of the request in process, and the sending of a stored XML
    /// (the contingency queue's job). Written from their callers, names and the files beside them.
    /// </summary>
    public partial class NFCe
    {
        /// <summary>
        /// SEFAZ/MID codes after which an issue or a cancellation goes to the incomplete process (contingency):
        /// service stopped or unreachable, and the MID's own no-answer codes (as the central MID's
        /// ProcessoIncompleto lists them). Matched as "#code#".
        /// </summary>
        private const string sCodigos_Contingencia = "#108#109#202#213#280#281#282#283#284#285#286#290#291#292#293#294#295#296#297#298#299#999#M0020#M9999#";

        /// <summary>
        /// The event rejection after which a cancellation is tried again with the note's real key:
        /// 494 (key not found), as the central MID's ProcessoIncompleto (048) retries its cancellations.
        /// </summary>
        private static readonly List<string> codigoChaveInvalida = new List<string> { "494" };

        /// <summary>
        /// Event rejections for the event date against SEFAZ's clock (before the issue, after the
        /// processing, before the authorisation): the central MID lists them as the server not in sync.
        /// </summary>
        private static readonly List<string> codigoDataInvalida = new List<string> { "577", "578", "579" };

        private const string XmlPayloadInvalido = "Xml informado não é de NFC-e (modelo 65)";

        /// <summary>
        /// Environment variable that, when set, makes SendAuthorizationAsync answer with
        /// RetornoPadraoFake.Create's reply instead of calling the central API (as NFCe.ApoioStoreAndSetSteps.cs does).
        /// No file names the variable: the name is chosen.
        /// </summary>
        private const string RetornoPadraoFakeCode = "MIDE_RETORNO_PADRAO_FAKE";

        #region Autorização

        private void UpdateAuthorizationStartDate()
        {
            dtInicio_Autorizacao = DateTime.Now;
        }

        /// <summary>
        /// A CF-e in homologation is issued under the CNPJ the SAT model's maker gives for tests
        /// (as ConsultaGeral does for the consult); the Sebrae software keeps the caller's CNPJ.
        /// </summary>
        private void ChangeCnpjEmissorCfeHml(DadosNFCe dadosVenda, Produto idProduto)
        {
            if (idProduto == Produto.NFCe)
                return;

            if (environment == SefazEnvironment.Producao)
                return;

            if (config.fabricante == (int)Fabricante.Sebrae)
                return;

            var modelo = _modeloSATBLL.Get(config.modeloSAT);
            if (modelo == null || string.IsNullOrWhiteSpace(modelo.CNPJ_Fabricante_Homol))
                return;

            dadosVenda.CNPJ = modelo.CNPJ_Fabricante_Homol;
        }

        /// <summary>
        /// Loads the issuer, its authorisation data and the settings for the sale (throwing the
        /// error reply when any is missing) and takes the SEFAZ environment from the issuer.
        /// </summary>
        private void CheckDadosAutorizacao(DadosNFCe dadosVenda)
        {
            config = InitialValidations(dadosVenda);
            SetEnvironment(CheckEnvironment(emissor) ? SefazEnvironment.Homologacao : SefazEnvironment.Producao);
        }

        /// <summary>
        /// An NFC-e whose earlier attempt left a crash file is answered from that file (as the
        /// consult does) instead of being sent again; one still requested within the last 120
        /// seconds is answered as in process. Otherwise the request is recorded, so a consult made
        /// meanwhile sees it in process.
        /// </summary>
        private void NFCeCrashValidate(DadosNFCe dadosVenda, bool reprocessamento, Produto idProduto)
        {
            if (idProduto != Produto.NFCe)
                return;

            if (!reprocessamento)
            {
                string sArquivo = PathExtensions.CombineOSPlatform(PathExtensions.AppDirectories.Crash, dadosVenda.CNPJ + "_" + dadosVenda.nNF + "_" + dadosVenda.serie + ".txt");
                if (File.Exists(sArquivo))
                {
                    string[] arrConteudo = File.ReadAllText(sArquivo, System.Text.Encoding.GetEncoding("Windows-1252")).Split('\r');
                    if (arrConteudo.Length > 1)
                    {
                        var retornoCrash = JsonSerializer.Deserialize<RetornoPadrao>(arrConteudo[1]);
                        if (retornoCrash.cStat == "MC015")
                        {
                            retornoCrash.cStat = "M0034";
                            retornoCrash.xMotivo = msgErros.RetornaDescErro(CodErro.NotaAguardandoEnvioContingencia);
                        }
                        throw new RetornoPadraoException(retornoCrash);
                    }
                }

                DateTime dtLimite = DateTime.Now.AddSeconds(-120);
                var emProcessamento = _notasBLL.Getnotassolicitadas()
                    .Where(f => f.id_produto == idProdutoC && f.numeroNota == dadosVenda.nNF && f.serie == dadosVenda.serie && f.cnpj == dadosVenda.CNPJ && f.data_solicitacao > dtLimite && f.data_finalizacao == null)
                    .OrderByDescending(f => f.id_nota).FirstOrDefault();
                if (emProcessamento != null)
                {
                    // Not this request's row: it must stay when this one ends in error.
                    notaProcessamento = null;
                    throw new RetornoPadraoException(msgErros.RetornaErro(CodErro.NotaEmProcessamento, emProcessamento.data_solicitacao.ToString("HH:mm:ss")));
                }
            }

            notaProcessamento = _notasBLL.Salvar(new notassolicitadas
            {
                id_produto = idProdutoC,
                data_solicitacao = DateTime.Now,
                cnpj = dadosVenda.CNPJ,
                numeroNota = dadosVenda.nNF,
                serie = dadosVenda.serie,
                chaveNFCe = dadosVenda.chNFe,
                Tempo_Processamento = ""
            });
        }

        /// <summary>
        /// Outside production, the test code "CrashSimulation" (from the name) fails the issue after
        /// the request was recorded, as the first commit's ExceptionBeforeAuthorization (NFCe.ApoioSendAndGenerateSteps.cs)
        /// fails it for "BeforeException".
        /// </summary>
        private void CheckCrashSimulation(string codigoTesteFimAFim)
        {
            if (environment == SefazEnvironment.Producao)
                return;

            if (codigoTesteFimAFim != "CrashSimulation")
                return;

            throw new Exception("Simulação de queda do MID-e Client durante a autorização");
        }

        /// <summary>
        /// Removes this request's record when the issue ended in error before any answer, so the
        /// note may be sent again at once. A record already closed with an answer (M0020 closes it
        /// through Simula_M0020) stays: the consult reads it to answer for that note.
        /// </summary>
        private void RemoveNotasSolicitadas(Produto idProduto)
        {
            if (idProduto != Produto.NFCe || notaProcessamento == null)
                return;

            if (notaProcessamento.data_finalizacao.HasValue)
                return;

            try
            {
                _notasBLL.Excluirnotassolicitadas(notaProcessamento.id_nota);
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Não foi possível remover a nota solicitada");
            }

            notaProcessamento = null;
        }

        /// <summary>
        /// Closes this request's record with the key and the reply's motive, so a consult no longer
        /// answers it as in process.
        /// </summary>
        private void Libera_Nota_Solicitada(string chNFe, string xMotivo)
        {
            if (notaProcessamento == null)
                return;

            notaProcessamento.data_finalizacao = DateTime.Now;
            if (!string.IsNullOrWhiteSpace(chNFe))
                notaProcessamento.chaveNFCe = chNFe;
            // The column holds 200 characters (as Simula_M0020 cuts its motive).
            notaProcessamento.erro = xMotivo != null && xMotivo.Length > 200 ? xMotivo.Substring(0, 200) : xMotivo;
            notaProcessamento.Tempo_Processamento = proxyutil.Tempo_Processamento(notaProcessamento.data_solicitacao);
            _notasBLL.Atualizarnotassolicitadas(notaProcessamento);
        }

        /// <summary>
        /// Whether the issuer may issue in contingency at all, whether this sale goes in
        /// contingency now, and why: the caller's own tpEmis 9, a block for undue consumption still
        /// running, offline mode set, or the settings' flag that the last note failed (SEFAZ
        /// unavailable). Under the last, the note that reaches the issuer's count of contingency
        /// notes switches contingency off again (DesligaFsda). A state that uses the CF-e SAT allows
        /// no contingency (as CheckOfflineMode says).
        /// </summary>
        private (bool allowsContingency, bool hasContingencia, TipoContingenciaClient tipoContingencia) CheckContingencySituations(DadosNFCe dadosVenda)
        {
            bool allowsContingency = emissor.Permite_Contingencia == (int)n_EmpresasCNPJs.Permite_Contingencia.Sim
                                     && config.modoOfflineDesabilitado != 1
                                     && emissor.Estado_Utiliza_CFe_SAT != 1;

            if (!allowsContingency)
                return (false, false, TipoContingenciaClient.None);

            if (dadosVenda.tpEmis == 9)
                return (true, true, TipoContingenciaClient.Obrigatoria);

            if (config.BloqueioConsumoIndevido.HasValue &&
                config.BloqueioConsumoIndevido.Value.AddMinutes(emissor.Tempo_Bloqueio_Consumo_Indevido) > DateTime.Now)
                return (true, true, TipoContingenciaClient.ConsumoIndevido);

            if (config.modoOffline == (byte)ConfiguracoesClient.modoOfflineCliente.Ativo)
                return (true, true, TipoContingenciaClient.ClientOffline);

            if (config.Iniciar_Contingencia == (byte)ConfiguracoesClient.Iniciar_ContingenciaCliente.SefazIndisponivel)
            {
                config.Qtde_Contingencia_Emitida++;
                if (config.Qtde_Contingencia_Emitida >= emissor.QtdNotasContingencia_M0020)
                    return (true, true, TipoContingenciaClient.DesligaFsda);

                _configuracoesBLL.UpdateConfiguracoesDTO(config);
                return (true, true, TipoContingenciaClient.FalhaUltimaNota);
            }

            return (true, false, TipoContingenciaClient.None);
        }

        /// <summary>
        /// A note with an incomplete process still pending is not issued again (unless this is the
        /// reprocessing of that process): the pending reply is returned.
        /// </summary>
        private void ChecksForIncompleteProcess(bool reprocessamento, DadosNFCe dadosVenda, configuracoes config)
        {
            if (reprocessamento)
                return;

            var retornoPendente = RetornaNotaProcessoIncompletoPendente(dadosVenda.CNPJ, dadosVenda.nNF.ToString(), dadosVenda.serie.ToString());
            if (retornoPendente == null)
                return;

            _utilRetorno.Complementa_Informacoes_Retorno(retornoPendente, config, emissor);
            throw new RetornoPadraoException(retornoPendente);
        }

        /// <summary>
        /// A sale going in contingency gets tpEmis 9 (offline NFC-e), the contingency time and its
        /// justification (the texts SalvarNotaParaContingencia writes), unless the caller sent them.
        /// </summary>
        private void AdjustmentJustificationContingency(TipoContingenciaClient tipoContingencia, DadosNFCe dadosVenda)
        {
            if (tipoContingencia == TipoContingenciaClient.None)
                return;

            dadosVenda.tpEmis = 9;

            if (string.IsNullOrWhiteSpace(dadosVenda.dhCont))
                dadosVenda.dhCont = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");

            if (string.IsNullOrWhiteSpace(dadosVenda.xJust))
                dadosVenda.xJust = tipoContingencia == TipoContingenciaClient.ClientOffline || tipoContingencia == TipoContingenciaClient.Obrigatoria
                    ? "NFC-e emitida em contingencia por falha tecnica"
                    : "NFC-e emitida em contingencia automatica por falha tecnica";
        }

        /// <summary>
        /// Whether a failure of the online send may turn this sale into a contingency note: a sale
        /// already in contingency may; otherwise only an issuer that has had an NFC-e authorised
        /// online here (its settings and CSC proven) may.
        /// </summary>
        private bool ChecksIfTheCustomerHasAlreadyAuthorizedOnline(bool hasContingencia, string cnpj)
        {
            if (hasContingencia)
                return true;

            return Verifica_Existe_Nota_Autorizada_Online(cnpj);
        }

        /// <summary>
        /// A note going in contingency (which the central MID checks only when it arrives) is refused
        /// when issued before today less the issuer's Dias_Retroacao_Emissao_NFCe (sent by the central,
        /// read nowhere else), as NFe.cs checks Dias_Retroacao_Emissao_NFe.
        /// </summary>
        private void CheckContingenciaIssuanceDeadline(bool hasContingencia, DateTime dataEmissao)
        {
            if (!hasContingencia)
                return;

            if (dataEmissao >= DateTime.Today.AddDays(emissor.Dias_Retroacao_Emissao_NFCe * -1))
                return;

            retorno = msgErros.RetornaErro(CodErro.DataEmissaoAtrasada, dataEmissao.ToString("dd/MM/yyyy"));
            throw new RetornoPadraoException(retorno);
        }

        /// <summary>
        /// A Paraná issuer's sale with service items is refused (NaoPermiteServico, a code nothing
        /// else uses) when the issuer's data say its state takes no service notes: the central MID's
        /// own check (048 NFC.cs: an item with cListServ not empty nor "0", UF_Permite_Nota_Servico,
        /// which it sends to this client as Permite_Nota_Servico, read nowhere else). PR from the name.
        /// </summary>
        private void CheckServiceNoteInParana(DadosNFCe dadosVenda)
        {
            if (emissor.UF != "PR" || emissor.Permite_Nota_Servico == 1)
                return;

            if (!dadosVenda.ItemNFCeList.Any(i => !string.IsNullOrEmpty(i.cListServ) && i.cListServ != "0"))
                return;

            retorno = msgErros.RetornaErro(CodErro.NaoPermiteServico);
            throw new RetornoPadraoException(retorno);
        }

        /// <summary>
        /// Nothing in the tree says what Minas Gerais changes in the sale (no twin in 129/040/048):
        /// it is sent as the caller built it.
        /// </summary>
        private void ChangePayloadMG(DadosNFCe dadosVenda)
        {
        }

        /// <summary>
        /// After a failure of the online send, the note goes out in contingency at once when the
        /// issuer allows contingency and the settings ask for it after M0020; SaveContingencia then
        /// answers by RetornoPadraoException. Otherwise the caller answers M0020.
        /// </summary>
        private void CanIssueContingencyAfterException(bool allowsContingency, string message, DadosNFCe dadosVenda, string diretorioDanfe, string diretorioXml)
        {
            if (!allowsContingency)
                return;

            if (config.Contingencia_apos_M0020 != 1)
                return;

            _logger.LogAsInformation("Emitindo em contingência após falha: " + message);

            AdjustmentJustificationContingency(TipoContingenciaClient.FalhaUltimaNota, dadosVenda);
            var sefaz = new XmlSefaz(dadosVenda.tpAmb.ToString(), Produto.NFCe);
            var (xml, timeXml) = GenerateAndValidateXmlSchema(true, sefaz, dadosVenda);
            SaveContingencia(sefaz, dadosVenda, xml, diretorioDanfe, diretorioXml, TipoContingenciaClient.FalhaUltimaNota, timeXml);
        }

        /// <summary>
        /// The codes that make an incomplete process: this class's sCodigos_Contingencia, as
        /// ValidateCodigosContigencia (NFCe.ApoioValidations.cs) takes them for a cancellation and the central
        /// MID's ProcessoIncompleto (048) keeps a process pending on them.
        /// </summary>
        private bool CheckReturnMustGenerateProcessoIncompleto(string cStat)
        {
            return sCodigos_Contingencia.Contains("#" + cStat + "#");
        }

        /// <summary>
        /// Consults the note; when it is authorised the consult's reply replaces the failed one and
        /// true is returned. Any failure of the consult keeps the earlier reply.
        /// </summary>
        private bool CheckConsultaAutorizada(DadosNFCe dadosVenda)
        {
            var retornoAnterior = retorno;
            // ConsultaGeral reads the note's request record into notaProcessamento: this request's own is kept.
            var notaSolicitada = notaProcessamento;
            try
            {
                var dadosConsulta = new DadosConsulta
                {
                    CNPJ = dadosVenda.CNPJ,
                    nNF = dadosVenda.nNF,
                    serie = dadosVenda.serie,
                    tpAmb = dadosVenda.tpAmb,
                    Consulta_entre_Servidores = true,
                    DevolveXml = dadosVenda.DevolveXml
                };
                var sURLConsulta = "";
                var retornoConsulta = ConsultaGeral(dadosConsulta, ref sURLConsulta, false, true, false, false, false, false);
                notaProcessamento = notaSolicitada;
                if (retornoConsulta != null && CodigosIntegracao.LstCodigosIntegracaoSAPAutorizacao.Contains(retornoConsulta.cStat))
                {
                    retorno = retornoConsulta;
                    return true;
                }
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Não foi possível consultar a nota antes de gerar o processo incompleto");
                notaProcessamento = notaSolicitada;
            }

            retorno = retornoAnterior;
            return false;
        }

        /// <summary>
        /// The CF-e authorised by a SAT outside the network is handed to SAP like an authorisation.
        /// </summary>
        private void IntegracaoSAPSAT()
        {
            ExecuteSAPIntegration(config, Tipo_Processamento.SAT, CodigosIntegracao.LstCodigosIntegracaoSAPAutorizacao);
        }

        /// <summary>
        /// Sends a stored NFC-e XML (the contingency queue's notes) to the central MID as
        /// EnviaCFe does: JSON of DadosXml, zipped, URL-encoded, as one unnamed form field. The URL
        /// that authorised it comes back through sURLAutorizacao.
        /// </summary>
        private RetornoPadrao AutorizaXmlGeral(DadosXml dadosXml, ref string sURLAutorizacao, bool blnForcaEnvio)
        {
            dtInicio_Autorizacao = DateTime.Now;
            _logger.LogAsInformation(IP_Origem() + "DadosXml", dadosXml);

            dadosAutorizacao = new DadosAutorizacao();
            retorno = ValidateDataBeforeSending(dadosXml, ref dadosAutorizacao);
            if (retorno != null)
            {
                _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dtInicio_Autorizacao) + "Erro na Validação", retorno);
                return retorno;
            }

            // A note already answered by SEFAZ is not sent again unless forced.
            if (!blnForcaEnvio)
            {
                string ide = utiltransfomadores.GetConteudoTag(dadosXml.xml, "ide");
                long nNF;
                int serie;
                if (long.TryParse(utiltransfomadores.GetConteudoTag(ide, "nNF"), out nNF) && int.TryParse(utiltransfomadores.GetConteudoTag(ide, "serie"), out serie))
                {
                    var retornoCache = Verifica_Nota_Ja_Autorizada(Tipo_Processamento.Versao_4x, nNF, serie, emissor.CnpjCpf);
                    if (retornoCache != null)
                        return retornoCache;
                }
            }

            _dadosAutorizacao.iTipoProcessamento = Convert.ToInt16(dmvProcessamento_URL.AUTORIZACAO_CONTINGENCIA.Value);
            _dadosAutorizacao.iCodigo_Servidor = iCodigo_Servidor;
            _dadosAutorizacao.IdProduto = idProdutoC;
            if (!string.IsNullOrEmpty(sURLAutorizacao))
                _dadosAutorizacao.sURL_Autorizacao = sURLAutorizacao;

            comunicacao = new Comunicacao(_dadosAutorizacao, _db, _logger);
            retorno = comunicacao.RetornaDadosComunicacao(ref _dadosAutorizacao);
            if (retorno != null)
            {
                _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dtInicio_Autorizacao), retorno);
                return retorno;
            }

            try
            {
                retorno = JsonSerializer.Deserialize<RetornoPadrao>(
                    comunicacao.ExecutaHttp(TipoHttp.POST, "api/NFCWebApi/EnviaNFCeXmlCompactado",
                        "=" + HttpUtility.UrlEncode(_utilRetorno.EncodeToZIP(
                            JsonSerializer.Serialize(dadosXml, typeof(DadosXml), new JsonSerializerOptions { IgnoreNullValues = true })))
                        , "application/x-www-form-urlencoded", GetTimeOutDefault(emissor.GetTimeOutComunicacao(30)), false));

                sURLAutorizacao = _dadosAutorizacao.sURL_Autorizacao;

                if (!retorno.DataAlteracao.IsNullOrEmpty() && !DataAlteracao.IsNullOrEmpty())
                    AtualizaEmissores = long.Parse(DataAlteracao.Value.ToString("yyyyMMddHHmmss")) <
                                        long.Parse(retorno.DataAlteracao.Value.ToString("yyyyMMddHHmmss"));
                if (AtualizaEmissores)
                    RecarregarCnpj = emissor.CnpjCpf;

                string ideXml = utiltransfomadores.GetConteudoTag(dadosXml.xml, "ide");
                long numero;
                int serieNota;
                if (long.TryParse(utiltransfomadores.GetConteudoTag(ideXml, "nNF"), out numero) && int.TryParse(utiltransfomadores.GetConteudoTag(ideXml, "serie"), out serieNota))
                    _utilRetorno.Salva_Retorno_Autorizacao(Produto.NFCe, Tipo_Processamento.Autorizacao, numero, serieNota, emissor.CnpjCpf, default, retorno);
            }
            catch (Exception e)
            {
                _logger.LogAsError(e, "Falha no envio do XML da NFC-e");
                retorno = msgErros.RetornaErro(CodErro.ErroComunicacaoMID, e.Message);
            }

            _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dtInicio_Autorizacao,
                comunicacao.IsNullOrEmpty() ? null : comunicacao.Tempo_Autenticacao,
                comunicacao.IsNullOrEmpty() ? null : comunicacao.Tempo_Autorizacao), retorno);
            return retorno;
        }

        /// <summary>
        /// Cancellation of a CF-e the SAT cancelled, sent to the central MID as EnviaCFe sends the sale.
        /// </summary>
        private RetornoPadrao CancelaCFe(DadosXml dadosXml)
        {
            dtInicio_Autorizacao = DateTime.Now;
            _logger.LogAsInformation("DadosXml", dadosXml);

            dadosAutorizacao = new DadosAutorizacao();
            retorno = ValidateDataBeforeSending(dadosXml, ref dadosAutorizacao);
            if (retorno != null)
                _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dtInicio_Autorizacao) + "Erro na Validação", retorno);

            dadosXml.xml = null;

            _dadosAutorizacao.iTipoProcessamento = Convert.ToInt16(dmvProcessamento_URL.GUARDA_CFE.Value);
            _dadosAutorizacao.iCodigo_Servidor = iCodigo_Servidor;
            _dadosAutorizacao.IdProduto = idProdutoC;
            comunicacao = new Comunicacao(_dadosAutorizacao, _db, _logger);

            retorno = comunicacao.RetornaDadosComunicacao(ref _dadosAutorizacao);
            if (retorno != null)
            {
                _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dtInicio_Autorizacao), retorno);
                return retorno;
            }

            try
            {
                retorno = JsonSerializer.Deserialize<RetornoPadrao>(
                    comunicacao.ExecutaHttp(TipoHttp.POST, "api/NFCWebApi/CancelaCFeCompactado",
                        "=" + HttpUtility.UrlEncode(_utilRetorno.EncodeToZIP(
                            JsonSerializer.Serialize(dadosXml, typeof(DadosXml), new JsonSerializerOptions { IgnoreNullValues = true })))
                        , "application/x-www-form-urlencoded", default, false));
            }
            catch (Exception e)
            {
                retorno = msgErros.RetornaErro(CodErro.ErroComunicacaoMID, e.Message);
            }

            _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dtInicio_Autorizacao,
                comunicacao.IsNullOrEmpty() ? null : comunicacao.Tempo_Autenticacao,
                comunicacao.IsNullOrEmpty() ? null : comunicacao.Tempo_Autorizacao), retorno);
            return retorno;
        }

        /// <summary>
        /// The Integrador Fiscal client this NFCe hands NFC-e operations to when the settings use it.
        /// </summary>
        private INFCeIntegrador GetNFCeIntegrador(string ipAdress)
        {
            return new NFCeIntegrador(_configuracoesBLL.GetConfiguracoesDTO(), utiltransfomadores, _requisicaoBLL, _retornoBLL, _db, ipAdress, _logger);
        }

        /// <summary>
        /// The contingency row keeps the reply without its zipped XML/DANFE (as SalvarNotaParaContingencia trims it).
        /// </summary>
        private string GetRetornoPadraoParaContingencia(RetornoPadrao retornoPadrao)
        {
            if (retornoPadrao == null)
                return null;

            var retornoResumido = new RetornoPadrao
            {
                chNFe = retornoPadrao.chNFe,
                cStat = retornoPadrao.cStat,
                dhRetorno = retornoPadrao.dhRetorno,
                ID = retornoPadrao.ID,
                nProt = retornoPadrao.nProt,
                xMotivo = retornoPadrao.xMotivo,
                xUrlDanfe = retornoPadrao.xUrlDanfe,
            };

            return JsonSerializer.Serialize(retornoResumido, typeof(RetornoPadrao), new JsonSerializerOptions { IgnoreNullValues = true });
        }

        /// <summary>
        /// 049's DadosAgendamento holds no field for the substitute's series and number (the central
        /// finds the substitute itself: 048's CancelamentoPorSubstituicao), so the request goes as built.
        /// </summary>
        private DadosAgendamento PreencheObjetoDadosAgendamentoProcessoIncompletoSerieNumeroNotaSubs(string serieSubs, string numeroNotaSubs, DadosAgendamento dadosAgendamento)
        {
            return dadosAgendamento;
        }

        /// <summary>
        /// A reply of the central MID, as NFe.cs's ProcessaRetorno takes it: issuers reloaded when it
        /// reports newer data, the block for undue consumption.
        /// </summary>
        private void ProcessaRetorno(RetornoPadrao retornoPadrao)
        {
            if (retornoPadrao.DataAlteracao.HasValue && DataAlteracao.HasValue)
                AtualizaEmissores = long.Parse(DataAlteracao.Value.ToString("yyyyMMddHHmmss")) < long.Parse(retornoPadrao.DataAlteracao.Value.ToString("yyyyMMddHHmmss"));

            if (AtualizaEmissores)
                RecarregarCnpj = emissor.CnpjCpf;

            if (retornoPadrao.DesvioConsumoIndevido)
            {
                var configuracao = _configuracoesBLL.GetConfiguracoesDTO();
                configuracao.BloqueioConsumoIndevido = DateTime.Now;
                _configuracoesBLL.UpdateConfiguracoesDTO(configuracao);
            }
        }

        /// <summary>
        /// Offline mode follows the central MID's contingency flag; saved only when it changes.
        /// </summary>
        private void Client_Online_Offline(bool centralContingencia)
        {
            var configuracao = _configuracoesBLL.GetConfiguracoesDTO();
            byte modoOffline = centralContingencia ? (byte)ConfiguracoesClient.modoOfflineCliente.Ativo : (byte)ConfiguracoesClient.modoOfflineCliente.Desativado;
            if (configuracao.modoOffline == modoOffline)
                return;

            configuracao.modoOffline = modoOffline;
            _configuracoesBLL.UpdateConfiguracoesDTO(configuracao);
            _logger.LogAsInformation("Modo offline " + (centralContingencia ? "ativado" : "desativado") + " pela Central");
        }

        #endregion

        #region Testes fim a fim

        /// <summary>
        /// Called before (true) and after (false) each send to the central MID, with no test code:
        /// nothing in the tree says what marks such a test here, so it fails nothing. The sale's own
        /// codes "BeforeException"/"AfterException" are checked by NFCe.ApoioSendAndGenerateSteps.cs's ExceptionBefore/AfterAuthorization.
        /// </summary>
        private void CheckIfItIsAnExceptionTest(bool isConciliacao)
        {
        }

        /// <summary>
        /// A request carrying a test code, in homologation, is answered with the error the
        /// working folder's "&lt;code&gt;.txt" names (UtilizaTesteFimAFim), marked "Simula" (the
        /// caller strips the marker).
        /// </summary>
        private void CheckIfItIsAnTesteFimAFim(bool informadoTesteFimAFim)
        {
            if (!informadoTesteFimAFim)
                return;

            var erro = UtilizaTesteFimAFim(CheckEnvironment(emissor));
            if (erro == null)
                return;

            retorno = new RetornoPadrao
            {
                cStat = "Simula" + erro,
                xMotivo = "Teste fim a fim: retorno " + erro + " simulado",
                dhRetorno = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz")
            };
            throw new RetornoPadraoException(retorno);
        }

        #endregion

        #region Cancelamento e Inutilização

        /// <summary>
        /// A note still in a pending incomplete process is not cancelled/voided online: the pending
        /// reply is returned (the process cancels it).
        /// </summary>
        private void CheckPendingProcessoIncompleto(configuracoes configGlobal, bool bPermite_Gravar_Contingencia, long numeroNota, int serie)
        {
            var retornoPendente = RetornaNotaProcessoIncompletoPendente(emitente.CNPJ, numeroNota.ToString(), serie.ToString());
            if (retornoPendente == null)
                return;

            _logger.LogAsInformation($"Nota em processo incompleto pendente - Cnpj: {emitente.CNPJ} - Nota: {numeroNota} - Serie: {serie}");
            throw new RetornoPadraoException(retornoPendente);
        }

        /// <summary>
        /// A note still waiting in the contingency queue has not reached SEFAZ: it cannot be
        /// cancelled (or its number voided) yet; M0034 is returned.
        /// </summary>
        private void CheckWhetherCancelamentoIsANotaContingencia(Tipo_Processamento tipoProcessamento, configuracoes configGlobal, bool bPermite_Gravar_Contingencia, long numeroNota, int serie, bool? devolveXml, int extensaoDanfe)
        {
            if (RetornaContingencia_Nota_Nao_Enviada(emitente.CNPJ, serie.ToString(), numeroNota.ToString()) == null)
                return;

            _logger.LogAsInformation($"{tipoProcessamento} de nota aguardando envio em contingência - Cnpj: {emitente.CNPJ} - Nota: {numeroNota} - Serie: {serie}");

            retorno = msgErros.RetornaErro(CodErro.NotaAguardandoEnvioContingencia);
            _utilRetorno.Salva_Danfe_XML(retorno, devolveXml, configGlobal.Permite_Salvar_XML_Danfe == 1 ? configGlobal.PathDanfe : "", configGlobal.Permite_Salvar_XML_Danfe == 1 ? configGlobal.PathXML : "", extensaoDanfe);
            throw new RetornoPadraoException(retorno);
        }

        #endregion

        #region Notas guardadas localmente

        private emit GetEmitenteConsulta(string cnpj)
        {
            if (emitente != null && emitente.CNPJ == cnpj)
                return emitente;
            return _emitBLL.GetEmitByCNPJ(cnpj);
        }

        /// <summary>
        /// The note's rows in the NFC-e contingency queue (number and series as stored: no leading zeros).
        /// </summary>
        private IQueryable<autorizacoesPendentes> QueryContingenciaNota(string cnpj, string serie, string numeroNota)
        {
            var emit = GetEmitenteConsulta(cnpj);
            if (emit == null)
                return null;

            string sSerie = int.TryParse(serie, out var iSerie) ? iSerie.ToString() : serie;
            string sNumero = long.TryParse(numeroNota, out var lNumero) ? lNumero.ToString() : numeroNota;
            int idEmit = emit.Id_emit;

            return _autorizacoesBLL.QueryContingenciaOff(idProdutoC)
                .Where(w => w.Id_emit == idEmit && w.serie == sSerie && w.numeroNota == sNumero);
        }

        private autorizacoesPendentes RetornaContingencia_Status(string cnpj, string serie, string numeroNota, params int[] status)
        {
            var query = QueryContingenciaNota(cnpj, serie, numeroNota);
            if (query == null)
                return null;

            return query.Where(w => status.Contains(w.Lx_status)).OrderByDescending(o => o.Id_autorizacao).FirstOrDefault();
        }

        /// <summary>The note's cancellation still waiting in the contingency queue.</summary>
        private autorizacoesPendentes RetornaContingencia_Cancelamento_Nao_Enviado(string cnpj, string serie, string numeroNota)
        {
            return RetornaContingencia_Status(cnpj, serie, numeroNota, (int)StatusContingencia.Pendente_Cancelamento, (int)StatusContingencia.Cancelando);
        }

        /// <summary>The voiding of the note's number still waiting in the contingency queue.</summary>
        private autorizacoesPendentes RetornaContingencia_Inutilizacao_Nao_Enviada(string cnpj, string serie, string numeroNota)
        {
            return RetornaContingencia_Status(cnpj, serie, numeroNota, (int)StatusContingencia.Pendente_Inutilizacao, (int)StatusContingencia.Inutilizando);
        }

        /// <summary>The note itself still waiting in the contingency queue (pending or being sent).</summary>
        private autorizacoesPendentes RetornaContingencia_Nota_Nao_Enviada(string cnpj, string serie, string numeroNota)
        {
            return RetornaContingencia_Status(cnpj, serie, numeroNota, (int)StatusContingencia.Pendente, (int)StatusContingencia.Enviando);
        }

        /// <summary>The note of this access key still waiting in the contingency queue.</summary>
        private autorizacoesPendentes RetornaContingencia_Nota(string chNFe)
        {
            if (string.IsNullOrWhiteSpace(chNFe))
                return null;

            return RetornaContingencia_Nota_Nao_Enviada(_utilRetorno.GetCNPJByChave(chNFe), _utilRetorno.GetSerieByChave(chNFe), _utilRetorno.GetnfNumeroByChave(chNFe));
        }

        /// <summary>The note's latest row in the contingency queue, whatever its state.</summary>
        private autorizacoesPendentes RetornaUlitmaContingencia_Gerada(string cnpj, string serie, string numeroNota)
        {
            var query = QueryContingenciaNota(cnpj, serie, numeroNota);
            if (query == null)
                return null;

            return query.OrderByDescending(o => o.data).FirstOrDefault();
        }

        /// <summary>
        /// A note still waiting in the contingency queue is answered from its stored reply, with
        /// its XML and DANFE when asked for; null when the note is not waiting there.
        /// </summary>
        private RetornoPadrao RetornaDadosContingenciaSeEstiverPendente(string cnpj, string numeroNota, string serie, bool? geraDanfe, bool? devolveXml, int tpDanfe, bool? geraDanfe56mm, string impDestConsumidor, int extensaoDanfe)
        {
            var contingencia = RetornaContingencia_Nota_Nao_Enviada(cnpj, serie, numeroNota);
            if (contingencia == null)
                return null;

            RetornoPadrao retornoContingencia = string.IsNullOrWhiteSpace(contingencia.retorno)
                ? msgErros.RetornaErro(CodErro.NotaIncluidaParaContingencia)
                : JsonSerializer.Deserialize<RetornoPadrao>(contingencia.retorno);

            if (geraDanfe == true || geraDanfe56mm == true || devolveXml == true)
                retornoContingencia.XmlCompactado = _utilRetorno.EncodeToZIP(contingencia.xml);

            if (geraDanfe == true || geraDanfe56mm == true)
                _utilRetorno.Gera_Danfe(retornoContingencia, geraDanfe, geraDanfe56mm, tpDanfe, impDestConsumidor, extensaoDanfe);

            if (devolveXml != true)
                retornoContingencia.XmlCompactado = null;

            return retornoContingencia;
        }

        private IList<notaProcessoIncompleto> RetornaProcessoIncompleto(string cnpj, string numeroNota, string serie, bool somentePendentes)
        {
            var filtros = new filtrosNota
            {
                cnpj = cnpj,
                serie = serie,
                nota = numeroNota
            };
            return _processoIncompletoBLL.GetNotaProcessoIncompletoFiltros(filtros, idProdutoC, somentePendentes);
        }

        /// <summary>
        /// ProcessoIncompleto when the note has an incomplete process recorded here; null otherwise.
        /// </summary>
        private RetornoPadrao RetornaNotaProcessoIncompleto(string cnpj, string numeroNota, string serie)
        {
            if (!RetornaProcessoIncompleto(cnpj, numeroNota, serie, false).Any())
                return null;

            return msgErros.RetornaErro(CodErro.ProcessoIncompleto);
        }

        /// <summary>
        /// NotaEmProcessoIncompleto when the note's incomplete process is still pending; null otherwise.
        /// </summary>
        private RetornoPadrao RetornaNotaProcessoIncompletoPendente(string cnpj, string numeroNota, string serie)
        {
            if (!RetornaProcessoIncompleto(cnpj, numeroNota, serie, true).Any())
                return null;

            return msgErros.RetornaErro(CodErro.NotaEmProcessoIncompleto);
        }

        /// <summary>
        /// A CF-e the SAT authorised here (the sale's record in json) is answered from the SAT's
        /// stored reply, with its extract when asked for; null when there is none.
        /// </summary>
        private RetornoPadrao RetornaDadosNotaSAT(string cnpj, string numeroNota, string serieSAT, bool? geraDanfe, bool? devolveXml, bool? geraDanfeHTML)
        {
            var notaSat = _jsonDAL.GetQuery()
                .Where(f => f.API == "Autoriza_NFCe" && f.status == Util.SAT_Correto && f.numeroNota == numeroNota && f.serie == serieSAT)
                .OrderByDescending(f => f.Id_json)
                .FirstOrDefault();

            if (notaSat == null || string.IsNullOrWhiteSpace(notaSat.retornoSAT))
                return null;

            var sat = new SAT(_logger, "Consulta_Protocolo", string.Empty, _db);
            var retornoSAT = sat.Parse(DS.EventosDS.NomeMetodo.EnviarDadosVenda.ToString(), notaSat.retornoSAT.Split('|'));
            var retornoNota = sat.Retorno_Autorizacao("1", retornoSAT, numeroNota, serieSAT);
            retornoNota.xURLDanfeAutorizacao = notaSat.URL_Autorizacao;

            if (geraDanfe == true)
                _utilRetorno.Gera_Danfe(retornoNota, geraDanfe, false, 0, null, 0);

            if (devolveXml != true)
                retornoNota.XmlCompactado = null;

            return retornoNota;
        }

        #endregion
    }
}
