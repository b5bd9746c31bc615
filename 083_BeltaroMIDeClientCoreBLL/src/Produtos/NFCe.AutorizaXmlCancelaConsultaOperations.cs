/*
 * Handles NFC-e operations: authorising incomplete processes, cancelling, consulting, generating
 * XML and the financial-conciliation event. Most methods fill a DadosConsulta, DadosAgendamento or
 * DadosNFCe and pass it to shared helpers such as ValidateDataBeforeSending,
 * Envia_Solicitacao_Servidor, ConsultaGeral and the Comunicacao HTTP client. Several methods write
 * instance fields (dadosAutorizacao, retorno, config, comunicacao, UrlEspecifica) instead of
 * locals, so state on one instance carries between these methods and the helpers they call.
 * GeraXML and GetByStatusAlteracao call ValidateDataBeforeSending before reading emissor. Remote
 * replies are JSON handled with System.Text.Json, and cached replies are stored ZIP-encoded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.MID6600.BO;
using Beltaro.MID6600.BO.DadosPdvDS;
using DadosConsulta = Beltaro.MIDe.Client.Core.Common.DadosConsulta;
using DadosEvento = Beltaro.MIDe.Client.Core.Common.DadosEvento;
using DadosNFCe = Beltaro.MIDe.Client.Core.Common.DadosNFCe;
using DadosXml = Beltaro.MIDe.Client.Core.Common.DadosXml;
using RetornoPadrao = Beltaro.MIDe.Client.Core.Common.RetornoPadrao;
using Comunicacoes = Beltaro.MIDe.Client.Core.VALNENEX.Comunicacoes;
using Beltaro.MID6601.BO;
using Beltaro.MIDe.Client.Core.BLL.Common;
using Beltaro.MIDe.Client.Core.BLL.Contingencia;
using Beltaro.MIDe.Client.Core.BLL.Infrastructure;
using Beltaro.MIDe.Client.Core.Common;
using Beltaro.MIDe.Client.Core.Common.External.Model;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.MIDe.Client.Core.Common.Models;
using Beltaro.Tools;
using System.Diagnostics;
using System.Threading.Tasks;

namespace Beltaro.MIDe.Client.Core.BLL.Produtos
{
    // ReSharper disable once InconsistentNaming
    public partial class NFCe : AbstractProduto, IOperacoes, ICancela, IConsulta, IInutiliza,
                        ICancelaXml, IConsultaXml, IInutilizaXml, IManifesta, IManifestaXml, IRecebeNF
    {
        /// <summary>
        /// Moves one incomplete-process record through its statuses and sends a cancellation
        /// request for its note. It returns null when nothing is sent. The record goes Pendente to
        /// Enviado before the request, then to Conclusivo after a reply, or back to Pendente when
        /// the reply's cStat is "M0073".
        /// </summary>
        public RetornoPadrao AutorizaProcessoIncompleto(long idNota)
        {
            var query = _processoIncompletoBLL.GetQuery().Where(w => w.id_nota == idNota).FirstOrDefault();

            if (query == null)
            {
                // The returned error carries the requested id so the caller can tell which record
                // was missing.
                return msgErros.RetornaErro(CodErro.NotaNaoEncontradaClient, new[] { " ID do Serviço=" + idNota.ToString() });
            }

            // Only Pendente records go further, so a record already Enviado, Finalizado or
            // Conclusivo is never sent again by this method.
            if (query.lx_status_nota != StatusNotaProcessoIncompleto.Pendente.GetHashCode())
            {
                return null;
            }

            var lstEmissores = _emitBLL.GetQuery().Where(f => f.Id_emit == query.id_emit).FirstOrDefault();

            // A record whose emitter no longer exists is closed as Finalizado so later calls stop
            // picking it up.
            if (lstEmissores == null)
            {
                _logger.LogAsInformation("Código de Emissor não cadastrado", query);
                query.lx_status_nota = StatusNotaProcessoIncompleto.Finalizado.GetHashCode();
                query.data = DateTime.Now;
                _processoIncompletoBLL.AtualizarNotaProcessoIncompleto(query);
                return null;
            }

            // A record whose Controle_Retorno_PDV equals 1 is also closed without sending
            // anything.
            if (!query.Controle_Retorno_PDV.IsNullOrEmpty() && query.Controle_Retorno_PDV == 1)
            {
                query.lx_status_nota = StatusNotaProcessoIncompleto.Finalizado.GetHashCode();
                query.data = DateTime.Now;
                _processoIncompletoBLL.AtualizarNotaProcessoIncompleto(query);
                return null;
            }

            // The status is saved as Enviado before the request. If the send throws or returns
            // null, the record stays Enviado and the Pendente check above skips it on later calls.
            query.data = DateTime.Now;
            query.lx_status_nota = StatusNotaProcessoIncompleto.Enviado.GetHashCode();
            _processoIncompletoBLL.AtualizarNotaProcessoIncompleto(query);

            var oConsulta = new DadosConsulta()
            {
                CNPJ = lstEmissores.CNPJ,
                nNF = Convert.ToInt64(query.numeroNota),
                serie = Convert.ToInt16(query.serie),

                tpAmb = Convert.ToByte(query.tpAmb),
                Consulta_entre_Servidores = true
            };

            // Takes the most recent solicitation for the same number, series and CNPJ. Its erro
            // text becomes part of the cancellation justification.
            var resultNotasSolicitadas = _notasBLL.Getnotassolicitadas().Where(f => f.id_produto == 2 && f.numeroNota == oConsulta.nNF && f.serie == oConsulta.serie && f.cnpj == query.Cnpj).OrderByDescending(f => f.data_solicitacao).FirstOrDefault();

            // The message starts as one space, gets erro appended, is trimmed, and gets one
            // leading space back only if text remains. For example, erro "Timeout " gives "
            // Timeout " -> "Timeout" -> " Timeout", so xJust is "Cancelamento de NFC-e Timeout".
            // With no solicitation, xJust is exactly "Cancelamento de NFC-e".
            var msg = " ";
            if (!resultNotasSolicitadas.IsNullOrEmpty())
            {
                msg += resultNotasSolicitadas.erro;
            }

            msg = msg.Trim();
            if (msg != "")
            {
                msg = " " + msg;
            }

            dadosAutorizacao = new DadosAutorizacao();
            // dadosAutorizacao is replaced and passed by ref, so the validation can fill it before
            // the request. The value the validation returns is not read here.
            ValidateDataBeforeSending(oConsulta, ref dadosAutorizacao);

            config = _configuracoesBLL.GetConfiguracoesDTO();
            // The range starts and ends on the same number, so exactly one note is addressed.
            // IndicaInutilizacao is false and the justification names a cancellation.
            var oInutiliza = new DadosAgendamento()
            {
                nNF = Convert.ToInt64(query.numeroNota),
                nNF_Fim = Convert.ToInt64(query.numeroNota),
                CNPJ = lstEmissores.CNPJ,
                serie = Convert.ToInt16(query.serie),
                xJust = "Cancelamento de NFC-e" + msg,
                IdProduto = idProdutoC,
                permiteInutilizarContingencia = true,
                IndicaInutilizacao = false,
            };
            // Substitute series and number values stored on the record are applied to the request
            // object.
            oInutiliza = PreencheObjetoDadosAgendamentoProcessoIncompletoSerieNumeroNotaSubs(query.serieSubs, query.numeroNotaSubs, oInutiliza);
            retorno = Envia_Solicitacao_Servidor(oInutiliza);

            // A null reply leaves the record as Enviado.
            if (retorno != null)
            {
                // finaliza o processo de autorização Incompleta

                if (retorno.cStat == "M0073")
                {
                    // Going back to Pendente makes the record eligible again on the next call,
                    // because only Pendente records pass the check at the top.
                    query.lx_status_nota = StatusNotaProcessoIncompleto.Pendente.GetHashCode();
                }
                else
                {
                    query.lx_status_nota = StatusNotaProcessoIncompleto.Conclusivo.GetHashCode();
                }

                query.data = DateTime.Now;
                _processoIncompletoBLL.AtualizarNotaProcessoIncompleto(query);
            }

            return retorno;
        }

        public RetornoPadrao AutorizaXml(DadosXml dadosXml, bool blnForcaEnvio = false)
        {
            var sURLAutorizacao = "";
            // AutorizaXmlGeral takes the URL by ref. The local starts empty, and whatever it
            // writes back is dropped.
            return AutorizaXmlGeral(dadosXml, ref sURLAutorizacao, blnForcaEnvio);
        }

        /// <summary>
        /// Cancela a NFC-e.
        /// </summary>
        /// <param name="dadosCancelamento">
        /// </param>
        public RetornoPadrao Cancela(DadosEvento dadosCancelamento)
        {
            return Envia_Cancela(dadosCancelamento, true);
        }

        /// <summary>
        /// Cancela a NFC-e.
        /// </summary>
        /// <param name="dadosXml">
        /// </param>
        public RetornoPadrao CancelaXml(DadosXml dadosXml)
        {
            return Envia_CancelaXml(dadosXml, true);
        }

        public RetornoPadrao Consulta(DadosConsulta dadosConsulta, bool bConsulta_PDV, bool bSomente_Consulta = true, bool verificaProcessoIncompleto = true, bool consultaExterna = false, bool consultaGeral = false)
        {
            var sURLConsultaEspecifica = "";
            // The ref URL starts empty and is discarded after the call. The other flags are passed
            // through unchanged.
            return ConsultaGeral(dadosConsulta, ref sURLConsultaEspecifica, bConsulta_PDV, bSomente_Consulta, verificaProcessoIncompleto, consultaExterna, consultaGeral);
        }

        /// <summary>
        /// Consulta se a NFC-e está cancelada, usando o retorno gravado localmente nas últimas 24 horas ou consultando os servidores
        /// </summary>
        /// <param name="dadosConsulta"></param>
        /// <returns>DadosAgendamentoCancelamento</returns>
        public DadosAgendamentoCancelamento ConsultaNFCeCancelada(DadosConsulta dadosConsulta)
        {
            // This empty result is returned when no local record exists, when an exception occurs,
            // or when no server gives a usable reply.
            DadosAgendamentoCancelamento retorno = new DadosAgendamentoCancelamento();
            _logger.LogAsInformation(IP_Origem() + "DadosConsulta", dadosConsulta);
            try
            {
                var retornoConsultaBLL = new RetornoConsultaBLL(_db);
                // A local record is required because the remote reply is cached on it. Without
                // one, no server is queried.
                var objNfe = retornoConsultaBLL.GetRetornoConsulta().Where(f => f.CNPJ == dadosConsulta.CNPJ && f.numeroNota == dadosConsulta.nNF && f.serie == dadosConsulta.serie).FirstOrDefault();

                if (objNfe.IsNullOrEmpty())
                {
                    return retorno;
                }

                if (!objNfe.jsonretornoConsulta.IsNullOrEmpty())
                {
                    // The cache is valid for 24 hours. A reply stored at 10:00 and read at 09:00
                    // the next day is 23 hours old and is reused. Read at 11:00, it is 25 hours
                    // old and the servers are asked again.
                    if (objNfe.data_alteracao > System.DateTime.Now.AddHours(-24))
                    {
                        return (DadosAgendamentoCancelamento) System.Text.Json.JsonSerializer.Deserialize(_utilRetorno.DecodeFromZIP(objNfe.jsonretornoConsulta), typeof(DadosAgendamentoCancelamento));
                    }
                }

                var local_processamento = new List<Comunicacoes>();

                //Adiciona em uma lista todas as URLs que não são do tipo PDE
                var lstComunicacoesNaoPde = _comunicacoesBLL.GetComunicacoesDTO().Where(f => f.Indica_PDE == 0).ToList();

                // Non-PDE addresses are preferred. If there are none, the next check falls back to
                // every configured address.
                if (lstComunicacoesNaoPde.Count() > 0) // Caso exista alguma URL que não seja do tipo PDE, ela será usada na requisição.
                {
                    local_processamento = lstComunicacoesNaoPde;
                }

                if (local_processamento.Count() == 0)
                {
                    local_processamento = _comunicacoesBLL.GetComunicacoesDTO().ToList();
                }

                // The processing type and product are set on the shared _dadosAutorizacao, which
                // is passed to each Comunicacao built in the loop.
                _dadosAutorizacao.iTipoProcessamento = Convert.ToInt16(Beltaro.MID6601.BO.Domains.dmvProcessamento_URL.CONSULTA.Value);
                _dadosAutorizacao.iCodigo_Servidor = iCodigo_Servidor;
                _dadosAutorizacao.IdProduto = idProdutoC;

                // The request body is serialised once and reused for every address tried.
                var jsonDados = System.Text.Json.JsonSerializer.Serialize(dadosConsulta, typeof(DadosConsulta), new System.Text.Json.JsonSerializerOptions
                {
                    IgnoreNullValues = true
                });

                _logger.LogAsInformation("Locais de Processamento", local_processamento);
                foreach (var comunicacao_aux in local_processamento)
                {
                    // The server code and URL fields are set from the current entry before its
                    // Comunicacao is created. The last entry tried leaves its values in these
                    // fields.
                    _dadosAutorizacao.iCodigo_Servidor = comunicacao_aux.TipoServidor;
                    UrlEspecifica = comunicacao_aux.URL;
                    SomenteUrlCentral = false;
                    comunicacao = new Comunicacao(_dadosAutorizacao, _db, _logger);

                    // A server is called only when RetornaDadosComunicacao returns null. Any other
                    // result skips to the next entry.
                    if (comunicacao.RetornaDadosComunicacao(ref _dadosAutorizacao) == null)
                    {
                        var retornoServidorCentral = comunicacao.ExecutaHttp(TipoHttp.POST, "api/NFCWebApi/ConsultaNFCeCancelada", jsonDados, "application/json; charset=utf-8");
                        DadosAgendamentoCancelamento oRetornoComunicacao;
                        try
                        {
                            // A reply that cannot be deserialised is logged, and the loop moves on
                            // to the next address.
                            oRetornoComunicacao = (DadosAgendamentoCancelamento) System.Text.Json.JsonSerializer.Deserialize(retornoServidorCentral, typeof(DadosAgendamentoCancelamento));
                        }
                        catch (Exception exServidor)
                        {
                            _logger.LogAsError(exServidor, exServidor.Message);
                            continue;
                        }

                        // The first non-empty reply is timestamped, ZIP-encoded into the local
                        // record, saved and returned. Later addresses are not contacted.
                        if (!oRetornoComunicacao.IsNullOrEmpty())
                        {
                            objNfe.data_alteracao = DateTime.Now;
                            objNfe.jsonretornoConsulta = _utilRetorno.EncodeToZIP(System.Text.Json.JsonSerializer.Serialize(oRetornoComunicacao, typeof(DadosAgendamentoCancelamento), new System.Text.Json.JsonSerializerOptions
                            {
                                IgnoreNullValues = true
                            }));
                            retornoConsultaBLL.AtualizarRetornoConsulta(objNfe);
                            retorno = oRetornoComunicacao;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // On any exception, the current result is returned, which on these paths is the
                // empty object created at the start.
                _logger.LogAsError(ex, ex.Message);
                return retorno;
            }

            _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dtInicio_Autorizacao, comunicacao.IsNullOrEmpty() ? null : comunicacao.Tempo_Autenticacao, comunicacao.IsNullOrEmpty() ? null : comunicacao.Tempo_Autorizacao), retorno);
            return retorno;
        }

        public RetornoPadrao ConsultaSAP(DadosConsulta dadosConsulta, string sURLConsultaEspecifica)
        {
            // Same path as Consulta, but it passes the caller's URL and an extra trailing true to
            // ConsultaGeral.
            return ConsultaGeral(dadosConsulta, ref sURLConsultaEspecifica, false, true, true, false, false, true);
        }

        public RetornoPadrao ConsultaXml(DadosXml dadosXml)
        {
            // Fields are cut from the access key at fixed offsets: 14 characters from index 6 for
            // the CNPJ, 3 from index 22 for the series and 9 from index 25 for the number. A key
            // shorter than 34 characters makes Substring throw.
            var chave = utiltransfomadores.GetConteudoTag(dadosXml.xml, tagChNfe);
            var dados = new DadosConsulta
            {
                CNPJ = chave.Substring(6, 14),
                nNF = long.Parse(chave.Substring(25, 9)),
                serie = Convert.ToInt32(chave.Substring(22, 3)),
                GeraDanfe = dadosXml.GeraDanfe,
                DevolveXml = dadosXml.DevolveXml,
                versao = utiltransfomadores.GetConteudoAtributoRecursivo(dadosXml.xml, tagVersao)
            };

            // Calls Consulta with bConsulta_PDV, bSomente_Consulta, verificaProcessoIncompleto and
            // consultaExterna all true. consultaGeral keeps its default of false.
            return Consulta(dados, true, true, true, true);
        }

        /// <summary>
        /// Gera o evento de conciliação financeira igualmente como se a nota tivesse sido autorizada.
        /// </summary>
        /// <param name="dadosEconf"></param>
        /// <returns></returns>
        public async Task<RetornoPadrao> GeraEventoConciliacaoFinanceiraAsync(DadosConciliacaoFinanceira dadosEconf, TipoConciliacaoFinanceira tipo)
        {
            // The stopwatch covers every path, including failures. The finally block writes its
            // elapsed time into TimeProcessing.
            var totalTime = new Stopwatch();
            totalTime.Start();
            _logger.LogAsInformation(IP_Origem() + " DadosConciliacaoFinanceira", dadosEconf);

            try
            {
                InitialValidations(dadosEconf);

                CheckIfItIsAnExceptionTest(isConciliacao: true);

                var comum = new UtilCommon(_db, _httpClientEvo);

                // The authorisation URL is taken from _dadosAutorizacao as it stands when the
                // method is called. The reply is stored in the shared retorno field.
                retorno = await comum.AutorizaECONFAsync(dadosEconf, tipo, _dadosAutorizacao.sURL_Autorizacao);
                CheckIfItIsAnExceptionTest(isConciliacao: false);

                ProcessaRetorno(retorno);
                return retorno;
            }
            catch (Exceptions.RetornoPadraoException ex)
            {
                // A RetornoPadraoException raised anywhere in the try block returns its own
                // RetornoPadrao. That object is also assigned to the field so the finally block
                // stamps it.
                return retorno = ex.RetornoPadrao;
            }
            catch (Exception e)
            {
                _logger.LogAsError(e, "Erro inesperado");
                // A result already set before the failure is kept. A communication error built
                // from the exception message is used only when none exists.
                if (retorno == null)
                {
                    retorno = msgErros.RetornaErro(CodErro.ErroComunicacaoMID, new[] { e.Message.ToString() });
                }

                return retorno;
            }
            finally
            {
                retorno.TimeProcessing = totalTime.Elapsed.Duration().ToString();
                _logger.LogAsInformation("Finalizando conciliação", retorno);
            }
        }

        /// <summary>
        /// Validates the sale and checks that the emitter is active and the credentials are valid.
        /// It then builds and schema-checks the authorisation XML and applies the contingency
        /// rules. On success it attaches the compressed XML and access key. Every exit passes
        /// through Complementa_Informacoes_Retorno.
        /// </summary>
        public RetornoPadrao GeraXML(DadosNFCe dadosVenda)
        {
            _logger.LogAsInformation(IP_Origem() + "DadosNFCe", dadosVenda);

            dadosAutorizacao = new DadosAutorizacao();
            retorno = ValidateDataBeforeSending(dadosVenda, ref dadosAutorizacao);
            config = _configuracoesBLL.GetConfiguracoesDTO();
            if (retorno != null)
            {
                _utilRetorno.Complementa_Informacoes_Retorno(retorno, config, emissor);
                _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dtInicio_Autorizacao) + "Erro na Validação", retorno);
                return retorno;
            }

            // An inactive emitter is rejected with cStat "M0002". The DadosJsonNulo error is used
            // only as a base and its code and text are overwritten.
            if (emissor.Inativo == 1)
            {
                retorno = msgErros.RetornaErro(CodErro.DadosJsonNulo);
                retorno.cStat = "M0002";
                retorno.xMotivo = "O CNPJ está inativo para emissão";
                _utilRetorno.Complementa_Informacoes_Retorno(retorno, config, emissor);
                _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dtInicio_Autorizacao), retorno);
                return retorno;
            }

            // When the sale has no environment, the emitter's environment is used.
            dadosVenda.tpAmb = ObjectExtension.IsNullOrEmpty(dadosVenda.tpAmb) ? emissor.Ambiente : dadosVenda.tpAmb;

            var tpAmbAux = dadosVenda.tpAmb;
            if (ObjectExtension.IsNullOrEmpty(tpAmbAux))
            {
                tpAmbAux = emissor.Ambiente;
                dadosVenda.tpAmb = tpAmbAux;
            }

            if (config.UsuarioSenhaInvalidos)
            {
                retorno = msgErros.RetornaErro(CodErro.UsuarioSenhaInvalidos);
                _utilRetorno.Complementa_Informacoes_Retorno(retorno, config, emissor);
                _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dtInicio_Autorizacao), retorno);
                return retorno;
            }

            try
            {
                // verifica se esta fora do modo off-line para permitir que conclua o envio
                if (emissor.Permite_Contingencia == 0 && config.modoOffline == 1)
                {
                    config.modoOffline = 0;
                    _configuracoesBLL.UpdateConfiguracoesDTO(config);
                }

                // Forcing tpEmis to 1 and clearing dhCont and xJust makes the contingency check
                // below resolve to Online for these emitters.
                if (emissor.Permite_Contingencia == 0) //Se não pode usar contingencia então o tpEmis só pode ser 1
                {
                    dadosVenda.tpEmis = 1;
                    dadosVenda.dhCont = null;
                    dadosVenda.xJust = null;
                }

                dadosVenda.versao = _utilRetorno.SelecionaURLDanfe(dadosVenda.versao, emissor);

                // Gera o XML
                var sefaz = new XmlSefaz(dadosVenda.tpAmb.ToString(), Core.Common.Models.Produto.NFCe);
                sefaz.VersaoMideClient = VersionInfo.ClientInDatabaseVersion.ToString();

                var transformar = _utilRetorno.GenerateDataToFromXml(dadosVenda, emissor);

                var returnAutorizacao = sefaz.TransformarAutorizacao(transformar);
                // Only the part from "<NFe" up to "</infNFe>" is kept, and the closing tags are
                // appended. The schema check therefore sees a closed NFe element.
                var xml = utiltransfomadores.RetornarConteudoEntre(returnAutorizacao, "<NFe", "</infNFe>") + "</infNFe></NFe>";

                var schemaValido = utiltransfomadores.Valida_Schema_NFCe(xml, "");

                // A non-empty string holds the schema errors. They are appended to the FalhaSchema
                // description.
                if (!string.IsNullOrEmpty(schemaValido))
                {
                    retorno = new RetornoPadrao()
                    {
                        cStat = msgErros.RetornaCodErro(CodErro.FalhaSchema),
                        xMotivo = msgErros.RetornaDescErro(CodErro.FalhaSchema) + schemaValido
                    };
                }
                else
                {
                    var erros = new Erros(_db);
                    retorno = erros.RetornaErro(CodErro.XmlGeradoComSucesso);
                }

                // The full generated XML is logged in homologation or when the schema check
                // failed.
                if (emissor.Ambiente_Homologacao == 1 || !string.IsNullOrEmpty(schemaValido))
                {
                    _logger.LogAsInformation("XML Gerado", returnAutorizacao);
                }

                // Any one of these marks the emission as offline. For example, tpEmis 1 with
                // dhCont filled still gives Offline.
                var tipoEmissao = dadosVenda.tpEmis == 9
                                           || !ObjectExtension.IsNullOrEmpty(dadosVenda.xJust)
                                           || !ObjectExtension.IsNullOrEmpty(dadosVenda.dhCont)
                    ? ContingenciaRules.TipoEmissao.Offline
                    : ContingenciaRules.TipoEmissao.Online;

                var contingenciaRule = new ContingenciaRules(emissor, _db);

                var retContingencia = contingenciaRule.PermiteEmitirNota(tipoEmissao, dadosVenda.serie.ToString(), returnAutorizacao);

                // A non-null answer from the contingency rules replaces the current result,
                // including a schema-failure result.
                if (retContingencia != null)
                {
                    retorno = retContingencia;
                }
                else
                {
                    retorno.XmlCompactado = Core.DAL.Util.EncodeToZIP(returnAutorizacao);
                    string xml1 = utiltransfomadores.GetConteudoTag(returnAutorizacao, "infNFe");
                    // The access key is the infNFe Id attribute with "NFe" removed. For example,
                    // "NFe" followed by 44 digits yields the 44 digits.
                    retorno.chNFe = utiltransfomadores.GetConteudoAtributoRecursivo(xml1, "Id").Replace("NFe", "");
                }
            }

            catch (Exception e)
            {
                // Any exception during generation becomes an XmlNaoGerado result that carries the
                // exception message.
                retorno = msgErros.RetornaErro(CodErro.XmlNaoGerado, new[] { e.Message.ToString() });
            }

            _utilRetorno.Complementa_Informacoes_Retorno(retorno, config, emissor);
            _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dtInicio_Autorizacao), retorno);

            return retorno;
        }

        /// <summary>
        /// Returns null on a validation error, an inactive emitter, a missing communication row or
        /// any exception. Otherwise it returns the list the server sends back.
        /// </summary>
        public IEnumerable<NotaDetalheRetorno> GetByStatusAlteracao(DadosConsulta dadosConsulta)
        {
            _logger.LogAsInformation("DadosConsulta", dadosConsulta);

            dadosAutorizacao = new DadosAutorizacao();
            var retornoValidacao = ValidateDataBeforeSending(dadosConsulta, ref dadosAutorizacao);
            if (retornoValidacao != null)
            {
                _logger.LogAsInformation("Erro de Validação", retornoValidacao);
                return null;
            }

            if (emissor.Inativo == 1)
            {
                return null;
            }

            // This only checks that at least one communication row exists. The address actually
            // used comes from RetornaDadosComunicacao.
            var comunicacoes = _comunicacoesBLL.GetQuery().FirstOrDefault();
            if (comunicacoes == null)
            {
                retornoValidacao = msgErros.RetornaErro(CodErro.URLComunicacaoNaoExiste);
                _logger.LogAsInformation("Erro de validação de URL", retornoValidacao);
                return null;
            }

            var obj = new List<NotaDetalheRetorno>();
            string erroMsg;
            try
            {
                comunicacao = new Comunicacao(_dadosAutorizacao, _db, _logger);
                // The result of this call is not checked before the request is made.
                comunicacao.RetornaDadosComunicacao(ref _dadosAutorizacao);

                obj = (List<NotaDetalheRetorno>) System.Text.Json.JsonSerializer.Deserialize(comunicacao.ExecutaHttp(TipoHttp.POST, "api/NFCWebApi/GetByStatusAlterado", System.Text.Json.JsonSerializer.Serialize(dadosConsulta, typeof(DadosConsulta), new System.Text.Json.JsonSerializerOptions
                {
                    IgnoreNullValues = true
                }), "application/json; charset=utf-8"), typeof(List<NotaDetalheRetorno>));
                // erroMsg works as the success flag. It is empty only when the request and
                // deserialisation both completed.
                erroMsg = "";
            }
            catch (Exception e)
            {
                erroMsg = e.Message;
                _logger.LogAsError(e, e.Message);
            }

            if (erroMsg != "")
            {
                return null;
            }

            _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dtInicio_Autorizacao), obj);
            return obj;
        }
    }
}
