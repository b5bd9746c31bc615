/*
 * Authorizes NFC-e and CF-e/SAT sales and reprocesses items from the contingency queue.
 * AutorizaAsync validates the sale, picks the product from the emission type, and sends through
 * either the NFC-e path or the SAT path. Its finally block completes the shared retorno on every
 * path. The compressed and correction entry points both funnel into AutorizaAsync.
 * AutorizaContingencia and AutorizaContingenciaSAT load one pending row by id, persist an
 * in-progress status where they have one, send, then write the new status and the serialized
 * return back through _autorizacoesBLL.AtualizarAutorizacao. These methods read and write class
 * members such as retorno, config and dadosAutorizacao, so calls on one instance share that state.
 */
using Beltaro.MIDe.Client.Core.BLL.BO;
using Beltaro.MIDe.Client.Core.BLL.Common;
using Beltaro.MIDe.Client.Core.BLL.Exceptions;
using Beltaro.MIDe.Client.Core.BLL.Infrastructure;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.Common;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.MIDe.Client.Core.Common.Models;
using Beltaro.MIDe.Client.Core.DAL;
using Beltaro.MIDe.Client.Core.Tools;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using static Beltaro.MIDe.Client.Core.BLL.DS.EventosDS;
using Beltaro.Tools;
using BO6600 = Beltaro.MID6600.BO;

