/*
 * Runs the fiscal operations for NFCe and SAT notes: cancellation, voiding of number ranges,
 * sending a SAT sale, and sending pending notes back to the server. The XML entry points read tags
 * into the same request objects and then call the plain cancel and void methods. Those methods
 * validate the request and work out whether contingency is allowed. They then post JSON through a
 * Comunicacao that they create and save the reply. Next come SAP integration and saving the
 * DANFE/XML files, and last the global configuration is updated from the reply. They share the
 * retorno, comunicacao, emissor, AtualizaEmissores and RecarregarCnpj fields. Each finally block
 * relies on retorno having been set on every path.
 */
using Beltaro.MIDe.Client.Core.BLL.Classes;
using Beltaro.MIDe.Client.Core.BLL.Common;
using Beltaro.MIDe.Client.Core.BLL.Exceptions;
using Beltaro.MIDe.Client.Core.BLL.Infrastructure;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.Common;
using Beltaro.MIDe.Client.Core.Common.External.Model;
using Beltaro.MIDe.Client.Core.Common.Models;
using Beltaro.MIDe.Client.Core.DAL;
using Beltaro.Tools;
using Polly;
using Polly.Timeout;
using System;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Text.Json;

namespace Beltaro.MIDe.Client.Core.BLL.Produtos
{
    public partial class NFCe : AbstractProduto, IOperacoes, ICancela, IConsulta, IInutiliza, ICancelaXml, IConsultaXml, IInutilizaXml, IManifesta, IManifestaXml, IRecebeNF
    {
        #region [Metodos]

