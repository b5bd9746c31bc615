/*
 * Sends NFCe operations (authorize, cancel, query, number-range voiding) to the fiscal integrator
 * and runs two batch routines over stored notes. Each public operation stamps a fresh identifier,
 * builds an IntegradorFiscal request XML, then passes it to EnviaParaIntegrador. That method
 * writes the XML with GravaArquivo, reads the reply with LerArquivo under the same identifier, and
 * turns it into a RetornoIntegrador. CorrecaoCancelamentos turns lots flagged with a pending
 * cancellation into RetornoAutorizacoes records that hold distribution XML. GuardaNFCeIntegrador
 * posts stored XML to the central web API and updates each record's sync status from the replies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Web;
using Beltaro.MIDe.Client.Core.BLL.Classes.IntegradorFiscal;
using Beltaro.MIDe.Client.Core.BLL.Common;
using Beltaro.MIDe.Client.Core.BLL.Contracts;
using Beltaro.MIDe.Client.Core.BLL.Infrastructure;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Common;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.MIDe.Client.Core.Common.Models;
using Beltaro.MID6601.BO.Domains;
using Beltaro.Tools;
using RetornoIntegrador = Beltaro.MID6600.BO.DadosPdvDS.RetornoIntegrador;

namespace Beltaro.MIDe.Client.Core.BLL.Produtos
{
    /// <summary>
    /// Classe que possui todos os métodos de comunicação com o Integrador Fiscal.
    /// </summary>
    public class NFCeIntegrador : AbstractIntegradorFiscal, INFCeIntegrador
    {
        #region ATributos
        /// <summary>
        /// Names of the integrator methods written into the request XML; each operation has a
        /// production name and a homologation name prefixed with "H", chosen by the matching
        /// GetMetodo helper.
        /// </summary>
        private const string _COMPONENTE = "NFCE";
        private const string _METODO_AUTORIZA_NFC = "NfeAutorizacaoLote12";
        private const string _METODO_AUTORIZA_NFC_HML = "HNfeAutorizacaoLote12";
        private const string _METODO_CANCELA_NFC = "RecepcaoEvento";
        private const string _METODO_CANCELA_NFC_HML = "HRecepcaoEvento";
        private const string _METODO_CONSULTA_NFC = "NfeConsulta2Soap12";
        private const string _METODO_CONSULTA_NFC_HML = "HNfeConsulta2Soap12";
        private const string _METODO_INUTILIZA_NFC = "NfeInutilizacao2Soap12";
        private const string _METODO_INUTILIZA_NFC_HML = "HNfeInutilizacao2Soap12";

        #region Repository
        /// <summary>
        /// Created in the constructor over the same _db; CorrecaoCancelamentos reads and updates
        /// lots through it.
        /// </summary>
        private LoteBLL _loteBLL;
        /// <summary>
        /// Replaced with a new NFCe for each lot that CorrecaoCancelamentos has to query, so no
        /// state carries over between lots.
        /// </summary>
        private NFCe _nfce;
        /// <summary>
        /// Kept only to build the NFCe instances used for SEFAZ queries during cancellation
        /// correction.
        /// </summary>
        private string _ipAdress;
        #endregion
        #endregion

        #region Construtores

        /// <summary>
        /// Wires the base class dependencies; the lot repository uses the same database context as
        /// the base.
        /// </summary>
        public NFCeIntegrador(configuracoes configuracoes,
                              UtilTransfomadores utilTransfomadores,
                              IRequisicaoIntegradorBLL requisicaoIntegradorBLL,
                              IRetornoAutorizacoesBLL retornoAutorizacoesBLL,
                              ClientCoreDBContext db,
                              string ipAdress,
                              ILoggerAdapter loggerDelegate
                              )
            : base(configuracoes, utilTransfomadores, requisicaoIntegradorBLL, retornoAutorizacoesBLL, db, loggerDelegate)
        {
            #region Repository
            _loteBLL = new LoteBLL(_db);
            #endregion
            _ipAdress = ipAdress;
            _logger = loggerDelegate;
        }

        #endregion

        #region Métodos diretos Integrador Fiscal
        #region Métodos privados

        /// <summary>
        /// Sends one request and interprets the reply; sMetodo only matters when it is "Consulta".
        /// An empty reply or one containing "&lt;InnerException&gt;" counts as a failure; any other
        /// reply is parsed and its output file removed.
        /// </summary>
        private RetornoIntegrador EnviaParaIntegrador(string identificador, string xml, DateTime dtInicio, string sMetodo)
        {
            GravaArquivo(identificador, xml);

            var retorno = LerArquivo(identificador);

            // A whitespace-only reply is treated the same as no reply at all.
            if (String.IsNullOrWhiteSpace(retorno) || retorno.Contains("<InnerException>"))
            {
                // The log distinguishes a formatting error reported by the integrator from a plain
                // communication failure.
                if (!String.IsNullOrWhiteSpace(retorno) && retorno.Contains("<InnerException>"))
                    _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dtInicio) + "Xml retornou com erro de formatação! Veja o log do client para visualizar o xml.");
                else
                    _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dtInicio) + FALHA_COMUNICACAO_INTEGRADOR);

                // Tries to remove the unanswered request from the input side; whether this
                // succeeded decides between throwing and returning a fallback below.
                var excluiu = ExcluirArquivo(IntegradorInput, identificador);

                // Throws for every operation except Consulta when the request could not be
                // removed. A Consulta reaches the branch below even when removal failed.
                if (sMetodo != "Consulta" && !excluiu)
                    throw new Exception("O Integrador não gerou uma resposta para a requisição.");
                else
                {
                    // Reaching here means the request was removed, or the operation is a query; a
                    // formatting error is still raised as an exception.
                    if (!String.IsNullOrWhiteSpace(retorno) && retorno.Contains("<InnerException>"))
                        throw new Exception("Xml retornou com erro de formatação! Veja o log do client para visualizar o xml.");
                    else
                    {

                        // With no reply at all, returns a result with CodigoResposta "EE" and the
                        // standard no-reply message instead of throwing. Callers must check the
                        // code rather than rely on an exception.
                        var obRetPadrao = msgErros.RetornaErro(CodErro.SemRetornoDoIntegrador, new string[] { "" });
                        RetornoIntegrador obJRetorno = new RetornoIntegrador
                        {
                            CodigoResposta = "EE",
                            ValorReposta = obRetPadrao.xMotivo
                        };

                        return obJRetorno;
                    }
                }
            }
            // Parsing happens before the output file is removed; the removal result is not checked
            // on this path.
            var r = GeraRetornoIntegrador(retorno);
            ExcluirArquivo(IntegradorOutput, identificador);

            return r;
        }

        /// <summary>
        /// Serializes an authorization request, adding its parameters in the order numeroSessao,
        /// versaoDados, cUF, dados, NumeroNFCe, DataHoraNFCeGerado, ValorNFCe. The construtor is
        /// built from ChaveAcessoValidador.
        /// </summary>
        private string GeraXMLAutorizacao(AutorizaNFCeIntegrador autorizaNFCeIntegrador)
        {
            var intgrador = new IntegradorFiscal();

            intgrador.Identificador.Valor = autorizaNFCeIntegrador.Identificador;
            intgrador.Componente.Nome = _COMPONENTE;
            intgrador.Componente.Metodo.Nome = GetMetodoAutoriza(autorizaNFCeIntegrador.IndicaHomologacao);

            intgrador.Componente.Metodo.Construtor = CriaConstrutorIntegrador(autorizaNFCeIntegrador.ChaveAcessoValidador);

            intgrador.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador()
            {
                Nome = "numeroSessao",
                Valor = autorizaNFCeIntegrador.NumeroSessao
            });
            intgrador.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador()
            {
                Nome = "versaoDados",
                Valor = autorizaNFCeIntegrador.VersaoDados
            });
            intgrador.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador()
            {
                Nome = "cUF",
                Valor = autorizaNFCeIntegrador.UF
            });

            // The note XML travels Base64 encoded inside the request document.
            intgrador.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador()
            {
                Nome = "dados",
                Valor = _utilRetorno.Base64Encode(autorizaNFCeIntegrador.Dados)
            });
            intgrador.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador
            {
                Nome = "NumeroNFCe",
                Valor = autorizaNFCeIntegrador.NumeroNFCe
            });
            // Written as a 4-digit year followed by two digits each of month, day, 24-hour hour,
            // minute and second, with no separators.
            intgrador.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador
            {
                Nome = "DataHoraNFCeGerado",
                Valor = autorizaNFCeIntegrador.DataHoraNFCeGerado.ToString("yyyyMMddHHmmss")
            });
            // ToString uses the current culture, so a comma decimal separator is swapped for a
            // dot; for example 12,5 becomes "12.5".
            intgrador.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador()
            {
                Nome = "ValorNFCe",
                Valor = autorizaNFCeIntegrador.ValorNFCe.ToString().Replace(",", ".")
            });

            return _utilRetorno.ObjectToStringXML(intgrador);
        }

        /// <summary>
        /// Same structure as authorization, but it sends only numeroSessao, cUF and the Base64
        /// event data.
        /// </summary>
        private string GeraXMLCancelamento(CancelaNFCeIntegrador cancelaNFCeIntegrador)
        {
            var intgrador = new IntegradorFiscal();

            intgrador.Identificador.Valor = cancelaNFCeIntegrador.Identificador;
            intgrador.Componente.Nome = _COMPONENTE;
            intgrador.Componente.Metodo.Nome = GetMetodoCancela(cancelaNFCeIntegrador.IndicaHomologacao);
            intgrador.Componente.Metodo.Construtor = CriaConstrutorIntegrador(cancelaNFCeIntegrador.ChaveAcessoValidador);


            intgrador.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador()
            {
                Nome = "numeroSessao",
                Valor = cancelaNFCeIntegrador.NumeroSessao
            });
            intgrador.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador()
            {
                Nome = "cUF",
                Valor = cancelaNFCeIntegrador.UF
            });

            intgrador.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador()
            {
                Nome = "dados",
                Valor = _utilRetorno.Base64Encode(cancelaNFCeIntegrador.Dados)
            });

            return _utilRetorno.ObjectToStringXML(intgrador);
        }

        /// <summary>
        /// Query requests carry the same three parameters as cancellation: numeroSessao, cUF and
        /// the Base64 data.
        /// </summary>
        private string GeraXMLConsulta(ConsultaNFCeIntegrador consultaNFCeIntegrador)
        {
            var intgrador = new IntegradorFiscal();

            intgrador.Identificador.Valor = consultaNFCeIntegrador.Identificador;
            intgrador.Componente.Nome = _COMPONENTE;
            intgrador.Componente.Metodo.Nome = GetMetodoConsulta(consultaNFCeIntegrador.IndicaHomologacao);

            intgrador.Componente.Metodo.Construtor = CriaConstrutorIntegrador(consultaNFCeIntegrador.ChaveAcessoValidador);

            intgrador.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador()
            {
                Nome = "numeroSessao",
                Valor = consultaNFCeIntegrador.NumeroSessao
            });
            intgrador.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador()
            {
                Nome = "cUF",
                Valor = consultaNFCeIntegrador.UF
            });

            intgrador.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador()
            {
                Nome = "dados",
                Valor = _utilRetorno.Base64Encode(consultaNFCeIntegrador.Dados)
            });
            return _utilRetorno.ObjectToStringXML(intgrador);
        }

        /// <summary>
        /// Unlike the other builders, this one sets no construtor and takes its identifier from
        /// NumeroSessao rather than from Identificador.
        /// </summary>
        private string GeraXMLInutilizacao(InutilizaNFCeIntegrador inutilizaNFCeIntegrador)
        {
            var intgrador = new IntegradorFiscal();

            // Inutilizar passes NumeroSessao to EnviaParaIntegrador as well, so the request and
            // its reply are matched on this value.
            intgrador.Identificador.Valor = inutilizaNFCeIntegrador.NumeroSessao;
            intgrador.Componente.Nome = _COMPONENTE;
            intgrador.Componente.Metodo.Nome = GetMetodoInutilizacao(inutilizaNFCeIntegrador.IndicaHomologacao);

            intgrador.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador()
            {
                Nome = "numeroSessao",
                Valor = inutilizaNFCeIntegrador.NumeroSessao
            });
            intgrador.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador()
            {
                Nome = "versaoDados",
                Valor = inutilizaNFCeIntegrador.versaoDados
            });
            intgrador.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador()
            {
                Nome = "cUF",
                Valor = inutilizaNFCeIntegrador.UF
            });

            intgrador.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador()
            {
                Nome = "dados",
                Valor = _utilRetorno.Base64Encode(inutilizaNFCeIntegrador.Dados)
            });
            intgrador.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador
            {
                Nome = "NumeroNFCe",
                Valor = inutilizaNFCeIntegrador.NumeroNFCe
            });

            // The value is always sent as the literal "0" for this operation.
            intgrador.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador
            {
                Nome = "ValorNFCe",
                Valor = "0"
            });

            return _utilRetorno.ObjectToStringXML(intgrador);
        }
        #endregion

        #region Métodos públicos

        /// <summary>
        /// false selects the production method name, true the homologation one; the other three
        /// helpers follow the same rule.
        /// </summary>
        private string GetMetodoAutoriza(bool indicaHomologacao)
        {
            if (indicaHomologacao == false)
                return _METODO_AUTORIZA_NFC;
            else
                return _METODO_AUTORIZA_NFC_HML;
        }

        private string GetMetodoCancela(bool indicaHomologacao)
        {
            if (indicaHomologacao == false)
                return _METODO_CANCELA_NFC;
            else
                return _METODO_CANCELA_NFC_HML;
        }

        private string GetMetodoConsulta(bool indicaHomologacao)
        {
            if (indicaHomologacao == false)
                return _METODO_CONSULTA_NFC;
            else
                return _METODO_CONSULTA_NFC_HML;
        }

        private string GetMetodoInutilizacao(bool indicaHomologacao)
        {
            if (indicaHomologacao == false)
                return _METODO_INUTILIZA_NFC;
            else
                return _METODO_INUTILIZA_NFC_HML;
        }

        /// <summary>
        /// Método que autoriza a NFCe na SEFAZ.
        /// </summary>
        /// <param name="autorizaNFCeIntegrador">Objeto que contém todos os dados necessários para autorizar a NFCe na SEFAZ.</param>
        /// <returns>Retorna um Objeto RetornoIntegrador com o retorno do Integrador Fiscal.</returns>
        public RetornoIntegrador Autoriza(AutorizaNFCeIntegrador autorizaNFCeIntegrador)
        {
            // Start time used only to prefix log messages with the elapsed processing time.
            var dtInicio = DateTime.Now;

            // Overwrites any identifier the caller set, on the caller's own object; the same value
            // is embedded in the XML and used to match the reply.
            autorizaNFCeIntegrador.Identificador = GetIdentificador();

            string sXml = GeraXMLAutorizacao(autorizaNFCeIntegrador);

            return EnviaParaIntegrador(autorizaNFCeIntegrador.Identificador, sXml, dtInicio, "Autoriza");
        }

        /// <summary>
        /// Método que cancela a NFCe na SEFAZ.
        /// </summary>
        /// <param name="cancelaNFCeIntegrador">Objeto que contém todos os dados necessários para cancelar uma NFCe na SEFAZ.</param>
        /// <returns>Retorna um Objeto RetornoIntegrador com o retorno do Integrador Fiscal.</returns>
        public RetornoIntegrador Cancelar(CancelaNFCeIntegrador cancelaNFCeIntegrador)
        {
            var dtInicio = DateTime.Now;

            cancelaNFCeIntegrador.Identificador = GetIdentificador();

            string sXml = GeraXMLCancelamento(cancelaNFCeIntegrador);

            return EnviaParaIntegrador(cancelaNFCeIntegrador.Identificador, sXml, dtInicio, "Cancelar");
        }

        /// <summary>
        /// Método que Consulta a NFCe na SEFAZ.
        /// </summary>
        /// <param name="consultaNFCeIntegrador">Objeto que contém todos os dados necessários para consultar uma NFCe na SEFAZ.</param>
        /// <returns>Retorna um Objeto RetornoIntegrador com o retorno do Integrador Fiscal.</returns>
        public RetornoIntegrador Consulta(ConsultaNFCeIntegrador consultaNFCeIntegrador)
        {
            var dtInicio = DateTime.Now;

            consultaNFCeIntegrador.Identificador = GetIdentificador();

            string sXml = GeraXMLConsulta(consultaNFCeIntegrador);
            return EnviaParaIntegrador(consultaNFCeIntegrador.Identificador, sXml, dtInicio, "Consulta");
        }

        /// <summary>
        /// Reconciles lots whose cancellation is pending. Returns true when at least one lot was
        /// selected, whatever happened to each lot, and false when none were selected or the
        /// service window closes mid-run. A lot keeps its flag, and is retried on a later run,
        /// whenever a step is skipped or throws.
        /// </summary>
        public Boolean CorrecaoCancelamentos()
        {
            var utilCommon = new UtilCommon(_db, _logger);
            var retorno = false;
            var dtInicio = DateTime.Now;

            _logger.LogAsDebug("Início da execução de Correção de Cancelamentos.");
            // Batch size drops from 100 lots to 1 when ValidaPastaBDCorrompido reports true.
            var qtdtop = utilCommon.ValidaPastaBDCorrompido() ? 1 : 100;
            var dtBase = DateTime.Now;
            var loteCancelada = _loteBLL.GetLote().Where(f => f.CancelamentoPendente == true).Take(qtdtop).ToList();

            if (loteCancelada.Any())
            {
                retorno = true;
                foreach (var notaCancelada in loteCancelada)
                {
                    // Checked before every lot; once it fails the run stops and returns false,
                    // even if earlier lots in the batch were already processed.
                    if (!utilCommon.Executar_Servicos(DateTime.Now))
                    {
                        return false;
                    }

                    try
                    {
                        _logger.LogAsInformation("Nota Cancelada", notaCancelada);
                        // Without a stored reply there is nothing to reconcile, so the flag is
                        // simply cleared.
                        if (notaCancelada.xmlRetorno.IsNullOrEmpty())
                        {
                            notaCancelada.CancelamentoPendente = false;
                            _loteBLL.AtualizarLote(notaCancelada);
                            continue;
                        }
                        var xml = "";
                        var xmlCancelada = utilCommon.DecodeFromZIP(notaCancelada.xmlRetorno);
                        // Uses the last cStat tag in the decompressed reply. Only 135 or 155 go on
                        // to reconciliation; any other value, or none, just clears the flag.
                        var cStat = utiltransfomadores.GetConteudoTagToList(xmlCancelada, "cStat").LastOrDefault();

                        if (cStat.IsNullOrEmpty() || (cStat != "135" && cStat != "155"))
                        {
                            notaCancelada.CancelamentoPendente = false;
                            _loteBLL.AtualizarLote(notaCancelada);
                            continue;
                        }

                        // Looks up the stored authorization record for the same note; it may be
                        // missing.
                        var autorizacao = RetornoAutorizacoesBLL.GetRetornoAutorizacoes().Where(o => o.id_nota == notaCancelada.id_nota).FirstOrDefault();

                        var retornoAutorizacao = false;
                        var sXmlAutorizacao = "";
                        if (!autorizacao.IsNullOrEmpty() && !autorizacao.xml_enviado.IsNullOrEmpty())
                        {
                            // A record requested less than 60 minutes ago is skipped and left
                            // pending unless its sync status is 2. For example, one requested 30
                            // minutes ago with status 1 waits for a later run.
                            if (!(autorizacao.data_solicitacao < DateTime.Now.AddMinutes(-60)) && autorizacao.StatusSincronizacaoMID != 2)
                            {
                                continue;
                            }

                            sXmlAutorizacao = utilCommon.DecodeFromZIP(autorizacao.xml_enviado);
                            // Reuses cStat for the stored authorization XML. If it already shows
                            // 135 or 155 and an event XML exists, the record already holds the
                            // cancellation, so only the flag is cleared.
                            cStat = utiltransfomadores.GetConteudoTagToList(sXmlAutorizacao, "cStat").LastOrDefault();
                            if (!cStat.IsNullOrEmpty() && (cStat == "135" || cStat == "155"))
                            {
                                if (!autorizacao.XmlEventoDistribuicao.IsNullOrEmpty())
                                {
                                    retornoAutorizacao = true;
                                }
                            }
                        }

                        if (retornoAutorizacao)
                        {
                            notaCancelada.CancelamentoPendente = false;
                            _loteBLL.AtualizarLote(notaCancelada);
                            continue;
                        }

                        // CNPJ, note number and series are all taken from the chNFe access key in
                        // the original request. A key that does not parse throws, and the catch
                        // below logs it while the lot stays pending.
                        xml = utilCommon.DecodeFromZIP(notaCancelada.xmlEnvio);

                        var xml_chave = utiltransfomadores.GetConteudoTag(xml, "chNFe");
                        _nfce = new NFCe(_db, _ipAdress, _logger, null);
                        var cnpj = utilCommon.GetCNPJByChave(xml_chave);
                        var nnfNumero = long.Parse(utilCommon.GetnfNumeroByChave(xml_chave));
                        var serie = int.Parse(utilCommon.GetSerieByChave(xml_chave));

                        // With no usable stored authorization, the authorized XML comes from a
                        // SEFAZ query instead. Only cStat 100 or 150 with compressed XML proceeds.
                        // 135 or 155 clears the flag, and anything else leaves the lot pending.
                        if (autorizacao.IsNullOrEmpty() || autorizacao.xml_enviado.IsNullOrEmpty())
                        {
                            var dadosConsulta = new DadosConsulta();
                            dadosConsulta.CNPJ = cnpj;
                            dadosConsulta.nNF = nnfNumero;
                            dadosConsulta.serie = serie;
                            dadosConsulta.GeraDanfe = false;
                            dadosConsulta.GeraDanfeHTML = false;
                            dadosConsulta.DevolveXml = true;

                            var retornoConsulta = _nfce.Consulta(dadosConsulta, false, true, true, false, false);

                            if (retornoConsulta.IsNullOrEmpty() || retornoConsulta.cStat.IsNullOrEmpty())
                                continue;

                            if (retornoConsulta.cStat == "135" || retornoConsulta.cStat == "155")
                            {
                                notaCancelada.CancelamentoPendente = false;
                                _loteBLL.AtualizarLote(notaCancelada);
                                continue;
                            }

                            if (retornoConsulta.cStat != "100" && retornoConsulta.cStat != "150")
                                continue;

                            if (retornoConsulta.XmlCompactado.IsNullOrEmpty())
                                continue;

                            sXmlAutorizacao = utilCommon.DecodeFromZIP(retornoConsulta.XmlCompactado);

                        }
                        // Merges the authorization XML with the cancellation reply into one
                        // distribution document, using the versao read from the authorization. It
                        // also builds the event distribution XML from the original request and the
                        // reply.
                        var xmlSefaz = new XmlSefaz("0");
                        var xmlAutorizado = xmlSefaz.TransformarXmlDistribuicaoAutorizacaoECancelamento(sXmlAutorizacao, xmlCancelada, utiltransfomadores.GetConteudoTag(sXmlAutorizacao, "versao"), "");
                        var xmlEvento = xmlSefaz.TransformarXmlDistribuicaoEvento(utilCommon.DecodeFromZIP(notaCancelada.xmlEnvio), xmlCancelada);

                        // A missing record is created here with its identifying fields; an
                        // existing one keeps them and only has the fields below replaced.
                        var inserir = autorizacao.IsNullOrEmpty();
                        if (inserir)
                        {
                            autorizacao = new RetornoAutorizacoes();
                            autorizacao.id_produto = (int)Produto.NFe;
                            autorizacao.cnpj = cnpj;
                            autorizacao.numeroNota = nnfNumero;
                            autorizacao.serie = serie;
                            autorizacao.data_solicitacao = DateTime.Now;
                            autorizacao.AutorizadaIntegrador = true;
                        }
                        // Both XML documents are stored compressed, and the sync status is set so
                        // the record is queued for storage at the central service.
                        autorizacao.StatusSincronizacaoMID = (int)StatusSincronizacaoMID.AguardandoGuardaMIDeCentral;
                        autorizacao.xml_enviado = utilCommon.EncodeToZIP(xmlAutorizado);
                        autorizacao.XmlEventoDistribuicao = utilCommon.EncodeToZIP(xmlEvento);
                        autorizacao.situacao = (int)Situacao_Nota.Autorizada;
                        autorizacao.situacao = (int)Situacao_Nota.Autorizada;
                        autorizacao.data_alteracao = DateTime.Now;
                        // New records go through AtualizarRetornoAutorizacoes, existing ones
                        // through Salvar.
                        if (inserir)
                        {
                            RetornoAutorizacoesBLL.AtualizarRetornoAutorizacoes(autorizacao);
                        }
                        else
                        {
                            RetornoAutorizacoesBLL.Salvar(autorizacao);
                        }

                        // The flag is cleared only after the record is written, so a failure at
                        // any earlier step leaves the lot for the next run.
                        notaCancelada.CancelamentoPendente = false;
                        _loteBLL.AtualizarLote(notaCancelada);
                    }
                    catch (Exception ex)
                    {
                        // Errors are logged per lot and the loop continues with the next one.
                        _logger.LogAsError(ex, proxyutil.TempoRetornoProcessamento(dtInicio), notaCancelada);
                    }
                }
            }

            return retorno;
        }

        /// <summary>
        /// Selects records authorized through the integrator with sync status 1 and hands them to
        /// the overload below. Returns true when any were found; exceptions are logged, and the
        /// value already set is returned.
        /// </summary>
        public bool GuardaNFCeIntegrador()
        {
            var retorno = false;

            var dtInicio = DateTime.Now;

            _logger.LogAsDebug("Início da execução de guarda de NFCe com o MID-e Central.");

            try
            {
                 // Batch size is 1 when ValidaPastaBDCorrompido reports true, otherwise 100.
                 var qtdtop = _utilRetorno.ValidaPastaBDCorrompido() ? 1 : 100;

                var dtBase = DateTime.Now;
                // Only records changed before this run are taken. Records the overload postponed
                // by pushing data_alteracao 20 minutes ahead stay out until that time passes.
                var notasParaGuarda = RetornoAutorizacoesBLL.GetRetornoAutorizacoes().Where(o => o.AutorizadaIntegrador && o.StatusSincronizacaoMID == 1 && o.data_alteracao < dtBase).Take(qtdtop).ToList();
                if (notasParaGuarda.Any())
                {
                    retorno = true;
                    GuardaNFCeIntegrador(dtInicio, notasParaGuarda);
                }
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, proxyutil.TempoRetornoProcessamento(dtInicio));
            }
            return retorno;
        }

        /// <summary>
        /// Posts each note's stored XML to the central API and updates its status. Returns the last
        /// reply received. Returns null when the list is empty, when no reply was received, or when
        /// Executar_Servicos stops the loop.
        /// </summary>
        public RetornoPadrao GuardaNFCeIntegrador(DateTime dtInicio, List<RetornoAutorizacoes> notasParaGuarda, bool bIntegracaoPDV = false)
        {
            var utilCommon = new UtilCommon(_db, _logger);
            RetornoPadrao retornoGuardaNFCe = null;

            if (notasParaGuarda.Any())
            {
                SomenteUrlCentral = true;

                // Requires at least one stored communication record; without it nothing is sent
                // and the method throws.
                if (_comunicacoesBLL.GetLastComunicacao() == null)
                {
                    throw new ApplicationException(new Erros(_db).RetornaDescErro(CodErro.URLComunicacaoNaoExiste));
                }

                // Prepares the shared authorization data before Comunicacao resolves the endpoint
                // details into it.
                _dadosAutorizacao.iTipoProcessamento = Convert.ToInt16(dmvProcessamento_URL.DIVERSOS.Value);
                _dadosAutorizacao.iCodigo_Servidor = -1;
                _dadosAutorizacao.sNome_Arquivo_Log = NomeArquivoLog;

                comunicacao = new Comunicacao(_dadosAutorizacao, _db, _logger);
                retorno = comunicacao.RetornaDadosComunicacao(ref _dadosAutorizacao);

                foreach (var itemNota in notasParaGuarda)
                {
                    // When this check fails, the method returns null at once and the remaining
                    // notes are left unchanged.
                    if (utilCommon.Executar_Servicos(DateTime.Now))
                    {
                        try
                        {

                            // Notes with neither the authorization XML nor the event XML are
                            // skipped without any update.
                            if (itemNota.xml_enviado.IsNullOrEmpty() &&
                                itemNota.XmlEventoDistribuicao.IsNullOrEmpty())
                                continue;

                            // Restarts the timer for each note so that each logged elapsed time
                            // covers only that note.
                            dtInicio = DateTime.Now;
                            _logger.LogAsInformation("Nota", itemNota);
                            // Sends the authorization XML before the event XML, skipping whichever
                            // is empty.
                            List<string> xmlGuarda = new List<string>();
                            if (!itemNota.xml_enviado.IsNullOrEmpty())
                            {
                                xmlGuarda.Add(itemNota.xml_enviado);
                            }
                            if (!itemNota.XmlEventoDistribuicao.IsNullOrEmpty())
                            {
                                xmlGuarda.Add(itemNota.XmlEventoDistribuicao);
                            }
                            var alterarStatusGuarda = true;
                            foreach (var xmlGuardaTipo in xmlGuarda)
                            {
                                // The body is a form value with an empty key, so the whole
                                // URL-encoded XML arrives as one value.
                                retornoGuardaNFCe = JsonSerializer.Deserialize<RetornoPadrao>(comunicacao.ExecutaHttp(TipoHttp.POST, "api/NFCWebApi/GuardaNFCeIntegrador", "=" + HttpUtility.UrlEncode(xmlGuardaTipo)
                                                                            , "application/x-www-form-urlencoded"));

                                _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dtInicio), retornoGuardaNFCe);

                                // Any reply other than M0075 stops the sends for this note and
                                // marks it as not stored. A null reply or cStat throws here; the
                                // catch below logs it and the note is not updated.
                                if (!retornoGuardaNFCe.cStat.Equals("M0075"))
                                {
                                    alterarStatusGuarda = false;
                                    break;
                                }
                            }

                            // Keeps the last reply as JSON on the record, with null properties
                            // omitted.
                            itemNota.retorno = JsonSerializer.Serialize(retornoGuardaNFCe, new JsonSerializerOptions { IgnoreNullValues = true });
                            // For PDV integration the record is not saved here; the reply is only
                            // set on the object the caller passed in.
                            if (!bIntegracaoPDV)
                            {
                                if (alterarStatusGuarda)
                                {
                                    itemNota.StatusSincronizacaoMID = (int)StatusSincronizacaoMID.Processado;
                                }
                                else
                                {
                                    // A failed note is postponed 20 minutes. The parameterless
                                    // GuardaNFCeIntegrador only picks records whose data_alteracao
                                    // is earlier than the time the batch starts, so the note is
                                    // skipped until then.
                                    itemNota.data_alteracao = DateTime.Now.AddMinutes(20);
                                } 
                                
                                RetornoAutorizacoesBLL.AtualizarRetornoAutorizacoes(itemNota);
                            }

                        }
                        catch (Exception ex)
                        {
                            _logger.LogAsError(ex, proxyutil.TempoRetornoProcessamento(dtInicio), itemNota);
                        }
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            return retornoGuardaNFCe;
        }

        /// <summary>
        /// A fresh Identificador is assigned, but the request XML and the reply matching both use
        /// NumeroSessao.
        /// </summary>
        public RetornoIntegrador Inutilizar(InutilizaNFCeIntegrador inutilizaNFCeIntegrador)
        {
            var dtInicio = DateTime.Now;

            inutilizaNFCeIntegrador.Identificador = GetIdentificador();

            string sXml = GeraXMLInutilizacao(inutilizaNFCeIntegrador);
            return EnviaParaIntegrador(inutilizaNFCeIntegrador.NumeroSessao, sXml, dtInicio, "Inutilizar");
        }
        #endregion
        #endregion
    }
}
