/*
 * Sends sales documents for authorization and runs the steps around them: compressed CF-e posting,
 * the async NFC-e issuing pipeline, SAT cancellation, SAP repository hand-off, incomplete-process
 * scheduling, and key and XML generation. Many methods read and overwrite the shared retorno
 * field, so a step such as ExecuteSAPIntegration or FinalizeAuthorization reports on whatever
 * result the previous step left there. Outcomes are often delivered by throwing
 * RetornoPadraoException with that result rather than by return values. EnviaNfceAsync validates
 * and adjusts the sale, may build contingency XML, opens a Comunicacao, sends, and then saves the
 * return, renders the DANFE, hands the XML to SAP and writes files; send failures go through
 * FinishProcessException.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using System.Web;
using System.Xml;
using Beltaro.MIDe.Client.Core.BLL.Classes;
using Beltaro.MIDe.Client.Core.BLL.Common;
using Beltaro.MIDe.Client.Core.BLL.Exceptions;
using Beltaro.MIDe.Client.Core.BLL.Infrastructure;
using Beltaro.MIDe.Client.Core.BLL.Models;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.Common;
using Beltaro.MIDe.Client.Core.Common.External.Model;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.MIDe.Client.Core.Common.Models;
using Beltaro.MIDe.Client.Core.DAL;
using Beltaro.MIDe.Client.Core.Tools;
using Beltaro.MID6601.BO.Domains;
using Microsoft.Extensions.Logging;
using Polly;
using Beltaro.Tools;
using System.Net.Http;
using Beltaro.MIDe.Client.Core.Common.Exceptions;

namespace Beltaro.MIDe.Client.Core.BLL.Produtos
{
    public partial class NFCe : AbstractProduto, IOperacoes, ICancela, IConsulta, IInutiliza, ICancelaXml, IConsultaXml,
        IInutilizaXml, IManifesta, IManifestaXml, IRecebeNF
    {
        /// <summary>
        ///     Método para envio de CF-e, as informações serão compactadas para envio
        /// </summary>
        /// <param name="dadosXml">informações da venda</param>
        private RetornoPadrao EnviaCFe(DadosXml dadosXml)
        {
            // Start time that every timing log below measures from through
            // TempoRetornoProcessamento.
            dtInicio_Autorizacao = DateTime.Now;
            _logger.LogAsInformation("DadosXml", dadosXml);

            dadosAutorizacao = new DadosAutorizacao();
            // A non-null result from validation is logged together with the elapsed time.
            retorno = ValidateDataBeforeSending(dadosXml, ref dadosAutorizacao);
            if (retorno != null)
                _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dtInicio_Autorizacao) + "Erro na Validação", retorno);

            // Clearing xml drops it from the payload, because the serializer below ignores null
            // values.
            dadosXml.xml = null;

            // Sets the shared _dadosAutorizacao for the GUARDA_CFE processing URL, this server and
            // this product before Comunicacao reads it.
            _dadosAutorizacao.iTipoProcessamento = Convert.ToInt16(dmvProcessamento_URL.GUARDA_CFE.Value);
            _dadosAutorizacao.iCodigo_Servidor = iCodigo_Servidor;
            _dadosAutorizacao.IdProduto = idProdutoC;
            // The Comunicacao is built after those fields are set, so it sees this product's
            // settings.
            comunicacao = new Comunicacao(_dadosAutorizacao, _db, _logger);

            // RetornaDadosComunicacao fills _dadosAutorizacao by reference; a non-null result is
            // an error and ends the send before any HTTP call.
            retorno = comunicacao.RetornaDadosComunicacao(ref _dadosAutorizacao);
            if (retorno != null)
            {
                _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dtInicio_Autorizacao), retorno);
                return retorno;
            }

            try
            {
                // The body is built inside out: the sale is serialized to JSON without nulls,
                // compressed by EncodeToZIP, URL-encoded and prefixed with "=" so the whole value
                // travels as a single form-urlencoded field; the JSON response becomes the new
                // RetornoPadrao.
                retorno = JsonSerializer.Deserialize<RetornoPadrao>(
                    comunicacao.ExecutaHttp(TipoHttp.POST, "api/NFCWebApi/EnviaCFeCompactado",
                        "=" + HttpUtility.UrlEncode(_utilRetorno.EncodeToZIP(
                            JsonSerializer.Serialize(dadosXml, typeof(DadosXml), new JsonSerializerOptions { IgnoreNullValues = true })))
                        , "application/x-www-form-urlencoded", default, false));

                // Formatting both dates as yyyyMMddHHmmss and parsing them to long gives numbers
                // that sort like the times, to the second, so the flag is set only when the
                // returned change date is later than the local DataAlteracao.
                if (!retorno.DataAlteracao.IsNullOrEmpty())
                    AtualizaEmissores = long.Parse(DataAlteracao.Value.ToString("yyyyMMddHHmmss")) <
                                        long.Parse(retorno.DataAlteracao.Value.ToString("yyyyMMddHHmmss"));
                // When the issuers need refreshing, the issuer's CNPJ/CPF is recorded in
                // RecarregarCnpj.
                if (AtualizaEmissores)
                    RecarregarCnpj = emissor.CnpjCpf;
            }
            catch (Exception e)
            {
                // Any failure in the HTTP call, the compression or the deserialization becomes an
                // ErroComunicacaoMID result that carries the exception text, instead of
                // propagating.
                retorno = msgErros.RetornaErro(CodErro.ErroComunicacaoMID, e.Message);
            }

            // Authentication and authorization times exist only when a Comunicacao was created, so
            // null is passed otherwise.
            _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dtInicio_Autorizacao,
                comunicacao.IsNullOrEmpty() ? null : comunicacao.Tempo_Autenticacao,
                comunicacao.IsNullOrEmpty() ? null : comunicacao.Tempo_Autorizacao), retorno);
            return retorno;
        }
        /// <summary>
        /// Issues an NFC-e: it validates and adjusts dadosVenda in place, decides on contingency,
        /// may build and save contingency XML, sends the authorization and post-processes the
        /// return. It returns the result on success. Failures surface as RetornoPadraoException;
        /// after a send failure, FinishProcessException may fall back to contingency and rebuilds
        /// retorno before the throw.
        /// </summary>
        private async Task<RetornoPadrao> EnviaNfceAsync(bool reprocessamento, DadosNFCe dadosVenda, string diretorioDanfe, string diretorioXml)
        {
            // The emission date must parse as a DateTimeOffset; it is reused later for the
            // contingency deadline check.
            if (!DateTimeOffset.TryParse(dadosVenda.dhEmi, out var dataEmissao))
            {
                retorno = msgErros.RetornaErro(CodErro.InformacaoInvalida,
                    "Data de Emissão(" + dadosVenda.dhEmi + ")");
                throw new RetornoPadraoException(retorno);
            }

            dadosVenda.email = ValidateAndTreatEmail(dadosVenda.email);
            // These three values drive the rest of the method: whether contingency is allowed at
            // all, whether this sale is in contingency, and which contingency type applies.
            var (allowsContingency, hasContingencia, tipoContingencia) = CheckContingencySituations(dadosVenda);

            // Zero means no environment was sent, so the issuer's configured environment is used;
            // this must happen before XmlSefaz is built from tpAmb.
            if (dadosVenda.tpAmb == 0)
                dadosVenda.tpAmb = emissor.Ambiente;

            // These checks run before the XmlSefaz is created, and
            // AdjustmentJustificationContingency edits dadosVenda, which later feeds XML
            // generation.
            ChecksForIncompleteProcess(reprocessamento, dadosVenda, config);
            VerifyIfThereIsAPendingContingency(reprocessamento, dadosVenda);
            AdjustmentJustificationContingency(tipoContingencia, dadosVenda);

            var sefaz = new XmlSefaz(dadosVenda.tpAmb.ToString(), Produto.NFCe)
            {
                Chave = dadosVenda.chNFe
            };

            ValidateAuthorizationKey(sefaz, dadosVenda);
            // This result is combined with allowsContingency in the catch blocks to decide whether
            // a failed send may fall back to contingency.
            var canIssueContingency = ChecksIfTheCustomerHasAlreadyAuthorizedOnline(hasContingencia, dadosVenda.CNPJ);

            CheckContingenciaIssuanceDeadline(hasContingencia, dataEmissao.DateTime);
            CheckServiceNoteInParana(dadosVenda);
            ChangePayloadMG(dadosVenda);

            // Returns (null, null) unless the sale is in contingency; in contingency the XML is
            // generated locally and schema-checked, or a FalhaSchema RetornoPadraoException is
            // thrown.
            var (xml, timeXml) = GenerateAndValidateXmlSchema(hasContingencia, sefaz, dadosVenda);

            // Salvar o arquivo da contingência
            if (hasContingencia)
                SaveContingencia(sefaz, dadosVenda, xml, diretorioDanfe, diretorioXml, tipoContingencia, timeXml);

            // Se tiver API do SAP informada, o mid obtém o XML
            // da autorização para enviar ao SAP. Se não for enviado o DevolveXml, após enviar o GuardaCfe,
            // o XML é removido do retorno.
            var bDevolveXml = dadosVenda.DevolveXml;
            if (!string.IsNullOrWhiteSpace(emissor.Endereco_API_SAP))
                dadosVenda.DevolveXml = true;

            // Uses the shared _dadosAutorizacao; a non-null result from RetornaDadosComunicacao is
            // an error and aborts before sending.
            comunicacao = new Comunicacao(_dadosAutorizacao, _db, _logger);
            retorno = comunicacao.RetornaDadosComunicacao(ref _dadosAutorizacao);
            if (retorno != null)
                throw new RetornoPadraoException(retorno);

            try
            {
                // Outside production, codigoTesteFimAFim values "BeforeException" and
                // "AfterException" make these calls throw around the real send, which drives the
                // generic catch below.
                ExceptionBeforeAuthorization(dadosVenda.codigoTesteFimAFim);
                retorno = await SendAuthorizationAsync(dadosVenda);
                ExceptionAfterAuthorization(dadosVenda.codigoTesteFimAFim);
                ValidateRetornoProcessamento(dadosVenda);
                _utilRetorno.Salva_Retorno_Autorizacao(Produto.NFCe, Tipo_Processamento.Autorizacao, dadosVenda.nNF, dadosVenda.serie, dadosVenda.CNPJ, default, retorno);
                Libera_Nota_Solicitada(retorno.chNFe, retorno.xMotivo);
                // Restoring the caller's DevolveXml here means the DANFE and file steps see the
                // original setting, not the value forced for SAP.
                dadosVenda.DevolveXml = bDevolveXml;
                // DANFE generation and its file check run only for statuses in the SAP
                // authorization code list.
                if (CodigosIntegracao.LstCodigosIntegracaoSAPAutorizacao.Contains(retorno.cStat))
                {
                    _utilRetorno.Gera_Danfe(retorno, dadosVenda.GeraDanfe, dadosVenda.GeraDanfe56mm, dadosVenda.tpDanfe,
                        dadosVenda.impDestConsumidor, dadosVenda.ExtensaoDanfe, emitente.Logo_Imagem, emissor);
                    ValidateDanfeFile(dadosVenda);
                }

                // Passes the compressed XML with unzipXml set to true; GeneratesSapIntegration
                // returns at once when no SAP endpoint is set.
                GeneratesSapIntegration(sefaz, retorno.XmlCompactado, true);
                dadosVenda.DevolveXml = bDevolveXml;
                _utilRetorno.Salva_Danfe_XML(retorno, dadosVenda.DevolveXml, diretorioDanfe, diretorioXml, dadosVenda.ExtensaoDanfe);
                return retorno;
            }
            catch (RetornoPadraoException)
            {
                // Results that are already shaped pass through unchanged, so the generic handler
                // below does not wrap them again.
                throw;
            }
            catch (InvalidPublicKeyException ex)
            {
                _logger.LogAsError(ex, $"Não foi possível finalizar autorização public key invalid");
                dadosVenda.DevolveXml = bDevolveXml;
                // Contingency after a failure is considered only when both the customer check and
                // the contingency flags allow it; the stored public key is then removed and the
                // rebuilt retorno is thrown.
                FinishProcessException(dadosVenda, canIssueContingency && allowsContingency, ex.Message, diretorioDanfe, diretorioXml);
                var utilCommon = new UtilCommon(_db, _httpClientEvo);
                utilCommon.RemovePublicKey(true);
                throw new RetornoPadraoException(retorno);
            }

            catch (Exception e)
            {
                // Any other failure, including the test hooks above, takes the same finish path
                // without touching the public key.
                _logger.LogAsError(e, $"Não foi possível finalizar autorização");
                FinishProcessException(dadosVenda, canIssueContingency && allowsContingency, e.Message, diretorioDanfe, diretorioXml);
                throw new RetornoPadraoException(retorno);
            }
        }
        /// <summary>
        /// Test hook: outside production, throws a connection-closed exception after the send when
        /// the message is exactly "AfterException"; otherwise it does nothing.
        /// </summary>
        private void ExceptionAfterAuthorization(string messageAfter)
        {
            if (environment == SefazEnvironment.Producao)
                return;

            if (messageAfter != "AfterException")
                return;

            throw new Exception("A conexão subjacente estava fechada(After)");
        }
        /// <summary>
        /// Mirror of ExceptionAfterAuthorization, matched on "BeforeException" and called before
        /// the send.
        /// </summary>
        private void ExceptionBeforeAuthorization(string messageBefore)
        {
            if (environment == SefazEnvironment.Producao)
                return;

            if (messageBefore != "BeforeException")
                return;

            throw new Exception("A conexão subjacente estava fechada(Before)");
        }
        /// <summary>
        /// Cancels a SAT-issued NFC-e through the SAT device that issued it; non-SAT calls return
        /// at once. On the SAT path it never returns normally: the final result, success or
        /// failure, is thrown as a RetornoPadraoException after the DANFE, SAP and file steps.
        /// </summary>
        private void ExecuteCancelamentoCfe(configuracoes config, DadosEvento dadosCancelamento, bool? devolveXml,
            bool cfeSat)
        {
            if (!cfeSat) return;

            if (dadosCancelamento?.numeroCaixa == 0)
                throw new RetornoPadraoException(msgErros.RetornaErro(CodErro.CaixaNaoInformado));

            if (string.IsNullOrWhiteSpace(dadosCancelamento.Protocolo))
                throw new RetornoPadraoException(msgErros.RetornaErro(CodErro.ProtocoloNaoInformado));

            // Consultar o protocolo de autorização da NFC-e a ser cancelada.
            var dadosConsulta = new DadosConsulta
            {
                Protocolo = dadosCancelamento.Protocolo,
                GeraDanfe = dadosCancelamento.GeraDanfe,
                DevolveXml = dadosCancelamento.DevolveXml
            };

            // Any non-null result from the protocol query stops the cancellation and is thrown as
            // is.
            retorno = _utilRetorno.Consulta_Protocolo(config, dadosConsulta, false, TipoSolicitacao.Solicitacao_Autorizacao, emissor, true, true);
            if (retorno != null)
                throw new RetornoPadraoException(retorno);

            // Finds the SAT authorization record for this key that has the correct status; its
            // URL_Autorizacao is copied into the return if the cancellation succeeds.
            var nfeSat = _jsonDAL.GetQuery().Where(f =>
                    f.API == "Autoriza_NFCe" &&
                    f.status == Util.SAT_Correto &&
                    f.chave_Autorizacao == dadosCancelamento.chNFe)
                .FirstOrDefault();

            // Busca o número do SAT da NFC-e a ser cancelada.
            var nfeNumberSAT = _utilRetorno.GetnfNumeroSATByChave(dadosCancelamento.chNFe);
            var sat = new SAT(_logger, "Cancela_NFCe", string.Empty, _db);
            // Without a SAT number for the key, the note cannot be matched, so the cancellation
            // stops with a standard communication message.
            if (string.IsNullOrWhiteSpace(nfeNumberSAT))
            {
                retorno = sat.RetornaMensagemComunicacaoPadrao("chNFe [" + dadosCancelamento.chNFe +
                                                               "] para cancelamento não localizada");
                throw new RetornoPadraoException(retorno);
            }

            // int.Parse throws on a non-numeric SAT number, and the round trip through int drops
            // leading zeros; for example, "000123" becomes "123".
            var numeroNota = int.Parse(nfeNumberSAT);
            var strnumeroNota = numeroNota.ToString();
            // A record is saved before the device is contacted, with error status and a default
            // error reply, so the attempt stays recorded even if the device never answers; serie
            // holds the cash register number.
            var json = new json
            {
                jsonRecebido = "",
                data = DateTime.Now,
                API = "Cancela_NFCe",
                numeroNota = strnumeroNota,
                serie = dadosCancelamento.numeroCaixa.ToString(),
                status = Util.SAT_Erro,
                protocolo = dadosCancelamento.Protocolo,
                retornoSAT = "000000|07000||Erro desconhecido no cancelamento.||"
            };
            _jsonDAL.Save(json);

            // The layout version is parsed after "." is swapped for ","; with a comma-decimal
            // culture, "0.07" becomes 0.07 and CNPJDest is cleared, while an empty or unparsable
            // version leaves 0 and keeps CNPJDest.
            var modeloSAT = _modeloSATBLL.Get(config.modeloSAT);
            var versaoLayoutDouble = 0.0;
            if (!string.IsNullOrWhiteSpace(modeloSAT.Versao_layout))
                double.TryParse(modeloSAT.Versao_layout.Replace(".", ","), out versaoLayoutDouble);
            if (versaoLayoutDouble >= 0.07)
                dadosCancelamento.CNPJDest = string.Empty;

            string nroSerieSat = null;
            // The serial number of the SAT that issued the sale comes from its request record;
            // when no record exists, null is passed to GetSAT.
            var requisicaoSat = new requisicaoSATDAL(_db).GetByChaveNFe(dadosCancelamento.chNFe);
            if (requisicaoSat != null)
            {
                nroSerieSat = requisicaoSat.nroSerieSAT;
            }

            // A null host means the issuing SAT was not found, and the cancellation stops.
            HostSAT host = _gerenciadorSAT.GetSAT(nroSerieSat, true);
            if (host == null)
            {
                retorno = sat.RetornaMensagemComunicacaoPadrao($"SAT da transação de origem não encontrado, Nro Serie [{nroSerieSat}] chNFe [{dadosCancelamento.chNFe}]");
                throw new RetornoPadraoException(retorno);
            }

            var satInNetWork = new SatInNetWork(_db, _logger);
            // Decides between the networked SAT host and the local device for this call; a
            // non-null RetornoPadrao is an error and aborts.
            var (retornoPadrao, isInternetSat, hostSAT) = satInNetWork.UseSatNetwork(sat, emissor.Ambiente_Homologacao == 1, config.CheckValidHost, host);
            if (retornoPadrao != null)
                throw new RetornoPadraoException(retornoPadrao);

            // Runs at most twice: if the answer is 07007 while CNPJDest is set, the cancellation
            // is retried once with CNPJDest cleared; any other status, or an empty CNPJDest, ends
            // the loop.
            do
            {
                if (isInternetSat)
                    retorno = _gerenciadorSAT.CancelarUltimaVenda(dadosCancelamento, json, hostSAT);
                else
                {
                    var retornoCancelar = sat.CancelarUltimaVenda(dadosCancelamento, json);
                    // A missing reply or a missing ret_padrao from the local device becomes an
                    // exception instead of a null retorno.
                    if (retornoCancelar?.ret_padrao == null)
                        throw new Exception("Não houve retorno do aparelho Sat");
                    retorno = retornoCancelar.ret_padrao;
                }

                if (retorno.cStat != "07007" || dadosCancelamento.CNPJDest.IsNullOrEmpty()) break;
                dadosCancelamento.CNPJDest = string.Empty;
            } while (true);

            // On status 07000, the authorization URL, or "Não tem" when no record was found, is
            // written into the return and into the saved record, which is read back by Id_json
            // before the update.
            if (retorno.cStat == "07000")
            {
                retorno.xURLDanfeAutorizacao = nfeSat == null ? "Não tem" : nfeSat.URL_Autorizacao;
                json = _jsonDAL.GetById(json.Id_json);
                json.URL_Autorizacao = retorno.xURLDanfeAutorizacao;
                _jsonDAL.Update(json);
            }

            _utilRetorno.Gera_Danfe_Cancelamento(retorno, dadosCancelamento.GeraDanfe, dadosCancelamento.GeraDanfe56mm,
                dadosCancelamento.ExtensaoDanfe, emitente.Logo_Imagem, emissor);

            // Uses the shared retorno, so SAP receives the cancellation result only when its cStat
            // is in the cancellation code list.
            ExecuteSAPIntegration(config, Tipo_Processamento.SAT, CodigosIntegracao.LstCodigosIntegracaoSAPCancelamento);
            
            // Restores the caller's DevolveXml before files are saved; DANFE and XML paths are
            // passed only when Permite_Salvar_XML_Danfe is 1, and empty paths otherwise.
            dadosCancelamento.DevolveXml = devolveXml;
            _utilRetorno.Salva_Danfe_XML(retorno, dadosCancelamento.DevolveXml, config.Permite_Salvar_XML_Danfe == 1 ? config.PathDanfe : "", config.Permite_Salvar_XML_Danfe == 1 ? config.PathXML : "", dadosCancelamento.ExtensaoDanfe);

            throw new RetornoPadraoException(retorno);
        }
        /// <summary>
        /// Hands the current retorno's compressed XML and event XML to the SAP repository; it does
        /// nothing without a SAP endpoint or when retorno.cStat is not in lstCodigos.
        /// </summary>
        private void ExecuteSAPIntegration(configuracoes config, Tipo_Processamento Tipo_Processamento, List<string> lstCodigos)
        {
            if (string.IsNullOrWhiteSpace(emissor.Endereco_API_SAP))
                return;
            
            if (!lstCodigos.Contains(retorno.cStat))
                return;

            var dataNota = new DataNota
            {
                GravarNovoRegistro = true,
                Xml = retorno.XmlCompactado,
                XmlEvento = retorno.XmlEventoCompactado,
                TipoIntegracao = config.TipoIntegracao,
                TipoProcessamento = Tipo_Processamento.GetHashCode(),
                EnderecoApiSap = emissor.Endereco_API_SAP,
                IdProduto = idProdutoC,
                CodStatusSefaz = retorno.cStat
            };
            var transferDataToRepositoryResolve = new TransferDataToRepositoryResolve(_db, _logger);
            transferDataToRepositoryResolve.TryTransferXmlToSAPRepository(dataNota);
        }
        private void FinalizeAuthorization(DadosNFCe dadosVenda, string sDiretorio_Danfe, string sDiretorio_XML)
        {
            // Only status 06000 continues to SAP setup, DANFE and file saving; any other status
            // leaves retorno untouched.
            if (retorno.cStat != "06000")
                return;

            // Configura a integração com o SAP quando o amiente do SAT é diferente a rede.
            IntegracaoSAPSAT();

            // Gera o arquivo da imagem danfe em pdf caso solicitado.
            _utilRetorno.Gera_Danfe(retorno, dadosVenda.GeraDanfe, dadosVenda.GeraDanfe56mm, dadosVenda.tpDanfe, dadosVenda.impDestConsumidor, dadosVenda.ExtensaoDanfe);

            // Salva os arquivos gerados(xml e danfe) em diretórios se informados.
            _utilRetorno.Salva_Danfe_XML(retorno, dadosVenda.DevolveXml, sDiretorio_Danfe, sDiretorio_XML, dadosVenda.ExtensaoDanfe);
        }
        /// <summary>
        /// Handles a failed authorization: it first tries contingency when allowed, then rebuilds
        /// retorno as described below and validates it, leaving it ready for the caller to throw.
        /// </summary>
        private void FinishProcessException(DadosNFCe dadosVenda, bool allowsContingency, string message, string diretorioDanfe, string diretorioXml)
        {
            CanIssueContingencyAfterException(allowsContingency, message, dadosVenda, diretorioDanfe, diretorioXml);
            // When Indica_Zalvirel is 1 the caller gets an incomplete-process error; otherwise a
            // simulated M0020 return is built from the failure message.
            retorno = config.Indica_Zalvirel == 1
                ? msgErros.RetornaErro(CodErro.ProcessoIncompleto)
                : Simula_M0020(dadosVenda, message);

            // Runs on the rebuilt retorno, not on the result of the failed step.
            ValidateRetornoProcessamento(dadosVenda);
        }
        /// <summary>
        /// Builds the NFC-e XML locally only for contingency sales and validates it against the
        /// schema, timing the work with a stopwatch. It returns (null, null) outside contingency;
        /// otherwise it returns the XML and the elapsed time as text, or throws a
        /// RetornoPadraoException with FalhaSchema.
        /// </summary>
        private (string xml, string timeXml) GenerateAndValidateXmlSchema(bool hasContingencia, XmlSefaz sefaz, DadosNFCe dadosVenda)
        {
            if(!hasContingencia)
                return (null, null);

            var sw = new Stopwatch();
            sw.Start();
            // Sits outside the try, so its failures are not converted into FalhaSchema.
            ValidateTokenGovernamental();
            retorno = new RetornoPadrao();
            try
            {
                var xml = GenerateXmlSefaz(sefaz, dadosVenda);
                //Validando o schema nos casos em que foi gerado neste local (caso contrario so valida na tualizacao da caixa)
                var xmlSemAssinatura = utiltransfomadores.RetornarConteudoEntre(xml, "<NFe", "</infNFe>") + "</infNFe></NFe>";
                var validarSchema = utiltransfomadores.Valida_Schema_NFCe(xmlSemAssinatura, "");
                // The elapsed time is taken after validation and is also placed on a FalhaSchema
                // return.
                var timeXml = sw.Elapsed.Duration().ToString();
                // A non-empty validation text means schema errors; the full XML is logged and the
                // errors are appended to the FalhaSchema description.
                if (!String.IsNullOrEmpty(validarSchema))
                {
                    _logger.LogAsInformation("Xml Gerado", xml, true);

                    retorno.cStat = msgErros.RetornaCodErro(CodErro.FalhaSchema);
                    retorno.xMotivo = msgErros.RetornaDescErro(CodErro.FalhaSchema) + validarSchema;
                    retorno.TimeXml = timeXml;
                    throw new RetornoPadraoException(retorno);
                }
                return (xml, timeXml);
            }
            catch (RetornoPadraoException)
            {
                // Lets the schema error above escape unchanged instead of being rewrapped by the
                // general catch.
                throw;
            }
            catch (Exception e)
            {
                // Any other failure, for example in XML generation, is logged in full, but the
                // return carries only the generic FalhaSchema description, or "" if there is none.
                _logger.LogAsInformation(
                    $"{msgErros.RetornaDescErro(CodErro.FalhaSchema)} {e.Message} {e}");
                retorno.cStat = msgErros.RetornaCodErro(CodErro.FalhaSchema);
                retorno.xMotivo = msgErros.RetornaDescErro(CodErro.FalhaSchema) ?? "";
                throw new RetornoPadraoException(retorno);
            }
        }
        /// <summary>
        /// Decides whether a failed NFC-e must become an incomplete process and, when needed, saves
        /// it with locally generated XML. It returns false for NFCeSAT, for statuses that do not
        /// require it and when CheckConsultaAutorizada is true; it returns true without saving when
        /// Controle_Retorno_PDV is true.
        /// </summary>
        private bool GenerateIncompleteProcess(DadosNFCe dadosVenda, Produto produto)
        {
            if (produto == Produto.NFCeSAT)
                return false;

            if (!CheckReturnMustGenerateProcessoIncompleto(retorno.cStat))
                return false;

            // Se for informado para retornar erro das validações para o PDV, não cria agendamento
            if (dadosVenda.Controle_Retorno_PDV == true)
                return true;

            //Se a consulta e authorizada, não cria o processo incompleto
            if (CheckConsultaAutorizada(dadosVenda))
                return false;

            // Se o MID falhar após o sefaz autorizar ou a unidade estiver inalcançável durante operações offline 
            // a nota não foi autorizada. Cria o processo incompleto para tentar autorizar 
            // mais tarde caso o mid consiga salvar a nota.
            var sefaz = new XmlSefaz(dadosVenda.tpAmb.ToString(), Produto.NFCe)
            {
                Chave = dadosVenda.chNFe
            };

            // GenerateXmlSefaz also fills in dadosVenda.versao, so the sale is modified as a side
            // effect before it is saved.
            var xml = GenerateXmlSefaz(sefaz, dadosVenda);
            SaveIncompleteProcess(dadosVenda, xml);
            return true;
        }
        /// <summary>
        /// Returns the access key for the sale. A non-blank keyNota is kept; for NFCeSAT, or when
        /// there is no issuer, the given value is returned unchanged even if blank. Otherwise the
        /// key is computed from the emission date, series, number, emission type, and the issuer's
        /// UF and CNPJ/CPF; generation errors are logged and give null.
        /// </summary>
        private string GenerateKeyNota(string keyNota, DadosNFCe dadosVenda, Produto produto)
        {
            if (!string.IsNullOrWhiteSpace(keyNota))
                return keyNota;

            if (produto == Produto.NFCeSAT)
                return keyNota;

            if (emissor == null)
                return keyNota;

            try
            {
                var _xmlSefaz = new XmlSefaz(dadosVenda.tpAmb.ToString(), produto);
                return _xmlSefaz.GetChaveNFe(dadosVenda.dhEmi, dadosVenda.serie.ToString(), dadosVenda.nNF.ToString(), dadosVenda.tpEmis.ToString(),
                    emissor.UF, emissor.CnpjCpf);
            }
            catch (Exception e)
            {
                _logger.LogAsError(e, "Não foi possível criar chave Nota");
                return null;
            }
        }
        /// <summary>
        /// Schedules a cancellation, or a disablement when isCancelamento is false, by saving a
        /// pending incomplete-process record. It returns null when scheduling is not allowed, the
        /// existing pending result for the same CNPJ, number and series, or the matching scheduled
        /// error after saving.
        /// </summary>
        private RetornoPadrao GenerateProcessoIncompleto(long numeroNota, int serie, bool permiteGerarProcessoIncompleto,
            bool isCancelamento = true)
        {
            // Verificar se será gerar processo incompleto para cancelamento de nota que no retorno for enviado um código de erro
            // um) A Comunicação com o MID está ok porem foi impossivel comunicar com a Sefaz do Estado
            // dois) A Comunicação com o MID deu erro
            if (!permiteGerarProcessoIncompleto)
            {
                _logger.LogAsInformation(
                    $"Não é permitido gerar agendamento de cancelmanento - Cnpj: {emitente.CNPJ} - Nota: {numeroNota} - Serie: {serie}");
                return null;
            }

            // Checking for a pending note first keeps repeated calls from saving duplicate records
            // for the same note.
            var retornoProcessoIncompleto =
                RetornaNotaProcessoIncompletoPendente(emitente.CNPJ, numeroNota.ToString(), serie.ToString());
            if (retornoProcessoIncompleto != null)
                return retornoProcessoIncompleto;

            // The note starts as Pendente with its next consultation due now; SAP sync is marked
            // pending only when the issuer has a SAP endpoint.
            _processoIncompletoBLL.SalvarNotaProcessoIncompleto(new notaProcessoIncompleto
            {
                data = DateTime.Now,
                Cnpj = emitente.CNPJ,
                DataInclusao = DateTime.Now,
                id_produto = idProdutoC,
                lx_status_nota = (int)StatusNotaProcessoIncompleto.Pendente,
                numeroNota = numeroNota.ToString(),
                serie = serie.ToString(),
                id_emit = emitente.Id_emit,
                tpAmb = (int)emissor.Ambiente,
                Controle_Retorno_PDV = 0,
                StatusSincronizacaoSAP = !emissor.Endereco_API_SAP.IsNullOrEmpty()
                    ? (int)StatusSincronizacaoSAP.PENDENTE_ENVIO
                    : (int)StatusSincronizacaoSAP.NAO_SINCRONIZAR,
                DataProximaConsulta = DateTime.Now
            });
            _logger.LogAsInformation(
                $"Nota Incluída para o processo incompleto - Cnpj: {emitente.CNPJ} - Nota: {numeroNota} - Serie: {serie}");

            return isCancelamento ? msgErros.RetornaErro(CodErro.CancelamentoAgendado) : msgErros.RetornaErro(CodErro.InutilizacaoAgendada);
        }
        /// <summary>
        /// Sends the authorization XML to the SAP repository when a SAP endpoint is set. For
        /// statuses outside the authorization code list, the XML is decompressed when unzipXml is
        /// true, wrapped with a protNFe built from retorno and recompressed; for listed statuses,
        /// the given XML is passed as is.
        /// </summary>
        private void GeneratesSapIntegration(XmlSefaz sefaz, string xml, bool unzipXml = false)
        {
            if (string.IsNullOrWhiteSpace(emissor.Endereco_API_SAP))
                return;

            if (!CodigosIntegracao.LstCodigosIntegracaoSAPAutorizacao.Contains(retorno.cStat) & unzipXml)
                xml = _utilRetorno.DecodeFromZIP(xml);

            if (
                !CodigosIntegracao.LstCodigosIntegracaoSAPAutorizacao.Contains(retorno.cStat))
            {
                // The version attribute read from the XML is reused in both protNFe and the
                // distribution transform, so the two match.
                var versao = utiltransfomadores.GetConteudoAtributoRecursivo(xml, tagVersao);
                var protNfeTag = $"<protNFe versao=\"{versao}\" xmlns=\"http://www.portalfiscal.inf.br/nfe\">" +
                                 $"<infProt>" +
                                 $"<verAplic>Beltaro MID-e</verAplic>" +
                                 $"<chNFe>{retorno.chNFe}</chNFe>" +
                                 $"<dhRecbto>{retorno.dhRetorno}</dhRecbto>" +
                                 $"<cStat>{retorno.cStat}</cStat>" +
                                 $"<xMotivo>{retorno.xMotivo}</xMotivo>" +
                                 $"</infProt></protNFe>";
                var xmlAutorizado = sefaz.TransformarXmlDistribuicaoAutorizacaoECancelamento(xml, protNfeTag, versao, "");
                xml = _utilRetorno.EncodeToZIP(xmlAutorizado);
            }

            var dataNota = new DataNota
            {
                GravarNovoRegistro = true,
                ForcarAtualizacao = true,
                Xml = xml,
                TipoIntegracao = config.TipoIntegracao,
                TipoProcessamento = Tipo_Processamento.Autorizacao.GetHashCode(),
                EnderecoApiSap = emissor.Endereco_API_SAP,
                IdProduto = idProdutoC,
                CodStatusSefaz = retorno.cStat
            };
            var transferDataToRepositoryResolve = new TransferDataToRepositoryResolve(_db, _logger);
            transferDataToRepositoryResolve.TryTransferXmlToSAPRepository(dataNota);
        }
        /// <summary>
        /// Fills defaults on dadosVenda and returns the authorization XML from XmlSefaz. The client
        /// version is stamped on sefaz, and a missing versao is replaced by the issuer's default
        /// schema version, then passed through SelecionaURLDanfe, whose result becomes the versao.
        /// </summary>
        private string GenerateXmlSefaz(XmlSefaz sefaz, DadosNFCe dadosVenda)
        {
            sefaz.VersaoMideClient = VersionInfo.ClientInDatabaseVersion.ToString();
            if (String.IsNullOrEmpty(dadosVenda.versao))
                dadosVenda.versao = emissor.VersaoSchemaPadraoNFCe;
            dadosVenda.versao = _utilRetorno.SelecionaURLDanfe(dadosVenda.versao, emissor);
            var dadosMontagem = _utilRetorno.GenerateDataToFromXml(dadosVenda, emissor);
            return sefaz.TransformarAutorizacao(dadosMontagem);
        }
        /// <summary>
        /// True when either DANFE flag is true; null and false both count as not requested.
        /// </summary>
        private bool GerarDanfe(DadosNFCe dadosVenda)
        {
            if (dadosVenda.GeraDanfe == true)
                return true;
            if (dadosVenda.GeraDanfe56mm == true)
                return true;
            return false;
        }
    }
}
