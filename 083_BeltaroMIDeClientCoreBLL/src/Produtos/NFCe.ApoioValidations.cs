/*
 * Helpers for the NFCe product that validate consumer invoice (model 65) data and reuse stored
 * responses during emission, cancellation, inutilization and XML storage. Most guards stop a flow
 * by throwing RetornoPadraoException, and several first overwrite the shared retorno field so
 * callers reading it afterwards see the same failure. ValidateGuardaXml chooses a validator from
 * the tags present in a submitted XML; each validator returns a CNPJ plus the XML to distribute.
 * Verifica_Nota_Ja_Autorizada looks up a stored record under oLock and rebuilds a cached response,
 * or returns null when the caller should contact the authority. ValidateCodigosContigencia,
 * ValidateDanfeFile and ValidateRetornoProcessamento read retorno, so it must already hold the
 * current response.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Beltaro.MIDe.Client.Core.BLL.Common;
using Beltaro.MIDe.Client.Core.BLL.Exceptions;
using Beltaro.MIDe.Client.Core.BLL.Models;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.Common;
using Beltaro.MIDe.Client.Core.Common.Models;
using Beltaro.MIDe.Client.Core.Tools;
using Beltaro.Tools;
using Polly;

namespace Beltaro.MIDe.Client.Core.BLL.Produtos
{
    public partial class NFCe : AbstractProduto, IOperacoes, ICancela, IConsulta, IInutiliza, ICancelaXml, IConsultaXml, IInutilizaXml, IManifesta, IManifestaXml, IRecebeNF {

        /// <summary>
        /// Returns normally only when retorno.cStat is not a contingency code; a match always ends
        /// in an exception. The checks run in a fixed order: an online cancellation fails with
        /// NaoePossivelCancelar carrying xMotivo, even if contingency is allowed. Without
        /// contingency permission, the unchanged response is thrown. Otherwise the response becomes
        /// an incomplete-process result.
        /// </summary>
        private void ValidateCodigosContigencia(bool permiteGravarContingencia, bool cancelaOnline, long numeroNota, int serie)
        {
            // The status is wrapped in '#' before the lookup, so sCodigos_Contingencia must hold
            // its codes in that delimited form to match.
            if (!sCodigos_Contingencia.Contains("#" + retorno.cStat + "#"))
            {
                return;
            }
            _logger.LogAsInformation("Erros de Cancelamento Tratados", retorno, false, nameof(ValidateCodigosContigencia));
            if (cancelaOnline)
            {
                throw new RetornoPadraoException(msgErros.RetornaErro(CodErro.NaoePossivelCancelar, new string[] {retorno.xMotivo}));
            }
            if (!permiteGravarContingencia)
            {
                throw new RetornoPadraoException(retorno);
            }
            // retorno is replaced before the throw, so both the exception and the shared field
            // carry the incomplete-process result.
            retorno = GenerateProcessoIncompleto(numeroNota, serie, true, true);
            throw new RetornoPadraoException(retorno);
        }

        /// <summary>
        /// Checks only when a DANFE was requested and cStat is an authorization code; any other
        /// response passes untouched. Either a non-default Danfe or a non-empty Arquivo_Danfe
        /// counts as success. The failure is an InvalidOperationException rather than
        /// RetornoPadraoException, so handlers that only catch the latter will not intercept it.
        /// </summary>
        private void ValidateDanfeFile(DadosNFCe dadosVenda)
        {
            if (!GerarDanfe(dadosVenda) || !CodigosIntegracao.LstCodigosIntegracaoSAPAutorizacao.Contains(retorno.cStat))
            {
                return;
            }
            if (retorno.Danfe != danfeNull || !string.IsNullOrEmpty(retorno.Arquivo_Danfe))
            {
                return;
            }
            throw new InvalidOperationException("Nota Autorizada com falha na geração do Danfe");
        }

        /// <summary>
        /// Rejects null input and blank Xml first. The tag checks then run in order: nfeProc, then
        /// procInutNFe, then evento. An XML that holds more than one of these is handled by the
        /// first match, and an XML with none is rejected as invalid.
        /// </summary>
        private DataGuardaXml ValidateGuardaXml(GuardaXml guardaXml)
        {
            if (guardaXml == null)
            {
                throw new RetornoPadraoException(msgErros.RetornaErro(CodErro.DadosJsonNulo));
            }
            if (string.IsNullOrWhiteSpace(guardaXml.Xml))
            {
                throw new RetornoPadraoException(msgErros.RetornaErro(CodErro.ProcessamentoFalha, new[] { "Não foi informado o xml" }));
            }
            if (!string.IsNullOrWhiteSpace(utiltransfomadores.GetConteudoTag(guardaXml.Xml, tagNfeProc)))
            {
                return ValidateGuardaXmlAutorizacao(guardaXml);
            }
            if (!string.IsNullOrWhiteSpace(utiltransfomadores.GetConteudoTag(guardaXml.Xml, tagProcInutNfe)))
            {
                return ValidateGuardaXmlInutilizacao(guardaXml);
            }
            if (!string.IsNullOrWhiteSpace(utiltransfomadores.GetConteudoTag(guardaXml.Xml, tagEvento)))
            {
                return ValidateGuardaXmlCancelamento(guardaXml);
            }
            throw new RetornoPadraoException(msgErros.RetornaErro(CodErro.ProcessamentoFalha, new[] { "Xml não é válido" }));
        }

        /// <summary>
        /// Requires, in this order, an NFe tag, model 65, a protNFe tag and an authorization cStat.
        /// Signature validation runs last, so structurally wrong payloads fail with their specific
        /// message before it is reached.
        /// </summary>
        private DataGuardaXml ValidateGuardaXmlAutorizacao(GuardaXml guardaXml)
        {
            if (string.IsNullOrWhiteSpace(utiltransfomadores.GetConteudoTag(guardaXml.Xml, "NFe")))
            {
                throw new RetornoPadraoException(msgErros.RetornaErro(CodErro.ProcessamentoFalha, new[] { "Falta tag NFe no xml" }));
            }
            if (utiltransfomadores.GetConteudoTag(guardaXml.Xml, tagMod) != "65")
            {
                throw new RetornoPadraoException(msgErros.RetornaErro(CodErro.ProcessamentoFalha, new[] { XmlPayloadInvalido }));
            }
            string conteudoTag = utiltransfomadores.GetConteudoTag(guardaXml.Xml, "protNFe");
            if (string.IsNullOrWhiteSpace(conteudoTag))
            {
                throw new RetornoPadraoException(msgErros.RetornaErro(CodErro.ProcessamentoFalha, new[] { "Falta tag protNFe no xml" }));
            }
            // cStat is read from inside the protNFe content, not from the whole document, so only
            // the protocol's status decides acceptance.
            string conteudoTag2 = utiltransfomadores.GetConteudoTag(conteudoTag, tagCStat);
            if (!CodigosIntegracao.LstCodigosIntegracaoSAPAutorizacao.Contains(conteudoTag2))
            {
                throw new RetornoPadraoException(msgErros.RetornaErro(CodErro.ProcessamentoFalha, new[] { "Tag cStat no xml inválida ou inexistente" }));
            }
            ValidateAssinatura(guardaXml.Xml);
            // The distribution XML is built from the full XML, the protNFe content and the version
            // attribute, which is found recursively. The empty final argument is passed as is.
            XmlSefaz xmlSefaz = new XmlSefaz("2");
            string conteudoAtributoRecursivo = utiltransfomadores.GetConteudoAtributoRecursivo(guardaXml.Xml, tagVersao);
            string xmlProcessado = xmlSefaz.TransformarXmlDistribuicaoAutorizacaoECancelamento(guardaXml.Xml, conteudoTag, conteudoAtributoRecursivo, "");
            return new DataGuardaXml
            {
                Cnpj = utiltransfomadores.GetConteudoTag(guardaXml.Xml, tagCnpj),
                XmlDistribuicao = xmlProcessado
            };
        }

        /// <summary>
        /// Unlike the other validators, the signature is checked first, and only on Xml. The
        /// retEvento response is read from the separate XmlRetornoCancelamento field, so a
        /// cancellation needs both XMLs.
        /// </summary>
        private DataGuardaXml ValidateGuardaXmlCancelamento(GuardaXml guardaXml)
        {
            ValidateAssinatura(guardaXml.Xml);
            string conteudoTag = utiltransfomadores.GetConteudoTag(guardaXml.XmlRetornoCancelamento, tagRetEvento);
            if (string.IsNullOrWhiteSpace(conteudoTag))
            {
                throw new RetornoPadraoException(msgErros.RetornaErro(CodErro.ProcessamentoFalha, new[] { "Falta tag retEvento no xml" }));
            }
            // The status must be in the cancellation code list, which is a different list from the
            // one used for authorization and inutilization.
            string conteudoTag2 = utiltransfomadores.GetConteudoTag(conteudoTag, tagCStat);
            if (!CodigosIntegracao.LstCodigosIntegracaoSAPCancelamento.Contains(conteudoTag2))
            {
                throw new RetornoPadraoException(msgErros.RetornaErro(CodErro.ProcessamentoFalha, new[] { "Tag cStat no xml inválida ou inexistente" }));
            }
            // The key in the response must equal the event's chNFe and must encode model 65. The
            // CNPJ is then derived from that key, not from a tag.
            string conteudoTag3 = utiltransfomadores.GetConteudoTag(conteudoTag, tagChNfe);
            VerifyKeyAndModel(guardaXml.Xml, conteudoTag3);
            XmlSefaz xmlSefaz = new XmlSefaz("2");
            string xmlProcessado = xmlSefaz.TransformarXmlDistribuicaoEvento(guardaXml.Xml, guardaXml.XmlRetornoCancelamento);
            return new DataGuardaXml
            {
                Cnpj = _utilRetorno.GetCNPJByChave(conteudoTag3),
                XmlDistribuicao = xmlProcessado
            };
        }

        /// <summary>
        /// A procInutNFe document carries both the request and the response, so retInutNFe, mod and
        /// inutNFe are all read from Xml itself.
        /// </summary>
        private DataGuardaXml ValidateGuardaXmlInutilizacao(GuardaXml guardaXml)
        {
            string conteudoTag = utiltransfomadores.GetConteudoTag(guardaXml.Xml, tagretInutNfe);
            if (string.IsNullOrWhiteSpace(conteudoTag))
            {
                throw new RetornoPadraoException(msgErros.RetornaErro(CodErro.ProcessamentoFalha, new[] { "Falta tag retInutNFe no xml" }));
            }
            if (utiltransfomadores.GetConteudoTag(guardaXml.Xml, tagMod) != "65")
            {
                throw new RetornoPadraoException(msgErros.RetornaErro(CodErro.ProcessamentoFalha, new[] { XmlPayloadInvalido }));
            }
            string conteudoTag2 = utiltransfomadores.GetConteudoTag(conteudoTag, tagCStat);
            if (!CodigosIntegracao.LstCodigosIntegracaoSAPInutilizacao.Contains(conteudoTag2))
            {
                throw new RetornoPadraoException(msgErros.RetornaErro(CodErro.ProcessamentoFalha, new[] { "Tag cStat no xml inválida ou inexistente" }));
            }
            ValidateAssinatura(guardaXml.Xml);
            // The inutNFe tag is checked only after the status and signature, so a document
            // missing it fails late, with this message.
            if (string.IsNullOrWhiteSpace(utiltransfomadores.GetConteudoTag(guardaXml.Xml, "inutNFe")))
            {
                throw new RetornoPadraoException(msgErros.RetornaErro(CodErro.ProcessamentoFalha, new[] { "Falta tag inutNFe no xml" }));
            }
            // XmlRetornoCancelamento belongs to cancellation events; a non-blank value here
            // rejects the request.
            if (!string.IsNullOrWhiteSpace(guardaXml.XmlRetornoCancelamento))
            {
                throw new RetornoPadraoException(msgErros.RetornaErro(CodErro.ProcessamentoFalha, new[] { "XmlRetornoCancelamento não pode ser informado" }));
            }
            // No transformation is applied; the validated Xml is returned unchanged as the
            // distribution XML.
            return new DataGuardaXml
            {
                Cnpj = utiltransfomadores.GetConteudoTag(guardaXml.Xml, tagCnpj),
                XmlDistribuicao = guardaXml.Xml
            };
        }

        /// <summary>
        /// Marks issuers for refresh when the response's DataAlteracao is later than the instance's
        /// DataAlteracao. When the response has no DataAlteracao, AtualizaEmissores keeps its
        /// previous value.
        /// </summary>
        private void ValidateRetornoProcessamento(DadosNFCe dadosVenda)
        {
            if (retorno.DataAlteracao.HasValue)
            {
                // Both dates are formatted as yyyyMMddHHmmss and parsed to long, so the comparison
                // is to the second. Times that differ only in milliseconds compare equal and give
                // false.
                AtualizaEmissores = (long.Parse(DataAlteracao.Value.ToString("yyyyMMddHHmmss")) < long.Parse(retorno.DataAlteracao.Value.ToString("yyyyMMddHHmmss")));
            }
            if (AtualizaEmissores)
            {
                // RecarregarCnpj is set only on true and is never cleared here, so a value from an
                // earlier call can remain.
                RecarregarCnpj = dadosVenda.CNPJ;
            }
            try
            {
                // When an incomplete process is created, cStat becomes M0020 and the compressed
                // XML is dropped. UpdateSettingsContingencia receives the flag in both cases.
                bool processoIncompletoGerado = GenerateIncompleteProcess(dadosVenda, Produto.NFCe);
                if (processoIncompletoGerado)
                {
                    retorno.cStat = "M0020";
                    retorno.XmlCompactado = null;
                }
                UpdateSettingsContingencia(processoIncompletoGerado);
            }
            catch (Exception ex)
            {
                // Any failure in the try block, including one from UpdateSettingsContingencia, is
                // logged and replaced by a simulated M0020 response carrying the exception
                // message. The caller therefore gets a response instead of an exception.
                _logger.LogAsError(ex, "Não foi possível gerar Processo Incompleto", nameof(ValidateRetornoProcessamento));
                retorno = Simula_M0020(dadosVenda, ex.Message);
            }
        }

        /// <summary>
        /// Passes only when the issuer has both an IdTokenGov and a non-blank Token. Otherwise
        /// retorno is set to M0037 before the throw, so the field also reflects the failure.
        /// </summary>
        private void ValidateTokenGovernamental()
        {
            if (emissor.IdTokenGov.HasValue && !string.IsNullOrWhiteSpace(emissor.Token))
            {
                return;
            }
            retorno = new RetornoPadrao
            {
                cStat = "M0037",
                xMotivo = "O CSC está inativo para a Matriz deste CNPJ."
            };
            throw new RetornoPadraoException(retorno);
        }

        /// <summary>
        /// True when any stored record for this product and CNPJ has one of the four listed status
        /// codes and a non-null authorization JSON. Note that it queries without taking oLock.
        /// </summary>
        private bool Verifica_Existe_Nota_Autorizada_Online(string sCNPJ)
        {
            List<string> list = new List<string>
            {
                "100",
                "102",
                "135",
                "150"
            };
            RetornoAutorizacoes retornoAutorizacoes = _retornoBLL.GetRetornoAutorizacoes().Where(f => f.id_produto == idProdutoC && list.Contains(f.CodStatus) && f.jsonretornoAutorizacao != null && f.cnpj == sCNPJ).FirstOrDefault();
            return retornoAutorizacoes != null;
        }

        /// <summary>
        /// Returns null to mean there is no usable stored answer and the caller should process
        /// normally. Every non-null result goes through ComplementoRetorno. The whole lookup runs
        /// under oLock, so concurrent calls read and decide one at a time.
        /// </summary>
        private RetornoPadrao Verifica_Nota_Ja_Autorizada(Tipo_Processamento iTipo_Processamento, long inNF, int iserie, string sCNPJ, string xml_gerado = "")
        {
            RetornoAutorizacoes retornoAutorizacoes;
            RetornoPadrao retornoPadrao;
            lock (oLock)
            {
                // A record matches on number, series, product and CNPJ; when several records
                // match, only the first returned is considered.
                retornoAutorizacoes = _retornoBLL.GetRetornoAutorizacoes().Where(f => f.numeroNota == inNF && f.serie == iserie && f.id_produto == idProdutoC && f.cnpj == sCNPJ).FirstOrDefault();
                if (retornoAutorizacoes == null)
                {
                    return null;
                }
                // A record with no ProximaConsulta, unless authorized or cancelled, is treated as not
                // yet processed, so the caller contacts the authority again rather than trusting it.
                if (retornoAutorizacoes.ProximaConsulta.IsNullOrEmpty() && retornoAutorizacoes.situacao != Situacao_Nota.Autorizada.GetHashCode() && retornoAutorizacoes.situacao != Situacao_Nota.Cancelada.GetHashCode())
                {
                    return null;
                }
                retornoPadrao = null;
                // situacao is an integer compared with GetHashCode of Situacao_Nota members. An
                // authorized record is returned for every processing type, rebuilt from the query
                // JSON when present and otherwise passed on as null.
                if (retornoAutorizacoes.situacao == Situacao_Nota.Autorizada.GetHashCode())
                {
                    if (!retornoAutorizacoes.jsonretornoConsulta.IsNullOrEmpty())
                    {
                        retornoPadrao = JsonSerializer.Deserialize<RetornoPadrao>(_utilRetorno.DecodeFromZIP(retornoAutorizacoes.jsonretornoConsulta));
                    }
                    return ComplementoRetorno(retornoPadrao, retornoAutorizacoes);
                }
                if (iTipo_Processamento == Tipo_Processamento.processamento)
                {
                    // A rejected note is answered from its stored rejection only when the new
                    // XML's content between <emit> and </infNFe> equals the same slice of the
                    // stored, decompressed sent XML. An identical resubmission gets the old
                    // rejection; any change leaves retornoPadrao null.
                    if (retornoAutorizacoes.situacao == Situacao_Nota.NaoAutorizada.GetHashCode() && !retornoAutorizacoes.jsonretornoAutorizacao.IsNullOrEmpty() && !retornoAutorizacoes.xml_enviado.IsNullOrEmpty() && utiltransfomadores.RetornarConteudoEntre(xml_gerado, "<emit>", "</infNFe>") == utiltransfomadores.RetornarConteudoEntre(_utilRetorno.DecodeFromZIP(retornoAutorizacoes.xml_enviado), "<emit>", "</infNFe>"))
                    {
                        retornoPadrao = JsonSerializer.Deserialize<RetornoPadrao>(_utilRetorno.DecodeFromZIP(retornoAutorizacoes.jsonretornoAutorizacao));
                    }
                    // Each non-empty JSON overwrites the previous one, so the priority is query,
                    // then cancellation, then authorization. The result is then relabelled M0026.
                    // If all three are empty, it stays null and no code is set.
                    if (retornoAutorizacoes.situacao == Situacao_Nota.Cancelada.GetHashCode())
                    {
                        retornoPadrao = null;
                        if (!retornoAutorizacoes.jsonretornoAutorizacao.IsNullOrEmpty())
                        {
                            retornoPadrao = JsonSerializer.Deserialize<RetornoPadrao>(_utilRetorno.DecodeFromZIP(retornoAutorizacoes.jsonretornoAutorizacao));
                        }
                        if (!retornoAutorizacoes.jsonretornoCancelamento.IsNullOrEmpty())
                        {
                            retornoPadrao = JsonSerializer.Deserialize<RetornoPadrao>(_utilRetorno.DecodeFromZIP(retornoAutorizacoes.jsonretornoCancelamento));
                        }
                        if (!retornoAutorizacoes.jsonretornoConsulta.IsNullOrEmpty())
                        {
                            retornoPadrao = JsonSerializer.Deserialize<RetornoPadrao>(_utilRetorno.DecodeFromZIP(retornoAutorizacoes.jsonretornoConsulta));
                        }
                        if (retornoPadrao != null)
                        {
                            retornoPadrao.cStat = "M0026";
                            retornoPadrao.xMotivo = "Nota Cancelada.";
                        }
                    }
                    // Same overwrite order with inutilization added: query wins, then
                    // inutilization, cancellation, authorization; the result is relabelled M0025.
                    if (retornoAutorizacoes.situacao == Situacao_Nota.Inutilizada.GetHashCode())
                    {
                        retornoPadrao = null;
                        if (!retornoAutorizacoes.jsonretornoAutorizacao.IsNullOrEmpty())
                        {
                            retornoPadrao = JsonSerializer.Deserialize<RetornoPadrao>(_utilRetorno.DecodeFromZIP(retornoAutorizacoes.jsonretornoAutorizacao));
                        }
                        if (!retornoAutorizacoes.jsonretornoCancelamento.IsNullOrEmpty())
                        {
                            retornoPadrao = JsonSerializer.Deserialize<RetornoPadrao>(_utilRetorno.DecodeFromZIP(retornoAutorizacoes.jsonretornoCancelamento));
                        }
                        if (!retornoAutorizacoes.jsonretornoInutilizacao.IsNullOrEmpty())
                        {
                            retornoPadrao = JsonSerializer.Deserialize<RetornoPadrao>(_utilRetorno.DecodeFromZIP(retornoAutorizacoes.jsonretornoInutilizacao));
                        }
                        if (!retornoAutorizacoes.jsonretornoConsulta.IsNullOrEmpty())
                        {
                            retornoPadrao = JsonSerializer.Deserialize<RetornoPadrao>(_utilRetorno.DecodeFromZIP(retornoAutorizacoes.jsonretornoConsulta));
                        }
                        if (retornoPadrao != null)
                        {
                            retornoPadrao.cStat = "M0025";
                            retornoPadrao.xMotivo = "Nota Inutilizada.";
                        }
                    }
                    // Situations not handled above reach ComplementoRetorno with a null
                    // retornoPadrao.
                    return ComplementoRetorno(retornoPadrao, retornoAutorizacoes);
                }
                if (iTipo_Processamento == Tipo_Processamento.cancelamento)
                {
                    // For cancellation, the query JSON is preferred for cancelled or inutilized
                    // notes, falling back to the matching event JSON. Other situations get null.
                    // Status codes are not rewritten here.
                    if ((retornoAutorizacoes.situacao == Situacao_Nota.Cancelada.GetHashCode() || retornoAutorizacoes.situacao == Situacao_Nota.Inutilizada.GetHashCode()) && !retornoAutorizacoes.jsonretornoConsulta.IsNullOrEmpty())
                    {
                        retornoPadrao = JsonSerializer.Deserialize<RetornoPadrao>(_utilRetorno.DecodeFromZIP(retornoAutorizacoes.jsonretornoConsulta));
                    }
                    else if (retornoAutorizacoes.situacao == Situacao_Nota.Cancelada.GetHashCode() && !retornoAutorizacoes.jsonretornoCancelamento.IsNullOrEmpty())
                    {
                        retornoPadrao = JsonSerializer.Deserialize<RetornoPadrao>(_utilRetorno.DecodeFromZIP(retornoAutorizacoes.jsonretornoCancelamento));
                    }
                    else if (retornoAutorizacoes.situacao == Situacao_Nota.Inutilizada.GetHashCode() && !retornoAutorizacoes.jsonretornoInutilizacao.IsNullOrEmpty())
                    {
                        retornoPadrao = JsonSerializer.Deserialize<RetornoPadrao>(_utilRetorno.DecodeFromZIP(retornoAutorizacoes.jsonretornoInutilizacao));
                    }
                    return ComplementoRetorno(retornoPadrao, retornoAutorizacoes);
                }
                if (iTipo_Processamento == Tipo_Processamento.inutilizacao)
                {
                    // For inutilization, the query JSON is preferred for rejected, cancelled or
                    // inutilized notes. Otherwise the situation's own JSON is used: inutilization,
                    // authorization or cancellation.
                    if ((retornoAutorizacoes.situacao == Situacao_Nota.NaoAutorizada.GetHashCode() || retornoAutorizacoes.situacao == Situacao_Nota.Cancelada.GetHashCode() || retornoAutorizacoes.situacao == Situacao_Nota.Inutilizada.GetHashCode()) && !retornoAutorizacoes.jsonretornoConsulta.IsNullOrEmpty())
                    {
                        retornoPadrao = JsonSerializer.Deserialize<RetornoPadrao>(_utilRetorno.DecodeFromZIP(retornoAutorizacoes.jsonretornoConsulta));
                    }
                    else if (retornoAutorizacoes.situacao == Situacao_Nota.Inutilizada.GetHashCode() && !retornoAutorizacoes.jsonretornoInutilizacao.IsNullOrEmpty())
                    {
                        retornoPadrao = JsonSerializer.Deserialize<RetornoPadrao>(_utilRetorno.DecodeFromZIP(retornoAutorizacoes.jsonretornoInutilizacao));
                    }
                    else if (retornoAutorizacoes.situacao == Situacao_Nota.NaoAutorizada.GetHashCode() && !retornoAutorizacoes.jsonretornoAutorizacao.IsNullOrEmpty())
                    {
                        retornoPadrao = JsonSerializer.Deserialize<RetornoPadrao>(_utilRetorno.DecodeFromZIP(retornoAutorizacoes.jsonretornoAutorizacao));
                    }
                    else if (retornoAutorizacoes.situacao == Situacao_Nota.Cancelada.GetHashCode() && !retornoAutorizacoes.jsonretornoCancelamento.IsNullOrEmpty())
                    {
                        retornoPadrao = JsonSerializer.Deserialize<RetornoPadrao>(_utilRetorno.DecodeFromZIP(retornoAutorizacoes.jsonretornoCancelamento));
                    }
                    return ComplementoRetorno(retornoPadrao, retornoAutorizacoes);
                }
                // All other processing types can reuse only the stored query JSON; without it the
                // caller must query again.
                if (retornoAutorizacoes.jsonretornoConsulta.IsNullOrEmpty())
                {
                    return null;
                }
                retornoPadrao = JsonSerializer.Deserialize<RetornoPadrao>(_utilRetorno.DecodeFromZIP(retornoAutorizacoes.jsonretornoConsulta));
                if (retornoAutorizacoes.situacao == Situacao_Nota.Cancelada.GetHashCode() || retornoAutorizacoes.situacao == Situacao_Nota.Inutilizada.GetHashCode())
                {
                    return ComplementoRetorno(retornoPadrao, retornoAutorizacoes);
                }
                // A pending record's stored query is reused only while its next scheduled query
                // time is still in the future, measured in local time.
                if (!retornoAutorizacoes.ProximaConsulta.IsNullOrEmpty() && retornoAutorizacoes.ProximaConsulta.Value > DateTime.Now)
                {
                    return ComplementoRetorno(retornoPadrao, retornoAutorizacoes);
                }
                if (retornoAutorizacoes.situacao == Situacao_Nota.NaoAutorizada.GetHashCode())
                {
                    // 2160 minutes is 36 hours. A rejected note is reused when its request is
                    // older than that and it was altered today, compared by calendar day. For
                    // example, requested 40 hours ago and altered this morning means reuse;
                    // requested 20 hours ago falls through to null.
                    DateTime d = DateTime.Now.AddMinutes(-2160.0);
                    if (retornoAutorizacoes.data_solicitacao < d && retornoAutorizacoes.data_alteracao.ToString("yyyyMMdd") == DateTime.Today.ToString("yyyyMMdd"))
                    {
                        return ComplementoRetorno(retornoPadrao, retornoAutorizacoes);
                    }
                }
            }
            // Reached when no reuse rule applies, telling the caller to query or process again.
            return null;
        }

        /// <summary>
        /// Skipped on reprocessing. Otherwise it throws when contingency data for the same CNPJ,
        /// number and series is still pending, which blocks a second emission of that note. The
        /// notice is appended to xMotivo with no separator.
        /// </summary>
        private void VerifyIfThereIsAPendingContingency(bool reprocessamento, DadosNFCe dadosVenda)
        {
            if (reprocessamento)
            {
                return;
            }
            RetornoPadrao retornoPadrao = RetornaDadosContingenciaSeEstiverPendente(dadosVenda.CNPJ, dadosVenda.nNF.ToString(), dadosVenda.serie.ToString(), dadosVenda.GeraDanfe, dadosVenda.DevolveXml, dadosVenda.tpDanfe, dadosVenda.GeraDanfe56mm, dadosVenda.impDestConsumidor, dadosVenda.ExtensaoDanfe);
            if (retornoPadrao == null)
            {
                return;
            }
            retornoPadrao.xMotivo += "Contingência Pendente no Fiscal Flow Client";
            throw new RetornoPadraoException(retornoPadrao);
        }

        private void VerifyKeyAndModel(string xmlCancelamento, string keyNfeCancelamento)
        {
            // The event's chNFe must equal the key taken from the response, and this check runs
            // before the model check.
            if (utiltransfomadores.GetConteudoTag(xmlCancelamento, tagChNfe) != keyNfeCancelamento)
            {
                throw new RetornoPadraoException(msgErros.RetornaErro(CodErro.ProcessamentoFalha, new[] { "Chave de Cancelamento e resposta devem ser iguais" }));
            }
            if (_utilRetorno.GetModeloByChave(keyNfeCancelamento) != "65")
            {
                throw new RetornoPadraoException(msgErros.RetornaErro(CodErro.ProcessamentoFalha, new[] { XmlPayloadInvalido }));
            }
        }

        /// <summary>
        /// Returns its argument unchanged, 30 by default. It is virtual so derived classes can
        /// supply a different default.
        /// </summary>
        protected virtual int GetTimeOutDefault(int timeOutdefault = 30)
        {
            return timeOutdefault;
        }
    }
}