namespace Beltaro.MIDe.Client.Core.BLL.Produtos
{
    public partial class NFCe : AbstractProduto, IOperacoes, ICancela, IConsulta, IInutiliza, ICancelaXml, IConsultaXml, IInutilizaXml, IManifesta, IManifestaXml, IRecebeNF
    {
        /// <summary>
        /// Método de autorização para NFC-e e CF-e/SAT
        /// </summary>
        /// <param name="dadosVenda">Informações da venda</param>
        /// <param name="reprocessamento" > Valor de referência<br/>
        /// Indica se a autorização é um reprocessamento ou não<br/>
        /// Para os casos que uma autorização a principio é bem sucedida,<br/>
        /// mas internamente ocorre um erro, a nota é autorizada em SEFAZ,<br/>
        /// mas não tem retorno no CLIENTE.<br/>
        /// Nestes casos é utilizado o reenvio para consultar na SEFAZ a nota autorizada.
        /// </param>
        /// <returns></returns>
        public async Task<RetornoPadrao> AutorizaAsync(DadosNFCe dadosVenda, bool reprocessamento = false)
        {
            // Times the whole call, including the failure paths; the elapsed time becomes
            // TimeProcessing in the finally block.
            Stopwatch totalTime = new Stopwatch();
            totalTime.Start();
            UpdateAuthorizationStartDate();
            // Defaults to NFCe_SAT before the try, so the catch blocks and finally still have a
            // product if DefineIdProduto is never reached or throws.
            Produto idProduto = Produto.NFCe_SAT;
            // Stays empty when no send happens; finally copies it over whatever retorno holds.
            string timeCommunication = "";
            try
            {
                // Reference start time passed to the user check and to the SAT send.
                DateTime dtInicio = DateTime.Now;
                _logger.LogAsInformation(IP_Origem() + "DadosNFCe", dadosVenda, memberName: nameof(AutorizaAsync));

                // Configuration is reloaded on each call and is read again in finally by
                // Complementa_Informacoes_Retorno.
                config = _configuracoesBLL.GetConfiguracoesDTO();

                // The product chosen from tipoemissao decides both the send path and which error
                // code the generic catch writes.
                idProduto = DefineIdProduto(dadosVenda.tipoemissao);

                // These checks run before any send; one that throws RetornoPadraoException ends in
                // the first catch with its prepared return.
                ChangeCnpjEmissorCfeHml(dadosVenda, idProduto);
                CheckDadosAutorizacao(dadosVenda);
                NFCeCrashValidate(dadosVenda, reprocessamento, idProduto);

                CheckCrashSimulation(dadosVenda.codigoTesteFimAFim);
                CheckIfUserIsInvalid(dtInicio, config);
                ValidateCfeSatInformation(dadosVenda, idProduto, config);

                // retorno is reset only here, after validation; earlier failures get their return
                // from the catch blocks.
                retorno = new RetornoPadrao();
                dadosVenda.email = ValidateEmail(dadosVenda.email);

                // Captured before the send so the later check uses the caller's request as it
                // arrived.
                bool? bDevolveXML = dadosVenda.DevolveXml;

                string pathDanfe = "";
                string pathXML = "";

                // Both paths stay empty unless the configuration allows saving XML and DANFE; the
                // empty strings are still passed to the send.
                if (Convert.ToBoolean(config.Permite_Salvar_XML_Danfe))
                {
                    pathDanfe = config.PathDanfe;
                    pathXML = config.PathXML;
                }

                // NFC-e goes through the async sender; SAT runs synchronously and also receives
                // the start time and the host-check setting.
                if (idProduto == Produto.NFCe_SAT)
                {
                    retorno = await EnviaNfceAsync(reprocessamento, dadosVenda, pathDanfe, pathXML);
                    timeCommunication = retorno.TimeCommunication;
                }
                else
                {
                    retorno = Envia_SAT(dtInicio, config.CheckValidHost, dadosVenda, pathDanfe, pathXML);
                    timeCommunication = retorno?.TimeCommunication;
                }

                // The compressed XML is dropped unless DevolveXml is exactly true: null gives
                // cleared, false gives cleared, true keeps it.
                if (bDevolveXML == null || !bDevolveXML.GetValueOrDefault())
                {
                    retorno.XmlCompactado = null;
                }
            }
            catch (RetornoPadraoException ex)
            {
                // Validation failures carry a ready return; the requested notes recorded for this
                // product are then removed.
                retorno = ex.RetornoPadrao;
                RemoveNotasSolicitadas(idProduto);
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Falha no processamento da NFC-e/Sat.", memberName: nameof(AutorizaAsync));

                // On reprocessing the caller receives null. The finally block still runs and
                // completes the shared retorno before the method exits.
                if (reprocessamento)
                {
                    return null;
                }

                RemoveNotasSolicitadas(idProduto);

                // The format gives local time with its UTC offset, for example a value ending in
                // -03:00.
                retorno = new RetornoPadrao()
                {
                    dhRetorno = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz"),
                    xMotivo = ex.Message
                };

                // NFC-e failures get M0020 plus a ValidateRetornoProcessamento check on the sale;
                // SAT failures get the SAT communication error code from msgErros.
                if (idProduto == Produto.NFCe_SAT)
                {
                    retorno.cStat = "M0020";
                    ValidateRetornoProcessamento(dadosVenda);
                }
                else
                {
                    retorno.cStat = msgErros.RetornaCodErro(CodErro.ErroComunicacaoSAT);
                }
            }
            finally
            {
                // Runs after success and after both catch paths. GenerateKeyNota derives chNFe
                // from the returned key, the sale data and the product.
                retorno.chNFe = GenerateKeyNota(retorno.chNFe, dadosVenda, idProduto);
                retorno.TimeCommunication = timeCommunication;
                // Duration() makes the value non-negative; ToString gives the TimeSpan form such
                // as 00:00:01.2345678.
                retorno.TimeProcessing = totalTime.Elapsed.Duration().ToString();

                _logger.LogAsInformation("", retorno, memberName: nameof(AutorizaAsync));

                // Adds configuration and issuer details to the return after it has been logged.
                _utilRetorno.Complementa_Informacoes_Retorno(retorno, config, emissor);
            }

            return retorno;
        }

        /// <summary>
        /// Logs the compressed request, unzips JsonCompactado with DecodeFromZIP, deserializes it
        /// into DadosNFCe and runs the normal authorization with reprocessamento false.
        /// </summary>
        public async Task<RetornoPadrao> AutorizaCompactadoAsync(DadosNFCe dadosVendaCompactado)
        {
            _logger.LogAsInformation(IP_Origem() + "DadosNFCe", dadosVendaCompactado, memberName: nameof(AutorizaCompactadoAsync));

            return await AutorizaAsync((DadosNFCe)JsonSerializer.Deserialize(_utilRetorno.DecodeFromZIP(dadosVendaCompactado.JsonCompactado), typeof(DadosNFCe)));
        }

