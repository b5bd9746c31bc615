/*
 * Stores NFC-e notes for contingency, records notes whose processing did not finish, sends the
 * authorization request, and validates or adjusts inputs and settings. SalvarNotaParaContingencia
 * and SaveContingencia both fill the shared retorno field, save an autorizacoesPendentes record
 * when the note is accepted, produce DANFE and XML output, and pass data on when
 * emissor.Endereco_API_SAP is set. SaveContingencia delivers its result by throwing
 * RetornoPadraoException, and the validators report failures the same way with retorno set.
 * SetNextNotesInContingencia and SetDesvioConsumoIndevido only change the shared config object;
 * UpdateSettingsContingencia calls them and then saves config through UpdateConfiguracoesDTO.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.Json;
using System.Threading.Tasks;
using Beltaro.MIDe.Client.Core.BLL.BO;
using Beltaro.MIDe.Client.Core.BLL.Common;
using Beltaro.MIDe.Client.Core.BLL.Contingencia;
using Beltaro.MIDe.Client.Core.BLL.Fakes;
using Beltaro.MIDe.Client.Core.BLL.Models;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.Common;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.MIDe.Client.Core.Common.Models;
using Beltaro.MIDe.Client.Core.Common.External.Model;
using Beltaro.MIDe.Client.Core.DAL;
using InfrastructureUtil = Beltaro.MIDe.Client.Core.BLL.Infrastructure.InfrastructureUtil;

namespace Beltaro.MIDe.Client.Core.BLL.Produtos {
    public partial class NFCe : AbstractProduto, IOperacoes, ICancela, IConsulta, IInutiliza, ICancelaXml, IConsultaXml, IInutilizaXml, IManifesta, IManifestaXml, IRecebeNF {
        #region Métodos de Instância

        /// <summary>
        /// Gera e salva nota que exporta contingencia
        /// </summary>
        private RetornoPadrao SalvarNotaParaContingencia(DadosXml dadosXml, Core.Models.InfoContingencia info) {
            // Start time for the audit log below, which measures how long reading and transforming
            // the XML took.
            var dhInicio = DateTime.Now;

            try {
                string xml = dadosXml.xml;
                string emit = utiltransfomadores.GetConteudoTag(xml, "emit");
                string ide = utiltransfomadores.GetConteudoTag(xml, "ide");
                string cnpj = utiltransfomadores.GetConteudoTag(emit, tagCnpj); //pode ser cnpj/cpf, como qq o sat validará
                string nNF = utiltransfomadores.GetConteudoTag(ide, "nNF");
                string serie = utiltransfomadores.GetConteudoTag(ide, "serie");
                // The version attribute is read from the whole document and decides which DANFE
                // URL and QR code settings SelecionaURLDanfe picks.
                var versao = utiltransfomadores.GetConteudoAtributoRecursivo(xml, tagVersao);

                //preenche variaveis em branco para compatibilidade ao gerar danfe
                if (emitente == null) {
                    // The emitter is looked up only when the shared emitente field is still null;
                    // an emitter that is already set is reused as is.
                    if (ObjectExtension.ExistsProperty(dadosXml.xml, tagCnpj)) {
                        var cnpjEmitente = ObjectExtension.GetPropertyValue(dadosXml.xml, tagCnpj).ToString();
                        emitente = _emitBLL.GetEmitByCNPJ(cnpjEmitente);
                    }
                }

                // Must run before the transformation and GetUrlDanfe, which read the UrlDanfe,
                // VersaoQRCode and UrlDanfeConsulta values of _utilRetorno.
                _utilRetorno.SelecionaURLDanfe(versao, emissor);
                XmlSefaz sefaz = new XmlSefaz(emissor.Ambiente.ToString());

                string xJust = utiltransfomadores.GetConteudoTag(xml, "xJust");
                // The Id attribute carries the key behind an "NFe" prefix, so removing the prefix
                // leaves the bare key.
                string chNFe = utiltransfomadores.GetConteudoAtributoRecursivo(xml, "Id").Replace("NFe", "");

                //não atualiza se ja vier devidamente preenchido
                if (xJust.IsNullOrEmpty()) {
                    // An empty xJust means the XML is not yet in contingency form, so a
                    // justification is chosen by info.ForcadoOffLine and the key and XML are
                    // rebuilt. A filled xJust is taken as already converted, and the key and XML
                    // are kept as received.
                    xJust = info.ForcadoOffLine ? "NFC-e emitida em contingencia por falha tecnica" : "NFC-e emitida em contingencia automatica por falha tecnica";

                    //gera chave de acesso com dados retornados pelo sat
                    chNFe = sefaz.GetChaveAcessoMid(chNFe, false);

                    // The new key is computed first because the transformation writes it into the
                    // XML along with the justification and QR code data.
                    xml = sefaz.TransformarAutorizacaoEmContingencia(xml, chNFe, _utilRetorno.VersaoQRCode, xJust,
                        false, _utilRetorno.UrlDanfe, emissor.IdTokenGov.Value, emissor.Token, _utilRetorno.UrlDanfeConsulta);
                }

                if (InfrastructureUtil.Gera_Log_Auditoria()) {
                    _logger.LogAsInformation("Tempo Geração XML " + proxyutil.Tempo_Processamento(dhInicio), xml);
                }

                // verifica se nota pode ser emitida em contingencia
                RetornoPadrao retornoValidacaoContingencia = null;

                // The series is read again from the possibly transformed XML, not taken from the
                // ide block read at the start.
                string serieContigencia = utiltransfomadores.GetConteudoTag(xml, "serie");
                var contigenciaRules = new ContingenciaRules(emissor, _db);
                // A non-null result means the rules refuse the contingency emission; null means it
                // may go ahead.
                retornoValidacaoContingencia = contigenciaRules.PermiteEmitirNota(ContingenciaRules.TipoEmissao.Offline, serieContigencia, xml);

                // A refusal becomes the result. No pending record is saved, but zipping, DANFE
                // generation, the data handoff and file saving below still run with the refusal.
                if (retornoValidacaoContingencia != null) {
                    retorno = retornoValidacaoContingencia;
                }
                else {
                    //Geração XML
                    string digestValue = utiltransfomadores.GetConteudoTag(xml, "DigestValue");

                    // The DigestValue already present in the signature is reused; only an unsigned
                    // XML has it computed over infNFe.
                    if (digestValue.IsNullOrEmpty()) {
                        digestValue = utiltransfomadores.GetDigestValue(xml, "infNFe");
                    }

                    // Starts from the NotaIncluidaParaContingencia message and then overwrites the
                    // key, the dhCont time, the justification and the DANFE URL.
                    retorno = msgErros.RetornaErro(CodErro.NotaIncluidaParaContingencia);
                    retorno.chNFe = chNFe;
                    retorno.dhRetorno = utiltransfomadores.GetConteudoTag(xml, "dhCont");
                    retorno.xMotivo = xJust;
                    retorno.xUrlDanfe = sefaz.GetUrlDanfe(xml, emissor.IdTokenGov.Value, emissor.Token,
                        _utilRetorno.UrlDanfe, _utilRetorno.VersaoQRCode, digestValue);

                    // Parsing removes leading zeros, so serie "001" becomes "1" and nNF "000123"
                    // becomes "123". Non-numeric text throws FormatException, which the outer
                    // catch logs and rethrows.
                    var identificacaoNota = new { emitente.Id_emit, serie = int.Parse(serie).ToString(), nNF = long.Parse(nNF).ToString() };

                    var servico = new CancelamentoPorSubstituicao(xml, _db, _logger);
                    // The success message is logged only when the update reports that it changed a
                    // note.
                    if (servico.AtualizaNotaProcessoIncompletoComInformacoesDaSubstituicao(emitente.Id_emit)) {
                        var parametros = JsonSerializer.Serialize(identificacaoNota, new JsonSerializerOptions { IgnoreNullValues = true });
                        _logger.LogAsInformation($"Nota em processo incompleto atualizada com sucesso ({parametros})", xml);
                    }
                }

                // Both flags are compared with true, so null counts as false. A zip failure is
                // swallowed and leaves XmlCompactado without a new value, which the handoff code
                // below allows for.
                if (dadosXml.GeraDanfe == true || dadosXml.DevolveXml == true) {
                    try {
                        retorno.XmlCompactado = _utilRetorno.EncodeToZIP(xml);
                    }
                    catch {
                        // ignored
                    }
                }

                //Inicio Salva Exportação Contingencia

                configuracoes dConfig = _configuracoesBLL.GetConfiguracoesDTO();

                // The DANFE is generated from retorno, whichever result it now holds.
                _utilRetorno.Gera_Danfe(retorno, dadosXml.GeraDanfe, dadosXml.GeraDanfe56mm, dadosXml.tpDanfe,
                    dadosXml.impDestConsumidor, dadosXml.ExtensaoDanfe);

                // Only the summary fields are copied, so the JSON stored with the pending record
                // leaves out the zipped XML and any DANFE content placed on retorno.
                RetornoPadrao retornoAutorizacoesPendentes = new RetornoPadrao {
                    chNFe = retorno.chNFe,
                    cStat = retorno.cStat,
                    dhRetorno = retorno.dhRetorno,
                    ID = retorno.ID,
                    nProt = retorno.nProt,
                    xMotivo = retorno.xMotivo,
                    xUrlDanfe = retorno.xUrlDanfe,
                };

                // A pending record is saved only when the contingency rules gave no refusal.
                if (retornoValidacaoContingencia == null) {
                    var autorizacoesPendentes = new autorizacoesPendentes {
                        data = DateTime.Now,
                        dataLimite = DateTime.Now.AddHours(-2),
                        numeroNota = long.Parse(nNF).ToString(),
                        serie = serie,
                        xml = xml,
                        retorno = JsonSerializer.Serialize(retornoAutorizacoesPendentes, typeof(RetornoPadrao),
                            new JsonSerializerOptions { IgnoreNullValues = true }),
                        Lx_status = (int)StatusContingencia.Pendente,
                        Id_produto = 2,
                        Id_emit = emitente.Id_emit
                    };

                    if (!emissor.Endereco_API_SAP.IsNullOrEmpty()) {
                        // The next query is scheduled one minute past the configured interval. For
                        // example, a Tempo_Nova_Consulta of 5 puts it 6 minutes from now.
                        autorizacoesPendentes.DataProximaConsulta = DateTime.Now.AddMinutes(emissor.Tempo_Nova_Consulta + 1);
                        autorizacoesPendentes.StatusSincronizacaoSAP = (int)StatusSincronizacaoSAP.NaoEnviado;
                    }

                    _autorizacoesDAL.Save(autorizacoesPendentes);
                }

                // This runs whether the note was accepted or refused, so cStat and xMotivo below
                // may be those of a refusal.
                if (!emissor.Endereco_API_SAP.IsNullOrEmpty()) {
                    // XmlCompactado is filled only when GeraDanfe or DevolveXml is true, and a zip
                    // failure there is swallowed, so when it holds no value the plain XML is used.
                    var xmlContingencia = string.IsNullOrEmpty(retorno.XmlCompactado) ? xml : _utilRetorno.DecodeFromZIP(retorno.XmlCompactado);
                    string versaoNota = utiltransfomadores.GetConteudoAtributoRecursivo(xmlContingencia, tagVersao);
                    // Wraps the note in an nfeProc element: the opening tag, the NFe itself, then
                    // a protNFe block with the key from the infNFe Id, dhRetorno, cStat and
                    // xMotivo, and the closing tag. The whole document is zipped again before
                    // handoff.
                    string informacoesProtocolo = $@"<nfeProc versao=""{versaoNota}"" xmlns=""http://www.portalfiscal.inf.br/nfe"">";
                    string informacoesConfirmacaoRetornoWs = $@"<protNFe versao=""{versaoNota}"" xmlns=""http://www.portalfiscal.inf.br/nfe""><infProt><verAplic>Beltaro MID-e</verAplic><chNFe>{utiltransfomadores.GetConteudoAtributoRecursivo(utiltransfomadores.GetConteudoTag(xmlContingencia, "infNFe"), "Id").Replace("NFe", "")}</chNFe><dhRecbto>{retorno.dhRetorno}</dhRecbto><cStat>{retorno.cStat}</cStat><xMotivo>{retorno.xMotivo}</xMotivo></infProt></protNFe>";
                    xmlContingencia = _utilRetorno.EncodeToZIP(informacoesProtocolo + xmlContingencia + informacoesConfirmacaoRetornoWs + "</nfeProc>");

                    // GravarNovoRegistro and ForcarAtualizacao are both set, and the result code
                    // travels in CodStatusSefaz.
                    DataNota dataNota = new DataNota {
                        GravarNovoRegistro = true,
                        ForcarAtualizacao = true,
                        Xml = xmlContingencia,
                        TipoIntegracao = dConfig.TipoIntegracao,
                        TipoProcessamento = (int)Tipo_Processamento.Venda,
                        EnderecoApiSap = emissor.Endereco_API_SAP,
                        IdProduto = idProdutoC,
                        CodStatusSefaz = retorno.cStat
                    };

                    TransferDataToRepositoryResolve transferDataToRepository = new TransferDataToRepositoryResolve(_db, _logger);
                    transferDataToRepository.TryTransferXmlToSAPRepository(dataNota);
                }

                // The configured DANFE and XML folders are passed only when
                // Permite_Salvar_XML_Danfe is 1; otherwise empty paths are passed.
                _utilRetorno.Salva_Danfe_XML(retorno, dadosXml.DevolveXml,
                    dConfig.Permite_Salvar_XML_Danfe == 1 ? dConfig.PathDanfe : "",
                    dConfig.Permite_Salvar_XML_Danfe == 1 ? dConfig.PathXML : "",
                    dadosXml.ExtensaoDanfe);
                //Fim Salva Exportação Contingencia

                return retorno;
            }
            catch (Exception e) {
                // The error is logged and rethrown with throw, so callers keep the original stack
                // trace.
                _logger.LogAsError(e, "Erro inesperado", "SalvarNotaParaContingencia");
                throw;
            }
        }

        /// <summary>
        /// Records a note already in contingency form and produces its outputs. Every path that
        /// reaches the end throws RetornoPadraoException carrying retorno, so callers receive the
        /// contingency result as that exception.
        /// </summary>
        private void SaveContingencia(XmlSefaz sefaz, DadosNFCe dadosVenda, string xml, string diretorioDanfe, string diretorioXml, 
            TipoContingenciaClient tipoContingenciaClient, string xmlTime = null) {
            // The digest is always computed over infNFe here, not read from an existing signature.
            string digestValue = utiltransfomadores.GetDigestValue(xml, "infNFe");

            retorno = msgErros.RetornaErro(CodErro.NotaIncluidaParaContingencia);
            retorno.chNFe = utiltransfomadores.GetConteudoAtributo(utiltransfomadores.GetConteudoTag(xml, "infNFe"), "Id").Replace("NFe", "");
            retorno.dhRetorno = utiltransfomadores.GetConteudoTag(xml, "dhCont");
            retorno.xMotivo = utiltransfomadores.GetConteudoTag(xml, "xJust");
            retorno.xUrlDanfe = sefaz.GetUrlDanfe(xml, emissor.IdTokenGov.Value, emissor.Token, _utilRetorno.UrlDanfe, _utilRetorno.VersaoQRCode, digestValue);
            // xmlTime is stored unchanged and is null when the caller gives none.
            retorno.TimeXml = xmlTime;

            // Runs before the pending record is built, so retorno already carries any zipped XML
            // when it is serialized below.
            SetXmlInReturn(dadosVenda, xml);

            // Unlike SalvarNotaParaContingencia, this serializes the whole retorno object, not a
            // copy of selected fields, and it also stores the consumer's e-mail.
            var autorizacoesPendentes = new autorizacoesPendentes {
                data = DateTime.Now,
                dataLimite = DateTime.Now.AddHours(-2),
                numeroNota = dadosVenda.nNF.ToString(),
                serie = dadosVenda.serie.ToString(),
                xml = xml,
                retorno = JsonSerializer.Serialize(retorno, typeof(RetornoPadrao), new JsonSerializerOptions { IgnoreNullValues = true }),
                Lx_status = (int)StatusContingencia.Pendente,
                Id_produto = 2,
                Id_emit = emitente.Id_emit,
                EmailNfce = dadosVenda.email
            };

            // IsNullOrWhiteSpace treats a blank address as unset; the other checks in this class
            // use IsNullOrEmpty.
            if (!string.IsNullOrWhiteSpace(emissor.Endereco_API_SAP))
            {
                autorizacoesPendentes.DataProximaConsulta = DateTime.Now.AddMinutes(emissor.Tempo_Nova_Consulta + 1);
                autorizacoesPendentes.StatusSincronizacaoSAP = (int)StatusSincronizacaoSAP.NaoEnviado;
            }

            _autorizacoesDAL.Save(autorizacoesPendentes);

            // The DANFE is generated only when GerarDanfe allows it, while the DANFE and XML save
            // below always runs.
            if (GerarDanfe(dadosVenda))
            {
                _utilRetorno.Gera_Danfe(retorno, dadosVenda.GeraDanfe, dadosVenda.GeraDanfe56mm, dadosVenda.tpDanfe, dadosVenda.impDestConsumidor, dadosVenda.ExtensaoDanfe, emitente.Logo_Imagem, emissor);
            }

            _utilRetorno.Salva_Danfe_XML(retorno, dadosVenda.DevolveXml, diretorioDanfe, diretorioXml, dadosVenda.ExtensaoDanfe);

            GeneratesSapIntegration(sefaz, xml, false);

            // For DesligaFsda the contingency start flag and the count of emitted notes are reset
            // and saved at once, without waiting for UpdateSettingsContingencia.
            if (tipoContingenciaClient == TipoContingenciaClient.DesligaFsda) {
                config.Iniciar_Contingencia = 0;
                config.Qtde_Contingencia_Emitida = 0;
                _configuracoesBLL.UpdateConfiguracoesDTO(config);
            }

            // Used only as data for the log line below.
            var identificacaoNota = new { emitente.Id_emit, serie = dadosVenda.serie.ToString(), nNF = dadosVenda.nNF.ToString() };

            var servico = new CancelamentoPorSubstituicao(xml, _db, _logger);
            if (servico.AtualizaNotaProcessoIncompletoComInformacoesDaSubstituicao(emitente.Id_emit))
            {
                _logger.LogAsInformation("Nota em processo incompleto atualizada com sucesso", identificacaoNota);
            }

            throw new Exceptions.RetornoPadraoException(retorno);
        }

        private void SaveIncompleteProcess(DadosNFCe dadosVenda, string xml) {
            int lx_status = (int)StatusNotaProcessoIncompleto.Pendente;

            // A next query time of 5 minutes from now is set. The sync status depends on whether
            // emissor.Endereco_API_SAP is set, and an empty xml is stored as null instead of being
            // zipped.
            notaProcessoIncompleto notaProcessoIncompleto = new notaProcessoIncompleto {
                data = DateTime.Now,
                id_produto = idProdutoC,
                lx_status_nota = lx_status,
                numeroNota = dadosVenda.nNF.ToString(),
                serie = dadosVenda.serie.ToString(),
                id_emit = emitente.Id_emit,
                tpAmb = emissor.Ambiente,
                StatusSincronizacaoSAP = !emissor.Endereco_API_SAP.IsNullOrEmpty() ? (int)StatusSincronizacaoSAP.NaoEnviado : (int) StatusSincronizacaoSAP.NaoNecessitaEnviar,
                DataProximaConsulta = DateTime.Now.AddMinutes(5),
                xmlEnviado = !string.IsNullOrEmpty(xml) ? _utilRetorno.EncodeToZIP(xml) :null
            };

            _processoIncompletoBLL.SalvarNotaProcessoIncompleto(notaProcessoIncompleto);

            _logger.LogAsInformation($"Nota Incluída para o processo incompleto - Cnpj: {dadosVenda.CNPJ} - Série: {dadosVenda.serie} - Nota: {dadosVenda.nNF} - Emissão: {dadosVenda.dhEmi}");
        }

        private async Task SearchAuthenticationDataAsync(string baseAdress) {
            var authenticateToken = _cacheInMemory.GetCache<IDictionary<string, string>>("AuthenticateToken");

            // The remote lookup runs only when the cache has no AuthenticateToken entry.
            if (authenticateToken != null) return;

            var utilPlusTigner = new UtilCommon(_db, _httpClientEvo);
            await utilPlusTigner.SearchAuthenticationDataAsync(baseAdress);

        }

        private async Task<RetornoPadrao> SendAuthorizationAsync(DadosNFCe dadosVenda) {
            // When the environment variable named by RetornoPadraoFakeCode holds a value, a
            // fabricated result is returned and no request is sent.
            string fakeCode = Environment.GetEnvironmentVariable(RetornoPadraoFakeCode);
            if (!string.IsNullOrEmpty(fakeCode)) {
                return RetornoPadraoFake.Create(dadosVenda, fakeCode, environment);
            }

            // The stopwatch covers the authentication lookup, the POST and the deserialization,
            // and its elapsed time ends up in TimeCommunication.
            var broadcastTime = new System.Diagnostics.Stopwatch();
            broadcastTime.Start();

            await SearchAuthenticationDataAsync(_dadosAutorizacao.sURL_Autorizacao);

            CheckIfItIsAnExceptionTest(true);

            // The timeout comes from GetTimeOutDefault applied to the emitter's communication
            // timeout, which is given 30 as its argument.
            var httpClientData = new HttpClientData {
                Api = "api/NFCWebApi/EnviaNFCeJsonCompactado",
                TimeOutSeconds = GetTimeOutDefault(emissor.GetTimeOutComunicacao(30)),
                Compact = true,
                JsonMediaType = "application/x-www-form-urlencoded",
                FullUrl = _dadosAutorizacao.sURL_Autorizacao
            };

            var jsonRetorno = await _httpClientEvo.PostAsync(httpClientData, dadosVenda);

            CheckIfItIsAnExceptionTest(false);

            // The response body is expected to be a RetornoPadrao serialized as JSON.
            var retornoPadrao = (RetornoPadrao)JsonSerializer.Deserialize(jsonRetorno, typeof(RetornoPadrao));
            retornoPadrao.TimeCommunication = broadcastTime.Elapsed.Duration().ToString();

            return retornoPadrao;
        }

        private bool SetDefineDecision(Dictionary<Func<bool>, bool> decisions, bool defaultReturn) {
            // Returns the value of the first entry, in the dictionary's enumeration order, whose
            // condition passes DefineDecision. If no entry passes, or the dictionary is empty,
            // defaultReturn is returned.
            foreach (KeyValuePair<Func<bool>, bool> decision in decisions) {
                if (DefineDecision(decision.Key))
                    return decision.Value;
            }

            return defaultReturn;
        }

        private void SetDesvioConsumoIndevido() {
            // Runs only when the last result flagged undue consumption. Only the start of the
            // block is stored in config; the end is computed just for the log. For example, a
            // block of 10 minutes starting at 14:00 logs 14:10.
            if (!retorno.DesvioConsumoIndevido)
                return;

            config.BloqueioConsumoIndevido = DateTime.Now;
            var fimBloqueio = DateTime.Now.AddMinutes(emissor.Tempo_Bloqueio_Consumo_Indevido);
            _logger.LogAsInformation("Bloqueado por Consumo Indevido até " + fimBloqueio.ToString("dd/MM/yyyy HH:mm:ss"));
        }

        private void SetNextNotesInContingencia() {
            // Only config in memory is changed; UpdateSettingsContingencia saves it afterwards.
            config.Iniciar_Contingencia = (byte)ConfiguracoesClient.Iniciar_ContingenciaCliente.SefazIndisponivel;
            config.Qtde_Contingencia_Emitida = 0;
        }

        private void SetNFCe(string ipAdress, ILoggerAdapter loggerDelegate) {

            // Each business and data object is built over the same _db. _logger is assigned before
            // GerenciadorSAT is created because it receives _logger, and _ipAdress is assigned
            // before GetNFCeIntegrador reads it.
            _configuracoesBLL = new configuracoesBLL(_db);
            _requisicaoBLL = new requisicaoIntegradorBLL(_db);
            _retornoBLL = new RetornoAutorizacoesBLL(_db);
            _notasBLL = new notassolicitadasBLL(_db);
            _autorizacoesBLL = new autorizacoesPendentesBLL(_db);
            _processoIncompletoBLL = new notaProcessoIncompletoBLL(_db);
            _modeloSATBLL = new modeloSATBLL(_db);
            _jsonDAL = new jsonDAL(_db);
            _autorizacoesDAL = new autorizacoesPendentesDAL(_db);
            _ipAdress = ipAdress;
            _logger = loggerDelegate;
            _gerenciadorSAT = new BLL.Classes.GerenciadorSAT(_db, _logger);
            _NFCeIntegrador = GetNFCeIntegrador(_ipAdress);
            DefineEnvironment();
        }

        private void SetXmlInReturn(DadosNFCe dadosVenda, string xml) {
            bool setXmlInReturn = false;

            // The return inside try still runs the finally block, so the XML is zipped when
            // DevolveXml is true or when GerarDanfe allows it. If GerarDanfe throws, the flag
            // stays false and nothing is zipped.
            try {
                if (dadosVenda.DevolveXml == true) {
                    setXmlInReturn = true;
                    return;
                }

                setXmlInReturn = GerarDanfe(dadosVenda);
            }
            finally {
                if (setXmlInReturn) {
                    retorno.XmlCompactado = _utilRetorno.EncodeToZIP(xml);
                }
            }
        }

        /// <summary>
        /// Simula resultado de M0020 Processamento pendente
        /// </summary>
        private RetornoPadrao Simula_M0020(DadosNFCe dadosVenda, string sMensagem_Erro) {
            // Forwards to the detailed overload, casting tpEmis and tpAmb to int.
            return Simula_M0020(dadosVenda.dhEmi, dadosVenda.nNF, dadosVenda.serie, (int)dadosVenda.tpEmis, (int)dadosVenda.tpAmb, sMensagem_Erro, dadosVenda.CNPJ);
        }

        /// <summary>
        /// Simula resultado de M0020 Processamento pendente
        /// </summary>
        private RetornoPadrao Simula_M0020(string dhEmi, long iNF, int iSerie, int itpEmis, int itpAmb, string sMensagem_Erro, string CNPJ = "") {
            XmlSefaz xmlSefaz = new XmlSefaz(itpAmb.ToString());

            retorno = new RetornoPadrao {
                cStat = "M0020",
                xMotivo = "O processo de autorização não conseguiu obter retorno. Faça uma consulta da nota para decidir a ação a ser tomada."
            };

            // A blank CNPJ falls back to the emitter's CnpjCpf. Without an emitter, the CNPJ stays
            // null and UF stays at "AN".
            if (string.IsNullOrWhiteSpace(CNPJ))
                CNPJ = emissor?.CnpjCpf;

            string UF = "AN";
            if (emissor != null)
                UF = emissor.UF;

            // A key already stored on notaProcessamento is preferred; otherwise a key is computed
            // from the emission data.
            if (notaProcessamento != null && !notaProcessamento.chaveNFCe.IsNullOrEmpty()) {
                retorno.chNFe = notaProcessamento.chaveNFCe;
            }
            else {
                retorno.chNFe = xmlSefaz.GetChaveNFe(dhEmi, iSerie.ToString(), iNF.ToString(), itpEmis.ToString(), UF, CNPJ);
            }

            _logger.LogAsInformation(retorno.xMotivo + " " + sMensagem_Erro);

            // xMotivo is limited to its first 200 characters.
            if (retorno.xMotivo.Length > 200)
                retorno.xMotivo = retorno.xMotivo.Substring(0, 200 - 0);

            //libera solicitação aberta
            if (notaProcessamento != null)
                Libera_Nota_Solicitada(retorno.chNFe, retorno.xMotivo);

            if (notaProcessamento != null)
                retorno.dhRetorno = notaProcessamento.data_finalizacao.Value.ToString("yyyy-MM-ddTHH:mm:sszzz");
            else
                retorno.dhRetorno = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");

            return retorno;
        }

        private void UpdateSettingsContingencia(bool failInProcessamento) {
            if (failInProcessamento) {
                SetNextNotesInContingencia();
            }

            // Central_Contingencia is compared with true, so null switches offline mode off. A
            // cStat of M9999 then forces offline mode on regardless.
            config.modoOffline = (byte)(retorno.Central_Contingencia == true ? ConfiguracoesClient.modoOfflineCliente.Ativo : ConfiguracoesClient.modoOfflineCliente.Desativado);
            if (retorno.cStat == "M9999") {
                config.modoOffline = (byte)ConfiguracoesClient.modoOfflineCliente.Ativo;
            }

            // Must run before the save below, because SetDesvioConsumoIndevido changes config
            // without saving it.
            SetDesvioConsumoIndevido();

            _configuracoesBLL.UpdateConfiguracoesDTO(config);
        }

        private string ValidateAndTreatEmail(string email) {
            if (string.IsNullOrEmpty(email)) return email;

            email = email.Trim();
            if (email.Length > EmailLengthLimit) {
                retorno = msgErros.RetornaErro(CodErro.InformacaoInvalida, $"E-mail com mais de {EmailLengthLimit} caracteres ({email})");
                throw new BLL.Exceptions.RetornoPadraoException(retorno);
            }

            return email;
        }

        private void ValidateAssinatura(string xml) {
            // A Signature tag that is missing or has only whitespace content fails with
            // ProcessamentoFalha.
            if (String.IsNullOrWhiteSpace(utiltransfomadores.GetConteudoTag(xml, "Signature")))
                throw new Exceptions.RetornoPadraoException(msgErros.RetornaErro(CodErro.ProcessamentoFalha, "Falta tag Signature no xml"));
        }

        private void ValidateAuthorizationKey(XmlSefaz sefaz, DadosNFCe dadosVenda) {
            // Nothing is checked when no key is given, and an empty message from Valida_Chave_NFCe
            // means the key is valid.
            if (string.IsNullOrWhiteSpace(dadosVenda.chNFe))
                return;

            string sRetorno = sefaz.Valida_Chave_NFCe(dadosVenda, emissor.UF);

            if (string.IsNullOrWhiteSpace(sRetorno))
                return;

            retorno = msgErros.RetornaErro(CodErro.InformacaoInvalida, sRetorno);
            retorno.chNFe = dadosVenda.chNFe;

            throw new Exceptions.RetornoPadraoException(retorno);
        }

        private void ValidateCfeSatInformation(DadosNFCe dadosVenda, Produto produto, configuracoes config) {
            // The rest applies only to products other than NFCe. The config parameter hides the
            // config field inside this method.
            if (produto == Produto.NFCe)
                return;

            // A missing cash register number is logged with the elapsed processing time and thrown
            // as CaixaNaoInformado.
            if (dadosVenda.numeroCaixa.IsNullOrEmpty()) {
                retorno = msgErros.RetornaErro(CodErro.CaixaNaoInformado);
                _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dtInicio_Autorizacao), retorno);
                throw new Exceptions.RetornoPadraoException(retorno);
            }

            // A missing protocol is handled the same way, as ProtocoloNaoInformado.
            if (dadosVenda.Protocolo.IsNullOrEmpty()) {
                retorno = msgErros.RetornaErro(CodErro.ProtocoloNaoInformado);
                _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dtInicio_Autorizacao), retorno);
                throw new Exceptions.RetornoPadraoException(retorno);
            }

            // The protocol is queried unless the emitter is in homologation and a
            // MESMO_PROTOCOLO.txt file sits next to the running assembly.
            if (emissor.Ambiente_Homologacao == 0 || !File.Exists(string.Format(@"{0}\{1}.txt", Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "MESMO_PROTOCOLO"))) {
                var dadosConsulta = new DadosConsulta {
                    Protocolo = dadosVenda.Protocolo,
                    GeraDanfe = dadosVenda.GeraDanfe,
                    GeraDanfeHTML = dadosVenda.GeraDanfeHTML,
                    tpDanfe = dadosVenda.tpDanfe,
                    DevolveXml = dadosVenda.DevolveXml,
                    ExtensaoDanfe = dadosVenda.ExtensaoDanfe
                };

                retorno = _utilRetorno.Consulta_Protocolo(config, dadosConsulta, false, TipoSolicitacao.Venda, emissor, false, true);
                // Any non-null result from the protocol query is logged and thrown as the outcome,
                // which ends this sale request.
                if (retorno != null) {
                    _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dtInicio_Autorizacao), retorno);
                    throw new Exceptions.RetornoPadraoException(retorno);
                }
            }
        }

        private bool ValidateCodigoChaveInvalida(ref bool chaveInvalida, DadosEvento dadosCancelamento, string cnpj, long numeroNota, int serie) {
            // Acts only when cStat is in codigoChaveInvalida and the caller's flag is still true.
            if (!codigoChaveInvalida.Contains(retorno.cStat))
                return false;

            if (!chaveInvalida)
                return false;

            _logger.LogAsInformation("Erros de Cancelamento Tratados", retorno);

            // Clearing the ref flag means this handling runs at most once for each flag the caller
            // passes.
            chaveInvalida = false;

            // When the returned key equals the requested one, a general query by CNPJ, number and
            // series replaces retorno. A different key skips the query.
            if (!retorno.chNFe.IsNullOrEmpty() && retorno.chNFe == dadosCancelamento.chNFe) {
                var dadosConsulta = new DadosConsulta {
                    CNPJ = cnpj,
                    nNF = numeroNota,
                    serie = serie,
                    Consulta_entre_Servidores = true
                };

                var protocolo = "";
                retorno = ConsultaGeral(dadosConsulta, ref protocolo, false, true, false, false, false, false);
            }

            // Returns true only when dadosCancelamento.chNFe was replaced with the key in retorno;
            // otherwise it returns false with the request unchanged.
            if (retorno.chNFe != dadosCancelamento.chNFe) {
                dadosCancelamento.chNFe = retorno.chNFe;
                return true;
            }

            return false;
        }

        private bool ValidateCodigoDataInvalida(ref bool dataInvalida, DadosEvento dadosCancelamento) {
            // Acts only when cStat is in codigoDataInvalida and the caller's flag is still true;
            // the flag is then cleared so this runs at most once for it.
            if (!codigoDataInvalida.Contains(retorno.cStat))
                return false;

            if (!dataInvalida)
                return false;

            _logger.LogAsInformation("Erros de Cancelamento Tratados", retorno);

            dataInvalida = false;

            // When the response has no return time, the current time with its offset is used. That
            // time becomes the event date of the cancellation request, and the method returns
            // true.
            if (string.IsNullOrWhiteSpace(retorno.dhRetorno))
                retorno.dhRetorno = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");

            dadosCancelamento.dhEvento = retorno.dhRetorno;

            return true;
        }
        #endregion
    }
}