        /// <summary>
        /// Calls the delegate once and returns its result unchanged, so true means the decision
        /// passed and false means it did not.
        /// </summary>
        private bool DefineDecision(Func<bool> decision)
        {
            if (decision())
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Without any emitter record the current environment is left as it was. Otherwise the
        /// first record's dadosEmissor JSON chooses Homologacao when IsHmlEnvironment accepts its
        /// flag, and Producao in every other case.
        /// </summary>
        private void DefineEnvironment()
        {
            var emit = _emitBLL.GetQuery().FirstOrDefault();
            if (emit == null)
            {
                return;
            }

            var dadosEmitDb = JsonSerializer.Deserialize(emit.dadosEmissor, typeof(DadosEmissor)) as DadosEmissor;
            var tipoAmbiente = ConfigurationUtil.IsHmlEnvironment(dadosEmitDb.Ambiente_Homologacao) ? SefazEnvironment.Homologacao : SefazEnvironment.Producao;
            SetEnvironment(tipoAmbiente);
        }

        /// <summary>
        /// A null tipoemissao defers to the stored configuration. A value equal to
        /// TipoEmissao.SAT's underlying enum value gives SAT, and any other value gives NFCe.
        /// </summary>
        private Produto DefineIdProduto(byte? tipoemissao)
        {
            if (!tipoemissao.HasValue)
            {
                return DefineTipoProdutoAutorizaFromDatabase();
            }

            if (tipoemissao.Value != TipoEmissao.SAT.GetHashCode())
            {
                return Produto.NFCe;
            }

            return Produto.SAT;
        }

        /// <summary>
        /// Same rule as DefineIdProduto, applied to config.utilizaSAT: only a match with
        /// TipoEmissao.SAT's underlying value gives SAT.
        /// </summary>
        private Produto DefineTipoProdutoAutorizaFromDatabase()
        {
            if (config.utilizaSAT == TipoEmissao.SAT.GetHashCode())
            {
                return Produto.SAT;
            }

            return Produto.NFCe;
        }

        /// <summary>
        /// Método que envia pedidos de cancelamento de NFCe para o sefaz
        /// </summary>
        /// <param name="dadosCancelamento">Parâmetros de dados de Cancelamento</param>
        /// <returns>Retorno com as informações do Status de comunicação com a Sefaz</returns>
        private RetornoPadrao Envia_Cancela(DadosEvento dadosCancelamento, bool bPermite_Gravar_Contingencia)
        {
            // The stopwatch covers the whole call, including the finally block, which reports it
            // as TimeProcessing.
            Stopwatch sw = new();
            sw.Start();
            var tempoDescritivo = "";
            _logger.LogAsInformation(IP_Origem() + "DadosEvento", dadosCancelamento);

            // Declared outside the try so the catch and finally blocks can use them. If parsing
            // the key fails, they stay 0 and false, and GenerateProcessoIncompleto receives those
            // zeros.
            long nNfIni = 0;
            int serie = 0;
            var bIsSAT = false;
            configuracoes configGlobal = null;

            try
            {
                configGlobal = InitialValidations(dadosCancelamento);

                // CNPJ, number and series all come from the access key. A non-numeric number or
                // series makes Parse throw, which lands in the general catch while bIsSAT is still
                // false.
                var cnpjNota = _utilRetorno.GetCNPJByChave(dadosCancelamento.chNFe);
                nNfIni = long.Parse(_utilRetorno.GetnfNumeroByChave(dadosCancelamento.chNFe));
                serie = int.Parse(_utilRetorno.GetSerieByChave(dadosCancelamento.chNFe));

                // The caller's DevolveXml is kept aside while an SAP endpoint is configured, so
                // the server reply carries the XML that the SAP integration needs. It is restored
                // before Salva_Danfe_XML.
                var DevolverXMLPedido = dadosCancelamento.DevolveXml;
                if (!string.IsNullOrWhiteSpace(emissor.Endereco_API_SAP))
                {
                    dadosCancelamento.DevolveXml = true;
                }

                // The justification is capped at 255 characters after trimming; a 300-character
                // text keeps its first 255. A text of up to 255 trimmed characters is sent
                // untrimmed.
                if (dadosCancelamento.xJust?.Trim().Length > 255)
                {
                    dadosCancelamento.xJust = dadosCancelamento.xJust.Trim().Substring(0, 255);
                }

                // Model "59" in the key marks a SAT note. This flag also picks ErroComunicacaoSAT
                // in the general catch.
                bIsSAT = _utilRetorno.GetModeloByChave(dadosCancelamento.chNFe) == "59";
                ExecuteCancelamentoCfe(configGlobal, dadosCancelamento, DevolverXMLPedido, bIsSAT);

                // An unparseable dhEvento ends the call with InformacaoInvalida before any
                // contingency check or HTTP call; the finally block still runs.
                if (!DateTimeOffset.TryParse(dadosCancelamento.dhEvento, out var dataCancelamento))
                {
                    retorno = msgErros.RetornaErro(CodErro.InformacaoInvalida, new[] { $"Data de Cancelamento({dadosCancelamento.dhEvento})" });
                    return retorno;
                }

                // The emitter's PermiteAgendarCancelamento can only replace the flag while the
                // caller still allows contingency. The PDV-control, CancelaOnline and
                // SomenteOnline checks after it can only clear it. So a caller false stays false,
                // and a caller true becomes false if any of them applies.
                if (bPermite_Gravar_Contingencia)
                {
                    if (emissor.PermiteAgendarCancelamento.HasValue)
                    {
                        bPermite_Gravar_Contingencia = emissor.PermiteAgendarCancelamento.Value;
                    }
                }

                if (dadosCancelamento.Controle_Retorno_PDV.HasValue)
                {
                    if (dadosCancelamento.Controle_Retorno_PDV.Value)
                    {
                        bPermite_Gravar_Contingencia = false;
                    }
                }

                if (dadosCancelamento.CancelaOnline)
                {
                    bPermite_Gravar_Contingencia = false;
                }

                if (dadosCancelamento.SomenteOnline.HasValue)
                {
                    if (dadosCancelamento.SomenteOnline.Value)
                    {
                        bPermite_Gravar_Contingencia = false;
                    }
                }

                // Both checks receive the final contingency flag. A RetornoPadraoException thrown
                // by either is returned unchanged by the first catch.
                CheckPendingProcessoIncompleto(configGlobal, bPermite_Gravar_Contingencia, nNfIni, serie);
                CheckWhetherCancelamentoIsANotaContingencia(Tipo_Processamento.Cancelamento, configGlobal, bPermite_Gravar_Contingencia, nNfIni, serie, dadosCancelamento.DevolveXml, dadosCancelamento.ExtensaoDanfe);

                // The communication object must exist before the loop below; it is stored in the
                // shared field.
                comunicacao = new Comunicacao(_dadosAutorizacao, _db, _logger);
                CheckIfItIsAnExceptionTest(true);
                CheckIfItIsAnTesteFimAFim(!string.IsNullOrWhiteSpace(dadosCancelamento.codigoTesteFimAFim));

                var bCancelaChaveInvalida = true;
                var bCancelaDataInvalida = true;
                // ?? binds tighter than ?:, so the emitter's TimeOut_Comunicacao (0 when unset) is
                // used only while contingency is allowed, and 0 is passed otherwise.
                var iTimeoutCancelamento = bPermite_Gravar_Contingencia ? emissor.TimeOut_Comunicacao ?? 0 : 0;

                // Each pass posts the request, records the communication time and checks the
                // contingency codes. The pass repeats while either validator returns true; the
                // date check runs only when the key check returns false. Both flags start true and
                // are passed by ref, so the validators can change them between passes.
                do
                {
                    // Null properties are left out of the JSON. The reply replaces the shared
                    // retorno on every pass, so only the last reply is kept.
                    retorno = JsonSerializer.Deserialize(comunicacao.ExecutaHttp(TipoHttp.POST, "api/NFCWebApi/CancelaNFCe", JsonSerializer.Serialize(dadosCancelamento, typeof(DadosEvento), new JsonSerializerOptions { IgnoreNullValues = true }), "application/json; charset=utf-8", iTimeoutCancelamento, false), typeof(RetornoPadrao)) as RetornoPadrao;
                    tempoDescritivo = comunicacao.CommunicationTime;

                    CheckIfItIsAnExceptionTest(false);
                    ValidateCodigosContigencia(bPermite_Gravar_Contingencia, dadosCancelamento.CancelaOnline, nNfIni, serie);
                } while (ValidateCodigoChaveInvalida(ref bCancelaChaveInvalida, dadosCancelamento, cnpjNota, nNfIni, serie) ||
                         ValidateCodigoDataInvalida(ref bCancelaDataInvalida, dadosCancelamento));

                // Both timestamps are turned into yyyyMMddHHmmss numbers, whose digits run from
                // year down to second, so a numeric less-than is a chronological comparison to the
                // second. If either timestamp is missing, AtualizaEmissores keeps its earlier
                // value.
                if (!retorno.DataAlteracao.IsNullOrEmpty() && !DataAlteracao.IsNullOrEmpty())
                {
                    AtualizaEmissores = long.Parse(DataAlteracao.Value.ToString("yyyyMMddHHmmss")) < long.Parse(retorno.DataAlteracao.Value.ToString("yyyyMMddHHmmss"));
                }

                if (AtualizaEmissores)
                {
                    RecarregarCnpj = emissor.CnpjCpf;
                }

                string xmlBuffer = "";
                // The reply is saved as an NFCe cancellation with an empty XML buffer, even for a
                // SAT key.
                _utilRetorno.Salva_Retorno_Autorizacao(Produto.NFCe, Tipo_Processamento.Cancelamento, nNfIni, serie, cnpjNota, xmlBuffer, retorno, _dadosAutorizacao.sURL_Autorizacao, xmlDistribuicaoEvento);
                ExecuteSAPIntegration(configGlobal, Tipo_Processamento.Cancelamento, CodigosIntegracao.LstCodigosIntegracaoSAPCancelamento);

                dadosCancelamento.DevolveXml = DevolverXMLPedido;
                // The compressed event XML is cleared before saving files and returning. The DANFE
                // and XML paths are passed only when Permite_Salvar_XML_Danfe is 1, and as empty
                // strings otherwise.
                retorno.XmlEventoCompactado = null;
                _utilRetorno.Salva_Danfe_XML(retorno, dadosCancelamento.DevolveXml, configGlobal.Permite_Salvar_XML_Danfe == 1 ? configGlobal.PathDanfe : "", configGlobal.Permite_Salvar_XML_Danfe == 1 ? configGlobal.PathXML : "", dadosCancelamento.ExtensaoDanfe);
                // The configuration is read again so the offline-mode and blocking changes go onto
                // a fresh copy. The finally block then receives this reloaded copy.
                configGlobal = _configuracoesBLL.GetConfiguracoesDTO();

                bool bUpdate = false;
                // Offline mode follows the server's Central_Contingencia only when the emitter
                // allows contingency (value 1). A DesvioConsumoIndevido reply stamps the blocking
                // time. Either change leads to one configuration write.
                if (emissor.Permite_Contingencia == 1)
                {
                    if (retorno.Central_Contingencia.HasValue)
                    {
                        bUpdate = true;
                        configGlobal.modoOffline = retorno.Central_Contingencia.Value ? (byte)1 : (byte)0;
                    }
                }

                if (retorno.DesvioConsumoIndevido)
                {
                    bUpdate = true;
                    configGlobal.BloqueioConsumoIndevido = DateTime.Now;
                }

                if (bUpdate)
                {
                    _configuracoesBLL.UpdateConfiguracoesDTO(configGlobal);
                }

                return retorno;
            }
            catch (RetornoPadraoException exret)
            {
                // A RetornoPadraoException already carries the complete reply and its
                // communication time, so both are returned as they are.
                tempoDescritivo = exret.RetornoPadrao.TimeCommunication;
                retorno = exret.RetornoPadrao;
                return retorno;
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado");

                // For a SAT key the error is ErroComunicacaoSAT, and for an online-only cancel it
                // is NaoePossivelCancelar. In every other case a pending-process reply is
                // generated. If that yields null, the error falls back to ErroComunicacaoMID with
                // the exception message.
                if (bIsSAT)
                {
                    retorno = msgErros.RetornaErro(CodErro.ErroComunicacaoSAT, new[] { ex.Message.ToString() });
                }
                else if (dadosCancelamento.CancelaOnline)
                {
                    retorno = msgErros.RetornaErro(CodErro.NaoePossivelCancelar, new[] { ex.Message.ToString() });
                }
                else
                {
                    retorno = GenerateProcessoIncompleto(nNfIni, serie, bPermite_Gravar_Contingencia, true);
                }

                if (retorno == null)
                {
                    retorno = msgErros.RetornaErro(CodErro.ErroComunicacaoMID, new[] { ex.Message.ToString() });
                }

                return retorno;
            }
            finally
            {
                // Runs after every return above, including the invalid-date one. The reply is
                // completed with configuration and emitter data, timed and logged, and only then
                // is "Simula" stripped from cStat, so the log keeps the code as received.
                _utilRetorno.Complementa_Informacoes_Retorno(retorno, configGlobal, emissor);
                retorno.TimeCommunication = tempoDescritivo;
                retorno.TimeProcessing = sw.Elapsed.Duration().ToString();
                _logger.LogAsInformation("", retorno);
                retorno.cStat = retorno.cStat.Replace("Simula", "");
            }
        }

        /// <summary>
        /// Método que envia funcionalidade de Cancelamento de Xml, desserializando o Xml passado e chamando o Cancelamento normal
        /// </summary>
        /// <param name="dadosXml">Xml com o pedido do cancelamento</param>
        /// <returns>Retorno com as informações do Status de comunicação com a Sefaz</returns>
        private RetornoPadrao Envia_CancelaXml(DadosXml dadosXml, bool bPermite_Gravar_Contingencia)
        {
            // Parsing happens outside Envia_Cancela's try, so a tpEvento tag that Convert.ToInt32
            // cannot read throws to the caller instead of becoming a RetornoPadrao.
            DadosEvento dados = new()
            {
                chNFe = utiltransfomadores.GetConteudoTag(dadosXml.xml, tagChNfe),
                tpEvento = Convert.ToInt32(utiltransfomadores.GetConteudoTag(dadosXml.xml, "tpEvento")),
                xJust = utiltransfomadores.GetConteudoTag(dadosXml.xml, "xJust"),
                dhEvento = utiltransfomadores.GetConteudoTag(dadosXml.xml, "dhEvento"),
                versao = utiltransfomadores.GetConteudoAtributoRecursivo(dadosXml.xml, tagVersao)
            };

            // tpAmb is set only when its tag has content; otherwise the request keeps the type's
            // default.
            if (!utiltransfomadores.GetConteudoTag(dadosXml.xml, "tpAmb").IsNullOrEmpty())
            {
                dados.tpAmb = Convert.ToByte(utiltransfomadores.GetConteudoTag(dadosXml.xml, "tpAmb"));
            }

            return Envia_Cancela(dados, bPermite_Gravar_Contingencia);
        }

        /// <summary>
        /// Método que envia pedidos de inutilização de NFCe para o sefaz
        /// </summary>
        /// <param name="dadosInutilizacao">Parâmetros de dados de Inutilização</param>
        /// <returns>Retorno com as informações do Status de comunicação com a Sefaz</returns>
        private RetornoPadrao Envia_Inutiliza(DadosInutilizacao dadosInutilizacao, bool bPermite_Gravar_Contingencia)
        {
            // Same sequence as Envia_Cancela, but without a retry loop and with no SAT branch in
            // the error handling.
            _logger.LogAsInformation(IP_Origem() + "DadosInutilizacao", dadosInutilizacao);

            configuracoes configGlobal = null;
            var tempoDescritivo = "";

            try
            {
                configGlobal = InitialValidations(dadosInutilizacao);

                if (dadosInutilizacao.xJust?.Trim().Length > 255)
                {
                    dadosInutilizacao.xJust = dadosInutilizacao.xJust.Trim().Substring(0, 255);
                }

                // Equal start and end numbers are accepted as a single-number void; only an end
                // below the start is rejected, for example 20 to 15.
                if (dadosInutilizacao.nNFFin < dadosInutilizacao.nNFIni)
                {
                    throw new RetornoPadraoException(msgErros.RetornaErro(CodErro.FaixaInutilizacao));
                }

                // The PDV-control check comes first here. The emitter setting is applied only
                // while the flag is still true, so the PDV control still wins.
                if (dadosInutilizacao.Controle_Retorno_PDV.HasValue)
                {
                    if (dadosInutilizacao.Controle_Retorno_PDV.Value)
                    {
                        bPermite_Gravar_Contingencia = false;
                    }
                }

                if (bPermite_Gravar_Contingencia)
                {
                    if (emissor.PermiteAgendarCancelamento.HasValue)
                    {
                        bPermite_Gravar_Contingencia = emissor.PermiteAgendarCancelamento.Value;
                    }
                }

                // The pending-process and contingency checks run only for a single number: 15 to
                // 15 runs them, while 15 to 20 skips them.
                var isonlyanumber = dadosInutilizacao.nNFIni == dadosInutilizacao.nNFFin;
                var DevolverXMLPedido = dadosInutilizacao.DevolveXml;
                if (!string.IsNullOrWhiteSpace(emissor.Endereco_API_SAP))
                {
                    dadosInutilizacao.DevolveXml = true;
                }

                if (isonlyanumber)
                {
                    CheckPendingProcessoIncompleto(configGlobal, bPermite_Gravar_Contingencia, dadosInutilizacao.nNFIni, dadosInutilizacao.serie);
                    CheckWhetherCancelamentoIsANotaContingencia(Tipo_Processamento.Inutilizacao, configGlobal, bPermite_Gravar_Contingencia, dadosInutilizacao.nNFIni, dadosInutilizacao.serie, dadosInutilizacao.DevolveXml, dadosInutilizacao.ExtensaoDanfe);
                }

                comunicacao = new Comunicacao(_dadosAutorizacao, _db, _logger);
                CheckIfItIsAnExceptionTest(true);
                CheckIfItIsAnTesteFimAFim(!string.IsNullOrWhiteSpace(dadosInutilizacao.codigoTesteFimAFim));
                var iTimeoutCancelamento = bPermite_Gravar_Contingencia ? emissor.TimeOut_Comunicacao ?? 0 : 0;

                retorno = JsonSerializer.Deserialize(comunicacao.ExecutaHttp(TipoHttp.POST, "api/NFCWebApi/InutilizaNFCe", JsonSerializer.Serialize(dadosInutilizacao, typeof(DadosInutilizacao), new JsonSerializerOptions { IgnoreNullValues = true }), "application/json; charset=utf-8", iTimeoutCancelamento, false), typeof(RetornoPadrao)) as RetornoPadrao;
                CheckIfItIsAnExceptionTest(false);
                // True is always passed where Envia_Cancela passes CancelaOnline.
                ValidateCodigosContigencia(bPermite_Gravar_Contingencia, true, dadosInutilizacao.nNFIni, dadosInutilizacao.serie);

                if (!retorno.DataAlteracao.IsNullOrEmpty() && !DataAlteracao.IsNullOrEmpty())
                {
                    AtualizaEmissores = long.Parse(DataAlteracao.Value.ToString("yyyyMMddHHmmss")) < long.Parse(retorno.DataAlteracao.Value.ToString("yyyyMMddHHmmss"));
                }

                if (AtualizaEmissores)
                {
                    RecarregarCnpj = emissor.CnpjCpf;
                }

                // Only a single-number void is saved, under Tipo_Processamento.Cancelamento with
                // the request's CNPJ and empty URL and distribution strings.
                if (dadosInutilizacao.nNFIni == dadosInutilizacao.nNFFin)
                {
                    var xmlBuffer = string.Empty;
                    _utilRetorno.Salva_Retorno_Autorizacao(Produto.NFCe, Tipo_Processamento.Cancelamento, dadosInutilizacao.nNFIni, dadosInutilizacao.serie, dadosInutilizacao.CNPJ, xmlBuffer, retorno, "", "");
                }

                ExecuteSAPIntegration(configGlobal, Tipo_Processamento.Inutilizacao, CodigosIntegracao.LstCodigosIntegracaoSAPInutilizacao);

                dadosInutilizacao.DevolveXml = DevolverXMLPedido;
                _utilRetorno.Salva_Danfe_XML(retorno, dadosInutilizacao.DevolveXml, configGlobal.Permite_Salvar_XML_Danfe == 1 ? configGlobal.PathDanfe : "", configGlobal.Permite_Salvar_XML_Danfe == 1 ? configGlobal.PathXML : "", dadosInutilizacao.ExtensaoDanfe);
                configGlobal = _configuracoesBLL.GetConfiguracoesDTO();

                bool bUpdate = false;
                if (emissor.Permite_Contingencia == 1)
                {
                    if (retorno.Central_Contingencia.HasValue)
                    {
                        bUpdate = true;
                        configGlobal.modoOffline = retorno.Central_Contingencia.Value ? (byte)1 : (byte)0;
                    }
                }

                if (retorno.DesvioConsumoIndevido)
                {
                    bUpdate = true;
                    configGlobal.BloqueioConsumoIndevido = DateTime.Now;
                }

                if (bUpdate)
                {
                    _configuracoesBLL.UpdateConfiguracoesDTO(configGlobal);
                }

                return retorno;
            }
            catch (RetornoPadraoException ex)
            {
                retorno = ex.RetornoPadrao;
                return retorno;
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado");

                // Any unexpected failure first tries a pending-process reply, passing false where
                // the cancel path passes true.
                retorno = GenerateProcessoIncompleto(dadosInutilizacao.nNFIni, dadosInutilizacao.serie, bPermite_Gravar_Contingencia, false);

                if (retorno == null)
                {
                    retorno = msgErros.RetornaErro(CodErro.ErroComunicacaoMID, new[] { ex.Message.ToString() });
                }

                return retorno;
            }
            finally
            {
                _utilRetorno.Complementa_Informacoes_Retorno(retorno, configGlobal, emissor);

                // Nothing in the try sets tempoDescritivo, so the time text is always built here.
                // The null-conditional reads let this run even when comunicacao was never created.
                if (string.IsNullOrEmpty(tempoDescritivo))
                {
                    tempoDescritivo = proxyutil.TempoRetornoProcessamento(dtInicio_Autorizacao, comunicacao?.Tempo_Autenticacao, comunicacao?.Tempo_Autorizacao, null, emissor?.TimeOut_Comunicacao.ToString());
                }

                _logger.LogAsInformation(tempoDescritivo, retorno);
                retorno.cStat = retorno.cStat.Replace("Simula", "");
            }
        }

        /// <summary>
        /// Método que envia funcionalidade de Inutilização de Xml de NFCe, desserializando o Xml passado e chamando o envio normal do Evento Inutiliza
        /// </summary>
        private RetornoPadrao Envia_InutilizaXml(DadosXml dadosXml, bool bPermite_Gravar_Contingencia)
        {
            // These tags are parsed before Envia_Inutiliza's try. A missing or non-numeric nNFIni
            // or nNFFin makes long.Parse throw to the caller. Unlike the cancel XML path,
            // DevolveXml is copied from the XML request.
            DadosInutilizacao pars = new()
            {
                ano = Convert.ToInt32(utiltransfomadores.GetConteudoTag(dadosXml.xml, "ano")),
                CNPJ = utiltransfomadores.GetConteudoTag(dadosXml.xml, tagCnpj),
                nNFIni = long.Parse(utiltransfomadores.GetConteudoTag(dadosXml.xml, "nNFIni")),
                nNFFin = long.Parse(utiltransfomadores.GetConteudoTag(dadosXml.xml, "nNFFin")),
                serie = Convert.ToInt32(utiltransfomadores.GetConteudoTag(dadosXml.xml, "serie")),
                xJust = utiltransfomadores.GetConteudoTag(dadosXml.xml, "xJust"),
                versao = utiltransfomadores.GetConteudoAtributoRecursivo(dadosXml.xml, tagVersao),
                DevolveXml = dadosXml.DevolveXml
            };

            if (!utiltransfomadores.GetConteudoTag(dadosXml.xml, "tpAmb").IsNullOrEmpty())
            {
                pars.tpAmb = Convert.ToByte(utiltransfomadores.GetConteudoTag(dadosXml.xml, "tpAmb"));
            }

            return Envia_Inutiliza(pars, bPermite_Gravar_Contingencia);
        }

        /// <summary>
        /// The issuer check runs before the try, so if it fails, FinalizeAuthorization and the
        /// DevolveXml restore never run.
        /// </summary>
        private RetornoPadrao Envia_SAT(DateTime dtValidations, bool checkValidHost, DadosNFCe dadosVenda, string diretorioDanfe, string diretorioXml)
        {
            CheckIfIssuerIsActive(dtValidations);
            var DevolverXMLPedido = dadosVenda.DevolveXml;
            if (!string.IsNullOrWhiteSpace(emissor.Endereco_API_SAP))
            {
                dadosVenda.DevolveXml = true;
            }

            // The record starts as a SAT error with a default error text, so a stored copy shows a
            // failure until a later step changes it.
            json json = new()
            {
                jsonRecebido = "",
                data = DateTime.Now,
                API = "Autoriza_NFCe",
                serie = dadosVenda.numeroCaixa.ToString()
            };

            json.status = DAL.Util.SAT_Erro;
            json.protocolo = dadosVenda.Protocolo;
            json.retornoSAT = "000000|06099||Erro desconhecido na emissão.||";

            _logger.LogAsTrace("Tempo Procedimentos Iniciais=" + proxyutil.Tempo_Processamento(dtValidations), "Envia_SAT");

            try
            {
                // The saved record replaces the local one; its Id_json is checked in the catch to
                // choose between Save and Update.
                json = _jsonDAL.SaveAndRetrieve(json);

                SAT sat = new(_logger, "Autoriza_NFCe", string.Empty, _db);
                var satInNetWork = new SatInNetWork(_db, _logger);
                // A non-null reply from the network check ends the call at once, and the finally
                // block still finalizes. Otherwise bIsSatLan sends the sale through the SAT
                // manager to hostSat, and a false value sends it through the local SAT object.
                var (retornoPadrao, bIsSatLan, hostSat) = satInNetWork.UseSatNetwork(sat, emissor.Ambiente_Homologacao == 1, checkValidHost);

                if (retornoPadrao != null)
                {
                    return retornoPadrao;
                }

                if (bIsSatLan)
                {
                    retorno = _gerenciadorSAT.EnviarDadosVenda(dadosVenda, json, hostSat);
                }
                else
                {
                    RetornoPadraoConcentradorSAT retornoPadraoConcentradorSat;
                    try
                    {
                        // The sale is sent with true first. Only an AssinaturaSATInvalidaException
                        // causes one retry with false; a failure in the retry reaches the outer
                        // catch.
                        retornoPadraoConcentradorSat = sat.EnviarDadosVenda(dadosVenda, json, true);
                    }
                    catch (AssinaturaSATInvalidaException)
                    {
                        retornoPadraoConcentradorSat = sat.EnviarDadosVenda(dadosVenda, json, false);
                    }

                    // A missing result or missing ret_padrao becomes an exception, so the outer
                    // catch records it on the json record.
                    if (retornoPadraoConcentradorSat is null || retornoPadraoConcentradorSat.ret_padrao is null)
                    {
                        throw new Exception("Não houve retorno do aparelho Sat");
                    }

                    retorno = retornoPadraoConcentradorSat.ret_padrao;
                }

                return retorno;
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, ex.Message);
                // The default error text is replaced with the message and the full exception text.
                // A record still at Id 0 is inserted, any other is updated, and throw; rethrows
                // with the original stack trace.
                json.retornoSAT = string.Format("000000|{0}|| Mensagem={1} Erro={2}||", "06099", ex.Message, ex);

                if (json.Id_json == 0)
                {
                    _jsonDAL.Save(json);
                }
                else
                {
                    _jsonDAL.Update(json);
                }

                throw;
            }
            finally
            {
                // FinalizeAuthorization runs before DevolveXml is restored, so it sees the value
                // forced for SAP.
                FinalizeAuthorization(dadosVenda, diretorioDanfe, diretorioXml);
                dadosVenda.DevolveXml = DevolverXMLPedido;
            }
        }