        /// <summary>
        /// Envia notas de NFC-e ou SAT pendentes de envio na contingência.
        /// </summary>
        /// <returns></returns>
        public RetornoPadrao AutorizaContingencia(long idContingencia)
        {
            // Configuration is reloaded here as well, before the queue row is read.
            config = _configuracoesBLL.GetConfiguracoesDTO();

            // Only the Pendente branch sets this to false, which skips the final log for resent
            // authorizations.
            bool bSalvarRetornoNoMomento = true;
            dtInicio_Autorizacao = DateTime.Now;
            // For an int-backed enum, GetHashCode yields the member's underlying integer, which is
            // what Lx_status stores.
            int iPendente = StatusContingencia.Pendente.GetHashCode();
            int iPendente_Cancelamento = StatusContingencia.Pendente_Cancelamento.GetHashCode();
            int iPendente_Inutilizacao = StatusContingencia.Pendente_Inutilizacao.GetHashCode();


            // The row must match the id and be in one of the three pending states. Rows already
            // marked Enviando, Cancelando or Inutilizando, or already finished, are not found and
            // give NotaNaoEncontradaClient.
            var contingencia = _autorizacoesBLL.QueryContingenciaOff(2).Where(w => w.Id_autorizacao == idContingencia &&
                                                                        (w.Lx_status == iPendente || w.Lx_status == iPendente_Cancelamento || w.Lx_status == iPendente_Inutilizacao)).FirstOrDefault();

            if (contingencia == null)
            {
                retorno = msgErros.RetornaErro(CodErro.NotaNaoEncontradaClient, " ID do Serviço=" + idContingencia.ToString());

                _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dtInicio_Autorizacao), retorno, memberName: nameof(AutorizaContingencia));

                return retorno;
            }

            // The issuer is looked up by Id_emit first. When none is found, the CNPJ is recovered
            // from the stored payload instead.
            emit emissorAuto = _emitBLL.GetQuery().Where(w => w.Id_emit == contingencia.Id_emit).FirstOrDefault();

            if (emissorAuto == null)
            {
                // The CNPJ source depends on status. A pending authorization reads the XML's CNPJ
                // tag. Cancellation and inutilização read either a DadosXml payload, when
                // Evento_XML is "S", or their own event payload. For a cancellation event, the
                // CNPJ is taken from the access key.
                string sCNPJ = "";
                if (contingencia.Lx_status == StatusContingencia.Pendente.GetHashCode())
                {
                    sCNPJ = contingencia.xml.GetConteudoTag("CNPJ");
                }
                if (contingencia.Lx_status == StatusContingencia.Pendente_Cancelamento.GetHashCode())
                {
                    if (contingencia.Evento_XML == "S")
                    {
                        DadosXml dadosXml = (DadosXml)JsonSerializer.Deserialize(contingencia.json_canc_inut, typeof(DadosXml));
                        sCNPJ = dadosXml.xml.GetConteudoTag("CNPJ");
                    }
                    else
                    {
                        DadosEvento evCNPJ = (DadosEvento)JsonSerializer.Deserialize(contingencia.json_canc_inut, typeof(DadosEvento));
                        sCNPJ = _utilRetorno.GetCNPJByChave(evCNPJ.chNFe);
                    }
                 
                }

                if (contingencia.Lx_status == StatusContingencia.Pendente_Inutilizacao.GetHashCode())
                {
                    if (contingencia.Evento_XML == "S")
                    {
                        DadosXml dadosXml = (DadosXml)JsonSerializer.Deserialize(contingencia.json_canc_inut, typeof(DadosXml));
                        sCNPJ = dadosXml.xml.GetConteudoTag("CNPJ");
                    }
                    else
                    {
                        DadosInutilizacao inutilizacao = (DadosInutilizacao)JsonSerializer.Deserialize(contingencia.json_canc_inut, typeof(DadosInutilizacao));
                        sCNPJ = inutilizacao.CNPJ;
                    }
                 
                }

                // The recovered CNPJ is kept only if an issuer with that CNPJ exists; otherwise
                // Cnpj becomes null and the next check rejects the row.
                contingencia.Cnpj = _emitBLL.GetQuery().Where(w => w.CNPJ == sCNPJ).FirstOrDefault()?.CNPJ;
            }
            else
            {
                contingencia.Cnpj = emissorAuto.CNPJ;
            }