        /// <summary>
        /// Método que envia solicitação de notas com problemas de comunicação para o servidor para reprocessamento
        /// </summary>
        /// <param name="dadosAgendamento Dados dos registros de agendamentos (quantidade, chaves)"></param>
        private RetornoPadrao Envia_Solicitacao_Servidor(MID6600.BO.DadosPdvDS.DadosAgendamento dadosAgendamento)
        {
            RetornoPadrao retornoFinal = null;
            try
            {
                // The legacy client version is sent with the request before it is logged and
                // serialized.
                dadosAgendamento.VersaoClient = VersionInfo.LegacyVersionNumberDb;
                _logger.LogAsInformation("DadosAgendamento", dadosAgendamento);

                // The product id must be set before Comunicacao is built from _dadosAutorizacao.
                // RetornaDadosComunicacao then receives it by ref and may change it.
                _dadosAutorizacao.IdProduto = idProdutoC;
                comunicacao = new Comunicacao(_dadosAutorizacao, _db, _logger);

                retorno = comunicacao.RetornaDadosComunicacao(ref _dadosAutorizacao);
                // A non-null result means communication data could not be prepared, and that
                // error is returned to the caller as M0073, so the note stays pending.
                if (retorno != null)
                {
                    retornoFinal = retorno;
                    retornoFinal.cStat = "M0073";
                    _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dtInicio_Autorizacao), retornoFinal);
                    return retornoFinal;
                }

                // Unlike the cancel and void calls, no timeout or extra flag is passed here.
                retornoFinal = JsonSerializer.Deserialize(comunicacao.ExecutaHttp(TipoHttp.POST, "api/MIDWebApi/RecebeNotasProcessoIncompleto", JsonSerializer.Serialize(dadosAgendamento, typeof(MID6600.BO.DadosPdvDS.DadosAgendamento), new JsonSerializerOptions { IgnoreNullValues = true }), "application/json; charset=utf-8"), typeof(RetornoPadrao)) as RetornoPadrao;
            }
            catch (Exception ex)
            {
                // Any exception becomes an EmissorNaoExiste error whose cStat is then forced to
                // M0073. The caller therefore sees the same code as when the communication data
                // cannot be prepared.
                retornoFinal = msgErros.RetornaErro(CodErro.EmissorNaoExiste, new[] { "Mensagem=" + ex.Message + " Erro=" + ex.ToString() });
                retornoFinal.cStat = "M0073";
            }

            // The processing time is logged only when there is a reply to log.
            if (retornoFinal != null)
            {
                _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dtInicio_Autorizacao, comunicacao?.Tempo_Autenticacao, comunicacao?.Tempo_Autorizacao), retornoFinal);
            }

            return retornoFinal;
        }

        #endregion [Metodos]
    }
}