            // Without an issuer, each pending status moves to its matching Inconsistente status.
            // The error is stored as JSON without null fields, the row is saved, and the error is
            // returned.
            if (string.IsNullOrWhiteSpace(contingencia.Cnpj))
            {
                retorno = msgErros.RetornaErro(CodErro.EmissorNaoExiste, "ID do Serviço=" + idContingencia.ToString());

                if (contingencia.Lx_status == StatusContingencia.Pendente.GetHashCode())
                {
                    contingencia.Lx_status = StatusContingencia.Inconsistente.GetHashCode();
                }

                if (contingencia.Lx_status == StatusContingencia.Pendente_Cancelamento.GetHashCode())
                {
                    contingencia.Lx_status = StatusContingencia.Inconsistente_Cancelamento.GetHashCode();
                }

                if (contingencia.Lx_status == StatusContingencia.Pendente_Inutilizacao.GetHashCode())
                {
                    contingencia.Lx_status = StatusContingencia.Inconsistente_Inutilizacao.GetHashCode();
                }

                contingencia.dataLimite = DateTime.Now;
                contingencia.retorno = System.Text.Json.JsonSerializer.Serialize(retorno, typeof(RetornoPadrao), new System.Text.Json.JsonSerializerOptions { IgnoreNullValues = true });

                _autorizacoesBLL.AtualizarAutorizacao(contingencia);

                _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dtInicio_Autorizacao), retorno, memberName: nameof(AutorizaContingencia));

                return retorno;
            }

            // Reset before ValidateDataBeforeSending fills it by ref.
            dadosAutorizacao = new DadosAutorizacao();
            string chTRetorno;

            if (contingencia.Lx_status == StatusContingencia.Pendente.GetHashCode())
            {
                // Before resending, the stored XML is used to update any note left in an
                // incomplete process with substitution details. The outcome is only logged and
                // does not stop the send.
                if (contingencia.Id_emit.HasValue)
                {
                    var logContext = new { Id_emit = contingencia.Id_emit.Value, contingencia.serie, contingencia.numeroNota };

                    var cancelamentoPorSubstituicao = new CancelamentoPorSubstituicao(xmlContingencia: contingencia.xml, _db, _logger);
                    if (cancelamentoPorSubstituicao.AtualizaNotaProcessoIncompletoComInformacoesDaSubstituicao(contingencia.Id_emit.Value))
                    {
                        _logger.LogAsDebug(message: $"Nota em processo incompleto atualizada com sucesso ({JsonSerializer.Serialize((object)logContext)})", contingencia, memberName: nameof(AutorizaContingencia));
                    }
                    else
                    {
                        _logger.LogAsDebug(message: $"Nota em processo incompleto não atualizada ({JsonSerializer.Serialize((object)logContext)})", contingencia, memberName: nameof(AutorizaContingencia));
                    }
                }

                // The item is persisted as Enviando before the send. A concurrent call for the
                // same id then fails the pending filter above and does not send the same document
                // twice.
                contingencia.Lx_status = StatusContingencia.Enviando.GetHashCode();
                contingencia.dataLimite = DateTime.Now;
                _autorizacoesBLL.AtualizarAutorizacao(contingencia);

                // Passed by ref starting from the stored URL_Autorizacao, or empty. If the send
                // returns a value, it is written back to the row below.
                chTRetorno = contingencia.URL_Autorizacao.IsNullOrEmpty() ? "" : contingencia.URL_Autorizacao;
                retorno = AutorizaXmlGeral(new DadosXml { xml = contingencia.xml, EmailNfce = contingencia.EmailNfce }, ref chTRetorno, true);
                bSalvarRetornoNoMomento = false;

                // Substring(0, 1 - 0) takes the first character. An M code outside this list
                // returns the row to Pendente, retried three minutes later. Listed codes and codes
                // not starting with M mark it Processado. For example, M0073 retries and M0013 is
                // processed.
                if (retorno.cStat.Substring(0, 1 - 0) == "M" &&
                    retorno.cStat != "M0013" &&
                    retorno.cStat != "M0015" &&
                    retorno.cStat != "M0025" &&
                    retorno.cStat != "M0026" &&
                    retorno.cStat != "M0049" &&
                    retorno.cStat != "M0066" &&
                    retorno.cStat != "M0027" &&
                    retorno.cStat != "M0009" &&
                    retorno.cStat != "M0065" &&
                    retorno.cStat != "M0704" &&
                    retorno.cStat != "M0031" &&
                    retorno.cStat != "M0034")
                {
                    contingencia.dataLimite = DateTime.Now.AddMinutes(3d);
                    contingencia.Lx_status = StatusContingencia.Pendente.GetHashCode();
                }
                else
                {
                    contingencia.Lx_status = StatusContingencia.Processado.GetHashCode();
                }

                if (!chTRetorno.IsNullOrEmpty())
                {
                    contingencia.URL_Autorizacao = chTRetorno;
                }

                // The final status and return are persisted in one update after the send.
                contingencia.retorno = GetRetornoPadraoParaContingencia(retorno);
                _autorizacoesBLL.AtualizarAutorizacao(contingencia);
            }

            // Set when a cancellation or inutilização must wait for an earlier note that is still
            // queued.
            bool bNotaNaoEnviada = false;

            if (contingencia.Lx_status == StatusContingencia.Pendente_Cancelamento.GetHashCode())
            {

                // Persisted as Cancelando before the send, like Enviando above, so a concurrent
                // call for the same id no longer passes the pending filter.
                contingencia.Lx_status = StatusContingencia.Cancelando.GetHashCode();
                contingencia.dataLimite = DateTime.Now;
                _autorizacoesBLL.AtualizarAutorizacao(contingencia);

                DadosXml dadosXml = null;
                string chNfe = string.Empty;
                string motivo = string.Empty;
                bool podeCancelarAntigas = false;

                // The key and justification come from the XML tags when Evento_XML is "S",
                // otherwise from the DadosEvento payload.
                if (contingencia.Evento_XML == "S")
                {
                    dadosXml = (DadosXml)JsonSerializer.Deserialize(contingencia.json_canc_inut, typeof(DadosXml));
                    chNfe = dadosXml.xml.GetConteudoTag(tagChNfe);
                    motivo = dadosXml.xml.GetConteudoTag("xJust");
                }
                else
                {
                    DadosEvento eventos = (DadosEvento)JsonSerializer.Deserialize(contingencia.json_canc_inut, typeof(DadosEvento));
                    chNfe = eventos.chNFe;
                    motivo = eventos.xJust;
                }

                // If the note being cancelled still has a contingency entry, the cancellation is
                // not sent. It gets M0034 and dataLimite moves five minutes ahead.
                if (RetornaContingencia_Nota(chNfe) != null)

                {
                    bNotaNaoEnviada = true;

                    retorno = new RetornoPadrao
                    {
                        cStat = "M0034",
                        xMotivo = msgErros.RetornaDescErro(CodErro.NotaAguardandoEnvioContingencia)
                    };

                    contingencia.dataLimite = DateTime.Now.AddMinutes(5d); // aguardar a nota principal entrar no BD
                    contingencia.retorno = GetRetornoPadraoParaContingencia(retorno);
                    _autorizacoesBLL.AtualizarAutorizacao(contingencia);
                }

                if (!bNotaNaoEnviada)
                {
                    // A cancellation is sent as a one-number range, with nNF equal to nNF_Fim, and
                    // IndicaInutilizacao false. podeCancelarAntigas is false on this path.
                    BO6600.DadosPdvDS.DadosAgendamento modeloCancelamento = new BO6600.DadosPdvDS.DadosAgendamento
                    {
                        nNF = Convert.ToInt64(contingencia.numeroNota),
                        nNF_Fim = Convert.ToInt64(contingencia.numeroNota),
                        CNPJ = contingencia.Cnpj,
                        serie = Convert.ToInt16(contingencia.serie),
                        xJust = motivo,
                        IdProduto = idProdutoC,
                        permiteInutilizarContingencia = podeCancelarAntigas,
                        IndicaInutilizacao = false
                    };

                    // Fills dadosAutorizacao by ref before the server request.
                    ValidateDataBeforeSending(modeloCancelamento, ref dadosAutorizacao, null);

                    retorno = Envia_Solicitacao_Servidor(modeloCancelamento);

                    //Se for erro de comunicação, ficará pendente                    
                    if (retorno.cStat == "M0073")
                    {
                        contingencia.Lx_status = StatusContingencia.Pendente_Cancelamento.GetHashCode();
                    }
                    else
                    {
                        contingencia.Lx_status = StatusContingencia.Cancelado.GetHashCode();
                    }
                    contingencia.dataLimite = DateTime.Now;
                    contingencia.retorno = GetRetornoPadraoParaContingencia(retorno);
                    _autorizacoesBLL.AtualizarAutorizacao(contingencia);
                }
            }

            if (contingencia.Lx_status == StatusContingencia.Pendente_Inutilizacao.GetHashCode())
            {

                // Persisted as Inutilizando before the send, for the same reason as Cancelando.
                contingencia.Lx_status = StatusContingencia.Inutilizando.GetHashCode();
                contingencia.dataLimite = DateTime.Now;
                _autorizacoesBLL.AtualizarAutorizacao(contingencia);

                DadosXml dadosXml = null;
                string justificativa = "";
                long numeroInicial = 0;
                long numeroFinal = 0;

                if (contingencia.Evento_XML == "S")
                {
                    dadosXml = (DadosXml)JsonSerializer.Deserialize(contingencia.json_canc_inut, typeof(DadosXml));
                    justificativa = dadosXml.xml.GetConteudoTag("xJust");
                    // long.Parse throws if either range tag is missing or not numeric, leaving the
                    // row in Inutilizando.
                    numeroInicial = long.Parse(dadosXml.xml.GetConteudoTag("nNFIni"));
                    numeroFinal = long.Parse(dadosXml.xml.GetConteudoTag("nNFFin"));
                }
                else
                {
                    DadosInutilizacao inutilizacao = (DadosInutilizacao)JsonSerializer.Deserialize(contingencia.json_canc_inut, typeof(DadosInutilizacao));
                    justificativa = inutilizacao.xJust;
                    numeroInicial = inutilizacao.nNFIni;
                    numeroFinal = inutilizacao.nNFFin;
                }

                // Only the first number of the range is checked for a still-queued note before the
                // inutilização is deferred by five minutes.
                if (RetornaContingencia_Nota_Nao_Enviada(contingencia.Cnpj, contingencia.serie, numeroInicial.ToString()) != null)
                {
                    bNotaNaoEnviada = true;
                    retorno = new RetornoPadrao
                    {
                        cStat = "M0034",
                        xMotivo = msgErros.RetornaDescErro(CodErro.NotaAguardandoEnvioContingencia)
                    };

                    contingencia.dataLimite = DateTime.Now.AddMinutes(5d); // aguardar a nota principal entrar no BD
                    contingencia.retorno = GetRetornoPadraoParaContingencia(retorno);
                    _autorizacoesBLL.AtualizarAutorizacao(contingencia);
                }

                if (!bNotaNaoEnviada)
                {

                    // The series is converted to Int16 first, so a value outside the Int16 range
                    // throws here.
                    int serie = Convert.ToInt16(contingencia.serie);

                    // IndicaInutilizacao true sends the full range, from numeroInicial to
                    // numeroFinal, with contingency inutilização disabled.
                    BO6600.DadosPdvDS.DadosAgendamento modeloAgendamento = new BO6600.DadosPdvDS.DadosAgendamento
                    {
                        nNF = numeroInicial,
                        nNF_Fim = numeroFinal,
                        CNPJ = contingencia.Cnpj,
                        serie = serie,
                        xJust = justificativa,
                        IdProduto = idProdutoC,
                        permiteInutilizarContingencia = false,
                        IndicaInutilizacao = true
                    };

                    ValidateDataBeforeSending(modeloAgendamento, ref dadosAutorizacao, null);

                    retorno = Envia_Solicitacao_Servidor(modeloAgendamento);

                    //Se for erro de comunicação, ficará pendente                    
                    if (retorno.cStat == "M0073")
                    {
                        contingencia.Lx_status = StatusContingencia.Pendente_Inutilizacao.GetHashCode();
                    }
                    else
                    {
                        contingencia.Lx_status = StatusContingencia.Inutilizado.GetHashCode();
                    }

                    contingencia.data = DateTime.Now;
                    contingencia.retorno = GetRetornoPadraoParaContingencia(retorno);
                    _autorizacoesBLL.AtualizarAutorizacao(contingencia);
                }

            }

            // Logs for the cancellation and inutilização paths, and for a row whose status matched
            // no branch.
            if (bSalvarRetornoNoMomento)
            {
                _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dtInicio_Autorizacao), retorno, memberName: nameof(AutorizaContingencia));
            }

            return retorno;
        }

        /// <summary>
        /// Envia ao aparelho CF-es pendentes de envio na contingência.
        /// </summary>
        /// <returns></returns>
        public RetornoPadrao AutorizaContingenciaSAT(long idContingencia)
        {
            // Start time for this SAT queue pass; the method does not read it afterward.
            dtInicio_Autorizacao = DateTime.Now;
            int iPendente = StatusContingencia.Pendente.GetHashCode();
            int iPendente_Cancelamento = StatusContingencia.Pendente_Cancelamento.GetHashCode();

            // Only pending authorizations and pending cancellations are picked up here; other rows
            // give NotaNaoEncontradaClient.
            var autorizacao = _autorizacoesBLL.QueryContingenciaOff(7).Where(w => w.Id_autorizacao == idContingencia &&
                                                                        (w.Lx_status == iPendente || w.Lx_status == iPendente_Cancelamento)).FirstOrDefault();

            if (autorizacao == null)
            {
                return msgErros.RetornaErro(CodErro.NotaNaoEncontradaClient, " ID do Serviço=" + idContingencia.ToString());
            }

            // Id_emit.Value throws if the row has no issuer id. This local named config hides the
            // class's config member within this method.
            emit config = _emitBLL.GetEmissorById(autorizacao.Id_emit.Value);

            if (config == null)
            {
                // M0057 is written for a pending sale and M0058 for a cancellation. The row moves
                // to Erro and the shared retorno is returned.
                retorno.cStat = autorizacao.Lx_status == StatusContingencia.Pendente.GetHashCode() ? "M0057" : "M0058";
                retorno.xMotivo = "Emissor não está cadastrado no BD";
                autorizacao.Lx_status = StatusContingencia.Erro.GetHashCode();
                autorizacao.retorno = GetRetornoPadraoParaContingencia(retorno);
                _autorizacoesBLL.AtualizarAutorizacao(autorizacao);
                return retorno;
            }

            // Carries the stored XML, the series as cashier number and the SAT email into the CF-e
            // send or cancellation.
            DadosXml dadosXml = new DadosXml
            {
                xml = autorizacao.xml,
                numeroCaixa = autorizacao.serie,
                Email_SAT = autorizacao.email_SAT
            };

            SAT sat = new SAT(_logger, "Consulta_Protocolo", string.Empty, _db);
            BO6600.DadosPdvDS.Retorno_SAT retornoSAT = null;

            // The device response is stored zipped. Once decoded, it is split on '|' into the
            // fields that sat.Parse reads.
            string[] retornoSAT_DECODE = _utilRetorno.DecodeFromZIP(autorizacao.retorno_SAT).Split('|');

            if (autorizacao.Lx_status == StatusContingencia.Pendente.GetHashCode())
            {
                retornoSAT = sat.Parse(NomeMetodo.EnviarDadosVenda.ToString(), retornoSAT_DECODE);

                var utils = new UtilCommon(_db, _logger);

                // CheckXmlIsValid compares the device's CF-e with the issuer CNPJ and consult key.
                // A non-empty message moves the row to Erro with M0057.
                var CheckXmlError = utils.CheckXmlIsValid(retornoSAT.arquivoCFeBase64, config.CNPJ, retornoSAT.chaveConsulta);

                if (!string.IsNullOrWhiteSpace(CheckXmlError))
                {
                    retorno.cStat = "M0057";
                    retorno.xMotivo = "Cnpj do Xml retornado pelo aparelho Sat é inválido " + CheckXmlError; ;
                    autorizacao.Lx_status = StatusContingencia.Erro.GetHashCode();
                    autorizacao.retorno = GetRetornoPadraoParaContingencia(retorno);
                    _autorizacoesBLL.AtualizarAutorizacao(autorizacao);
                    return retorno;
                }

                // Number and series taken from the device response feed Retorno_Autorizacao.
                var nroNota = utils.GetNumberAndSerial(retornoSAT, false);
                string nNF = nroNota.numeroCf;
                string serie = nroNota.serieCf;

                retorno = sat.Retorno_Autorizacao("1", retornoSAT, nNF, serie);

                // The device result is copied into dadosXml so EnviaCFe receives status, time, XML
                // and DANFE URL together.
                dadosXml.DataHoraAutorizacao_SAT = retorno.dhRetorno;
                dadosXml.Descricao_Status_SAT = retorno.xMotivo;
                dadosXml.Status_SAT = retorno.cStat;
                dadosXml.xmlDistribuicao_SAT = retorno.XmlCompactado;
                dadosXml.xURLDanfe_SAT = retorno.xUrlDanfe;

                retorno = EnviaCFe(dadosXml: dadosXml);

                // M0057 means the CF-e was accepted and the row is Processado. Any other code
                // keeps it Pendente, retried five minutes later.
                if (retorno.cStat == "M0057")
                {
                    autorizacao.Lx_status = StatusContingencia.Processado.GetHashCode();
                }
                else
                {
                    autorizacao.dataLimite = DateTime.Now.AddMinutes(5d);
                    autorizacao.Lx_status = StatusContingencia.Pendente.GetHashCode();
                }

                autorizacao.retorno = GetRetornoPadraoParaContingencia(retorno);
                _autorizacoesBLL.AtualizarAutorizacao(autorizacao);
                return retorno;
            }
            else
            {

                // The stored response is parsed as a CancelarUltimaVenda result.
                retornoSAT = sat.Parse(NomeMetodo.CancelarUltimaVenda.ToString(), retornoSAT_DECODE);

                string nNF = utiltransfomadores.GetConteudoTag(retornoSAT.arquivoCFeBase64, "ide");
                retorno = sat.Retorno_Cancelamento("1", retornoSAT, nNF);

                dadosXml.DataHoraAutorizacao_SAT = retorno.dhRetorno;
                dadosXml.Descricao_Status_SAT = retorno.xMotivo;
                dadosXml.Status_SAT = retorno.cStat;
                dadosXml.xmlDistribuicao_SAT = retorno.XmlCompactado;
                dadosXml.xURLDanfe_SAT = retorno.xUrlDanfe;

                retorno = CancelaCFe(dadosXml: dadosXml);

                // M0058 marks the row Cancelado; any other code keeps it Pendente_Cancelamento and
                // retries five minutes later.
                if (retorno.cStat == "M0058")
                {
                    autorizacao.Lx_status = StatusContingencia.Cancelado.GetHashCode();
                }
                else
                {
                    autorizacao.dataLimite = DateTime.Now.AddMinutes(5d);
                    autorizacao.Lx_status = StatusContingencia.Pendente_Cancelamento.GetHashCode();
                }

                autorizacao.retorno = GetRetornoPadraoParaContingencia(retorno);
                _autorizacoesBLL.AtualizarAutorizacao(autorizacao);
                return retorno;
            }
        }

        public async Task<RetornoPadrao> AutorizaCorrecaoEpecAsync(DadosNFCe dadosVenda)
        {
            // Sets tpEmis to 4 on the caller's object, so the change remains visible after the
            // call, then runs the normal authorization without reprocessing.
            dadosVenda.tpEmis = 4;
            return await AutorizaAsync(dadosVenda, false);
        }
    }
}
