/*
 * Answers a note query for the NFCe product by running a fixed series of local checks before
 * contacting remote servers, and returns the first RetornoPadrao that settles the case.
 * ConsultaGeral first looks for a pending crash file, then validates the request and rejects
 * inactive issuers. It then handles SAT protocol and extract queries, recent or incomplete
 * processing, pending contingency and cached authorizations. Only after all that does it POST the
 * query to each configured communication entry in turn until one answers. It shares state with the
 * rest of the partial class through instance fields such as retorno, emissor, comunicacao,
 * _dadosAutorizacao and dtInicio_Autorizacao, reading and overwriting them as it goes. Most exits
 * pass the result through Complementa_Informacoes_Retorno and log the elapsed time; the final path
 * also rewrites several status codes, writes Danfe and XML output and records the query result.
 */
using Beltaro.MID6600.BO.Domains;
using Beltaro.MID6601.BO;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MIDe.Client.Core.BLL.Common;
using Beltaro.MIDe.Client.Core.BLL.Infrastructure;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.Common;
using Beltaro.MIDe.Client.Core.Common.Models;
using Beltaro.MIDe.Client.Core.DAL;
using Beltaro.MIDe.Client.Core.Tools.IO;
using Beltaro.Tools;
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Threading;

namespace Beltaro.MIDe.Client.Core.BLL.Produtos
{
    public partial class NFCe : AbstractProduto, IOperacoes, ICancela, IConsulta, IInutiliza, ICancelaXml,
        IConsultaXml, IInutilizaXml,
        IManifesta, IManifestaXml, IRecebeNF
    {
        /// <summary>
        /// Returns the first decisive RetornoPadrao. sURLConsultaEspecifica is both input and
        /// output: when it arrives non-empty, the recent-request, pending-contingency and cache
        /// checks are skipped. On return it holds the URL of the server that answered, or empty
        /// when that server answered M0018 with Indica_PDE 0 or no server answered.
        /// bSomente_Consulta false switches to the ConsultaNFCe endpoint and sets ConsultaSefaz,
        /// consultaGeral appends "Geral" to the endpoint, and bConsultaSAP skips the Danfe and XML
        /// output at the end.
        /// </summary>
        private RetornoPadrao ConsultaGeral(DadosConsulta dadosConsulta,
                                            ref string sURLConsultaEspecifica, bool bConsulta_PDV,
                                            bool bSomente_Consulta = true,
                                            bool verificaProcessoIncompleto = true,
                                            bool consultaExterna = false,
                                            bool consultaGeral = false,
                                            bool bConsultaSAP = false)
        {
            // Request data is logged only for PDV queries, prefixed with the caller's origin IP.
            if (bConsulta_PDV)
                _logger.LogAsInformation(IP_Origem() + "DadosConsulta", dadosConsulta);

            VALNENEX.configuracoes configuracoes = null;

            try
            {
                // A crash file named CNPJ_nNF_serie.txt in the crash directory marks an earlier
                // attempt for this same note that was not processed yet; note 15 of series 1 gives
                // the name <CNPJ>_15_1.txt.
                string sNomeArquivo = dadosConsulta.CNPJ + "_" + dadosConsulta.nNF + "_" + dadosConsulta.serie + ".txt";
                string sPath = PathExtensions.AppDirectories.Crash;

                if (File.Exists(PathExtensions.CombineOSPlatform(sPath, sNomeArquivo)))
                {
                    // The file is read as Windows-1252 and split on carriage returns, and the
                    // second segment must hold a serialized RetornoPadrao. Any failure here, such
                    // as a missing segment or invalid JSON, is caught below and the normal query
                    // proceeds.
                    string[] arrConteudo = File.ReadAllText(PathExtensions.CombineOSPlatform(sPath, sNomeArquivo), Encoding.GetEncoding("Windows-1252")).Split('\r');
                    retorno = JsonSerializer.Deserialize<RetornoPadrao>(arrConteudo[1]);

                    // MC015 stored in the crash file is reported to the caller as M0034 with a
                    // fixed message.
                    if (retorno.cStat == "MC015")
                    {
                        retorno.cStat = "M0034";
                        retorno.xMotivo = "Nota aguardando envio para contingência.";
                    }

                    // Unlike the later exits, this one returns without calling
                    // Complementa_Informacoes_Retorno.
                    _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dtInicio_Autorizacao) + "Arquivo de Crash ainda não processado", retorno);
                    return retorno;
                }
            }
            catch (Exception)
            {

            }

            // --- dadosConsulta vai ser transformada em um DadosAutorizacao antes de ser enviada para o WebApi,
            // --- caso a propriedade na classe de DadosConsulta seja exatamente igual à mesma da classe de DadosAutorizacao, 
            // --- ela será automaticamente transformada e vai ser enviada para o WebApi
            dadosAutorizacao = new DadosAutorizacao();

            // Settings are loaded once here and reused by most later checks; a few branches reload
            // them right before returning.
            configuracoes = _configuracoesBLL.GetConfiguracoesDTO();

            // Validation runs in a loop so it can be repeated with a substituted CNPJ. The
            // substitution happens for a query with a protocol, in homologation
            // (Ambiente_Homologacao 1), using SAT emission, with a manufacturer other than the one
            // excluded below. In that case the CNPJ is replaced by the SAT model's homologation
            // manufacturer CNPJ and validation runs again. On the next pass the CNPJ matches, and
            // the loop ends.
            while (true)
            {
                // A non-null result from validation is an error and ends the query;
                // dadosAutorizacao is passed by ref so validation can fill it.
                retorno = ValidateDataBeforeSending(dadosConsulta, ref dadosAutorizacao);
                if (retorno != null)
                {
                    _utilRetorno.Complementa_Informacoes_Retorno(retorno, configuracoes, emissor);
                    _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dtInicio_Autorizacao) + "Erro na Validação", retorno);
                    return retorno;
                }

                if (dadosConsulta.Protocolo.IsNullOrEmpty() || emissor.Ambiente_Homologacao != 1)
                    break;

                if (configuracoes.utilizaSAT != (int)TipoEmissao.SAT)
                    break;

                if (configuracoes.fabricante == (int)Fabricante.Sebrae)
                    break;

                string modeloCNPJ = new modeloSATBLL(_db).Get(configuracoes.modeloSAT).CNPJ_Fabricante_Homol;

                if (modeloCNPJ == dadosConsulta.CNPJ)
                    break;

                dadosConsulta.CNPJ = modeloCNPJ;
            }

            // emissor is read after validation; an inactive issuer gets M0002, built on top of the
            // DadosJsonNulo error template.
            if (emissor.Inativo == 1)
            {
                retorno = msgErros.RetornaErro(CodErro.DadosJsonNulo);
                retorno.cStat = "M0002";
                retorno.xMotivo = "O CNPJ está inativo para emissão";
                _utilRetorno.Complementa_Informacoes_Retorno(retorno, configuracoes, emissor);
                _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dtInicio_Autorizacao), retorno);
                return retorno;
            }

            // This flag travels inside the serialized request sent to the servers.
            dadosConsulta.ConsultaExterna = consultaExterna;

            // Aumenta a velocidade da consulta de notas, pular etapas quando for num_nota especifico
            if (dadosConsulta.IdNota != null)
                dadosConsulta.HistoricoConsulta = new HistoricoConsulta
                {
                    HostName = Beltaro.MIDe.Client.Core.DAL.Util.GetHostName(),
                    MacAddress = _utilRetorno.GetMacAddress(),
                    IpDestino = _utilRetorno.GetLocalIPAddress()
                };

            // SAT queries that carry a protocol are answered first by a protocol lookup; a null
            // result falls through to the remaining checks.
            if (configuracoes.utilizaSAT == (int)TipoEmissao.SAT && dadosConsulta.Protocolo.IsNotNullOrEmpty())
            {
                retorno = _utilRetorno.Consulta_Protocolo(configuracoes, dadosConsulta, true, TipoSolicitacao.Normal, emissor, true);

                if (retorno != null)
                {
                    _utilRetorno.Complementa_Informacoes_Retorno(retorno, configuracoes, emissor);
                    _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dtInicio_Autorizacao), retorno);
                    return retorno;
                }
            }

            if (dadosConsulta.serieSAT.IsNotNullOrEmpty()) //Consulta Extrato
            {
                // Stays true when the extract is found locally, so the Danfe and XML steps below
                // run on the local data.
                bool bNovaConsulta = true;
                // The extract number is rebuilt as "S" plus five digits: serieSAT is left-padded
                // with zeros to nine characters and characters 4 to 8 are kept. For example,
                // "123456" becomes "000123456" and then "S23456".
                string SerieSAT = "S" + dadosConsulta.serieSAT.ToString().PadLeft(9, '0').Substring(4, 5);
                retorno = RetornaDadosNotaSAT(dadosConsulta.CNPJ, dadosConsulta.nNF.ToString(), SerieSAT, dadosConsulta.GeraDanfe, dadosConsulta.DevolveXml, dadosConsulta.GeraDanfeHTML);

                // When nothing is stored locally, only the central server is asked, with
                // processing type GUARDA_CFE. A non-null result from RetornaDadosComunicacao is an
                // error and is returned as is.
                if (retorno == null)
                {
                    bNovaConsulta = false;
                    SomenteUrlCentral = true;

                    _dadosAutorizacao.iTipoProcessamento = Convert.ToInt16(dmvProcessamento_URL.GUARDA_CFE.Value);
                    _dadosAutorizacao.iCodigo_Servidor = iCodigo_Servidor;
                    _dadosAutorizacao.IdProduto = idProdutoC;

                    comunicacao = new Comunicacao(_dadosAutorizacao, _db, _logger);
                    retorno = comunicacao.RetornaDadosComunicacao(ref _dadosAutorizacao);

                    if (retorno != null)
                    {
                        _utilRetorno.Complementa_Informacoes_Retorno(retorno, configuracoes, emissor);
                        _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dtInicio_Autorizacao), retorno);
                        return retorno;
                    }

                    try
                    {
                        // POSTs to ConsultaCFe with null properties omitted; only cStat 06000 or
                        // 07000 turn the Danfe and XML steps back on.
                        retorno = JsonSerializer.Deserialize<RetornoPadrao>
                        (
                            comunicacao.ExecutaHttp
                            (
                                TipoHttp.POST,
                                "api/NFCWebApi/ConsultaCFe",
                                JsonSerializer.Serialize(dadosConsulta, new JsonSerializerOptions { IgnoreNullValues = true }),
                                "application/json; charset=utf-8",
                                0
                            )
                        );

                        if (retorno.cStat == "06000")
                            bNovaConsulta = true;
                        else if (retorno.cStat == "07000")
                            bNovaConsulta = true;
                    }
                    catch (Exception ex)
                    {
                        // On a communication failure, settings are reloaded so the current
                        // UsuarioSenhaInvalidos value picks the error code. Execution still
                        // continues to the common exit of this branch.
                        configuracoes = _configuracoesBLL.GetConfiguracoesDTO();

                        if (configuracoes.UsuarioSenhaInvalidos)
                            retorno = msgErros.RetornaErro(CodErro.UsuarioSenhaInvalidos, ex.Message);
                        else
                            retorno = msgErros.RetornaErro(CodErro.ErroComunicacaoMID, ex.Message);

                        _utilRetorno.Complementa_Informacoes_Retorno(retorno, configuracoes, emissor);
                        _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dtInicio_Autorizacao), retorno);
                    }
                }

                if (bNovaConsulta)
                {
                    // 06000 produces a regular Danfe. For 07000 the compressed XML is unpacked and
                    // checked for a <CFe> element, which selects a regular Danfe when present and
                    // a cancellation Danfe otherwise.
                    if (retorno.cStat == "06000")
                        _utilRetorno.Gera_Danfe(retorno, dadosConsulta.GeraDanfe, dadosConsulta.GeraDanfe56mm, dadosConsulta.tpDanfe, dadosConsulta.impDestConsumidor, dadosConsulta.ExtensaoDanfe);
                    else if (retorno.cStat == "07000" && retorno.XmlCompactado.IsNotNullOrEmpty())
                    {
                        if (_utilRetorno.DecodeFromZIP(retorno.XmlCompactado).Contains("<CFe>"))
                            _utilRetorno.Gera_Danfe(retorno, dadosConsulta.GeraDanfe, dadosConsulta.GeraDanfe56mm, dadosConsulta.tpDanfe, dadosConsulta.impDestConsumidor, dadosConsulta.ExtensaoDanfe);
                        else
                            _utilRetorno.Gera_Danfe_Cancelamento(retorno, dadosConsulta.GeraDanfe, dadosConsulta.GeraDanfe56mm, dadosConsulta.ExtensaoDanfe);
                    }

                    // Output paths are passed only when Permite_Salvar_XML_Danfe is SIM; otherwise
                    // empty strings are passed.
                    _utilRetorno.Salva_Danfe_XML(retorno, dadosConsulta.DevolveXml, configuracoes.Permite_Salvar_XML_Danfe == (int)n_Enumerations.NAO_SIM.SIM ? configuracoes.PathDanfe : "",
                                                 configuracoes.Permite_Salvar_XML_Danfe == (int)n_Enumerations.NAO_SIM.SIM ? configuracoes.PathXML : "", dadosConsulta.ExtensaoDanfe);
                }

                // The SAT extract branch always returns here, so nothing below runs for it. The
                // timing log adds authentication and authorization times when a Comunicacao was
                // created.
                configuracoes = _configuracoesBLL.GetConfiguracoesDTO();
                _utilRetorno.Complementa_Informacoes_Retorno(retorno, configuracoes, emissor);
                _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dtInicio_Autorizacao, comunicacao?.Tempo_Autenticacao, comunicacao?.Tempo_Autorizacao), retorno);
                return retorno;
            }

            // Runs only when no specific URL was given. A request for the same note (product id 2,
            // same number, series and CNPJ) made in the last 120 seconds and still without
            // data_finalizacao is reported as NotaEmProcessamento, with its request time formatted
            // as HH:mm:ss. The request with the highest id_nota is the one checked.
            if (string.IsNullOrEmpty(sURLConsultaEspecifica))
            {
                DateTime dtAtual = DateTime.Now.AddSeconds(-120);
                notaProcessamento = _notasBLL.Getnotassolicitadas()
                    .Where(f => f.id_produto == 2 && f.numeroNota == dadosConsulta.nNF && f.serie == dadosConsulta.serie && f.data_solicitacao > dtAtual && f.cnpj == dadosConsulta.CNPJ)
                    .OrderByDescending(f => f.id_nota).FirstOrDefault();

                if (notaProcessamento != null)
                {
                    // Se estiver aguardando retorno, retorna mensagem de M0052
                    if (!notaProcessamento.data_finalizacao.HasValue)
                    {
                        retorno = msgErros.RetornaErro(CodErro.NotaEmProcessamento, notaProcessamento.data_solicitacao.ToString("HH:mm:ss"));
                        _utilRetorno.Complementa_Informacoes_Retorno(retorno, configuracoes, emissor);
                        _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dtInicio_Autorizacao), retorno);
                        return retorno;
                    }
                }
            }

            // Keeps the incomplete-process result even after retorno is overwritten, because the
            // status rewrites near the end depend on it.
            RetornoPadrao retornoProcessoIncompleto = null;
            if (verificaProcessoIncompleto)
            {
                bool bNovaConsulta = true;
                retorno = RetornaNotaProcessoIncompleto(dadosConsulta.CNPJ, dadosConsulta.nNF.ToString(), dadosConsulta.serie.ToString());
                retornoProcessoIncompleto = retorno;
                if (retorno != null)
                {
                    // When Indica_Zalvirel is not SIM, the latest request for this note, with no
                    // time window, decides the outcome. If none is found, the pending checks below
                    // are skipped and retorno keeps the incomplete-process result. If one is
                    // found, retorno becomes a simulated M0020 with "Simula" stripped from cStat,
                    // a fixed message and the current time including the UTC offset.
                    if (configuracoes.Indica_Zalvirel != (int)n_Enumerations.NAO_SIM.SIM)
                    {
                        // Se o processo não está completo no servidor e a nota não está em processamento, ele solicita a consulta no spTrata_Nota_Processo_Incompleto 
                        notaProcessamento = _notasBLL.Getnotassolicitadas().Where(f => f.id_produto == 2 && f.numeroNota == dadosConsulta.nNF && f.serie == dadosConsulta.serie && f.cnpj == dadosConsulta.CNPJ).OrderByDescending(f => f.id_nota).FirstOrDefault();
                        if (notaProcessamento == null)
                        {
                            bNovaConsulta = false;
                        }
                        else
                        {
                            // Simular mensagem M0020 ao invés de M0052 porque assim possibilita que o usuário cancele a nota incompleta se julgar necessário
                            retorno = Simula_M0020("", dadosConsulta.nNF, dadosConsulta.serie, 0, 0, "");
                            retorno.cStat = retorno.cStat.Replace("Simula","");
                            retorno.xMotivo = "O processo de autorização não conseguiu obter retorno. Faça uma consulta da nota para decidir a ação a ser tomada.";
                            retorno.dhRetorno = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");
                        }
                    }

                    // Any one of three pending conditions ends the query with the current retorno:
                    // another incomplete process, an unsent cancellation, or an unsent
                    // disablement. Otherwise execution falls through, and retorno is overwritten
                    // by the later steps.
                    if (bNovaConsulta)
                    {
                        //Cliente esta tendo o problema que processo incompleto, não irá limpar, retornar em erro caso existe outro processo incompleto pendente
                        if (RetornaNotaProcessoIncompletoPendente(dadosConsulta.CNPJ, dadosConsulta.nNF.ToString(), dadosConsulta.serie.ToString()) != null)
                        {
                            _utilRetorno.Complementa_Informacoes_Retorno(retorno, configuracoes, emissor);
                            _logger.LogAsInformation($"{proxyutil.TempoRetornoProcessamento(dtInicio_Autorizacao)}Nota em processo incompleto");
                            return retorno;
                        }

                        //Cliente esta tendo o problema que processo incompleto, não irá limpar, retornar em erro caso exista cancelamento agendado ou outro cancelamento incompleto pendente
                        if (RetornaContingencia_Cancelamento_Nao_Enviado(dadosConsulta.CNPJ, dadosConsulta.serie.ToString(), dadosConsulta.nNF.ToString()) != null)
                        {
                            _utilRetorno.Complementa_Informacoes_Retorno(retorno, configuracoes, emissor);
                            _logger.LogAsInformation($"{proxyutil.TempoRetornoProcessamento(dtInicio_Autorizacao)}Existe Cancelamento Agendado");
                            return retorno;
                        }

                        //Cliente esta tendo o problema que processo incompleto, não irá limpar, retornar em erro caso exista inutilização incompleta pendente
                        if (RetornaContingencia_Inutilizacao_Nao_Enviada(dadosConsulta.CNPJ, dadosConsulta.serie.ToString(), dadosConsulta.nNF.ToString()) != null)
                        {
                            _utilRetorno.Complementa_Informacoes_Retorno(retorno, configuracoes, emissor);
                            _logger.LogAsInformation($"{proxyutil.TempoRetornoProcessamento(dtInicio_Autorizacao)}Existe Inutilização Agendada");
                            return retorno;
                        }
                    }
                }
            }

            if (string.IsNullOrEmpty(sURLConsultaEspecifica))
            {
                // Pending contingency data for the note ends the query; the requested Danfe
                // options are passed along so the output matches the request.
                retorno = RetornaDadosContingenciaSeEstiverPendente(dadosConsulta.CNPJ, dadosConsulta.nNF.ToString(), dadosConsulta.serie.ToString(),
                    dadosConsulta.GeraDanfe, dadosConsulta.DevolveXml, dadosConsulta.tpDanfe, dadosConsulta.GeraDanfe56mm, dadosConsulta.impDestConsumidor, dadosConsulta.ExtensaoDanfe);

                if (retorno != null)
                {
                    _utilRetorno.Complementa_Informacoes_Retorno(retorno, configuracoes, emissor);
                    _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dtInicio_Autorizacao), retorno);
                    return retorno;
                }
            }

            // Verifica se os dados da nota estão em cache
            retorno = null;
            // The cache lookup is skipped when a specific URL was given, or when both
            // HistoricoConsulta and IdNota are set. A hit is flagged Cache, which later allows an
            // incomplete process to be shown to the user.
            if (string.IsNullOrEmpty(sURLConsultaEspecifica))
                if (dadosConsulta.HistoricoConsulta == null || dadosConsulta.IdNota == null)
                {
                    retorno = Verifica_Nota_Ja_Autorizada(Tipo_Processamento.Versao_4x, dadosConsulta.nNF, dadosConsulta.serie, dadosConsulta.CNPJ);
                    if (retorno != null)
                        retorno.Cache = true;
                }

            // The remote query runs only when no earlier step produced a result.
            if (retorno == null)
            {
                VALNENEX.autorizacoesPendentes retornoConsultaContingencia = null;
                // For PDV queries, the latest contingency generated for the note is loaded; it is
                // used when a server answers M0018.
                if (bConsulta_PDV)
                    retornoConsultaContingencia = RetornaUlitmaContingencia_Gerada(dadosConsulta.CNPJ, dadosConsulta.serie.ToString(), dadosConsulta.nNF.ToString());

                // Coleção de Dados a serem utilizados na comunicação
                var lComunicacoes = _comunicacoesBLL.GetComunicacoesDTO().ToList();

                bool bEncontrouUmRetorno = false;
                Exception erroComunicacao = null;
                RetornoPadrao retornoRecebimentoNFe4 = null;

                // _dadosAutorizacao is prepared for the CONSULTA processing type; iCodigo_Servidor
                // is overwritten for each server inside the loop.
                _dadosAutorizacao.iTipoProcessamento = Convert.ToInt16(dmvProcessamento_URL.CONSULTA.Value);
                _dadosAutorizacao.iCodigo_Servidor = iCodigo_Servidor;
                _dadosAutorizacao.IdProduto = idProdutoC;

                if (!bSomente_Consulta)
                    dadosConsulta.ConsultaSefaz = true;

                // Será utilizado para update dentro do loop pois o tempo correto é somente do Webapi Principal
                DateTime? Expires_Consulta = null;
                // Servers are tried in the order GetComunicacoesDTO returns them. A server is
                // passed over when RetornaDadosComunicacao gives a non-null result, when its reply
                // is empty, when it answers M0018 without Consultou_Todos_Servidores, or when the
                // call throws; a thrown exception is kept for the error message. The first reply
                // not passed over ends the loop through break.
                foreach (var comunicacoes in lComunicacoes)
                {
                    _dadosAutorizacao.iCodigo_Servidor = comunicacoes.TipoServidor;
                    UrlEspecifica = "";
                    SomenteUrlCentral = false;
                    _dadosAutorizacao.sURL_Consulta = comunicacoes.URL;
                    comunicacao = new Comunicacao(_dadosAutorizacao, _db, _logger);

                    if (comunicacao.RetornaDadosComunicacao(ref _dadosAutorizacao) == null)
                    {
                        try
                        {
                            string consultaGeralURL = consultaGeral ? "Geral" : "";
                            // In homologation, an M0053.txt file in the working directory makes
                            // every server reply M0053 without the HTTP POST being made.
                            if (emissor.Ambiente_Homologacao == 1 && File.Exists(PathExtensions.CombineOSPlatform(PathExtensions.AppDirectories.WorkingDirectoryFullPath, "M0053.txt")))
                            {
                                // Arquivo M0053.txt é utilizado somente para simulacão de homologação e não está implementado produção
                                retorno = new RetornoPadrao
                                {
                                    cStat = "M0053",
                                    xMotivo = "ERRAUT002 - Acesso não permitido."
                                };
                            }
                            else
                            {
                                // The endpoint is ConsultaNFCeNumero when only querying and
                                // ConsultaNFCe otherwise, each with "Geral" appended when
                                // consultaGeral is set.
                                string sUrlServico = $"api/NFCWebApi/ConsultaNFCeNumero{consultaGeralURL}";
                                if (!bSomente_Consulta)
                                    sUrlServico = $"api/NFCWebApi/ConsultaNFCe{consultaGeralURL}";

                                // Envia dados para WebApi
                                retorno = JsonSerializer.Deserialize<RetornoPadrao>
                                (
                                    comunicacao.ExecutaHttp
                                    (
                                        TipoHttp.POST,
                                        sUrlServico,
                                        JsonSerializer.Serialize(dadosConsulta, new JsonSerializerOptions { IgnoreNullValues = true }),
                                        "application/json; charset=utf-8",
                                        0,
                                        true
                                    )
                                );

                                if (retorno.IsNullOrEmpty())
                                    continue;

                                // Captura a quantidade de minutos que a SEFAZ está dizendo que deve aguardar até realizar a próxima nova consulta
                                WebHeaderCollection webHeader = comunicacao.MyWebHeaderCollection;
                                if (webHeader != null)
                                {
                                    string DataProximaConsulta = "";
                                    try
                                    {
                                        // Header names are compared case-insensitively through
                                        // ToUpper; an Expires value shorter than 26 characters is
                                        // discarded.
                                        for (int i = 0; i < webHeader.Count; i++)
                                        {
                                            if (webHeader.GetKey(i).ToUpper() == "EXPIRES")
                                            {
                                                DataProximaConsulta = webHeader.Get(i);

                                                if (DataProximaConsulta.Length < 26)
                                                    DataProximaConsulta = null;

                                                break;
                                            }
                                        }

                                        // The value must be laid out as "MM/dd/yyyy HH:mm:ss
                                        // -03:00": month at 0, day at 3, year at 6, time at 11 and
                                        // offset hours at 20. The date is rebuilt as
                                        // day/month/year and parsed under pt-BR, which stays set
                                        // on the current thread afterwards. Without a usable
                                        // value, the expiry becomes now plus Tempo_Nova_Consulta
                                        // minutes. A parse failure is only logged and leaves
                                        // Expires_Consulta as it was, possibly set by an earlier
                                        // server.
                                        if (!DataProximaConsulta.IsNullOrEmpty())
                                        {
                                            int iHorarioSefaz = Int32.Parse(DataProximaConsulta.Substring(20, 3));
                                            // Characters 19 to 21 of the local time formatted with
                                            // zzz give the local offset hours, such as "-05".
                                            int iHorarioLocal = Int32.Parse(DateTime.Now.ToString("dd/MM/yyyy HH:mm:sszzz").Substring(19, 3));

                                            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR", false);
                                            Expires_Consulta = DateTime.Parse($"{DataProximaConsulta.Substring(3, 2)}/{DataProximaConsulta.Substring(0, 2)}/{DataProximaConsulta.Substring(6, 4)} {DataProximaConsulta.Substring(11, 8)}");

                                            // Diferença de fuso em horas
                                            int iHorarioUsar = (iHorarioSefaz - iHorarioLocal) * -1;

                                            // Converte para minutos
                                            iHorarioUsar *= 60;

                                            Expires_Consulta = Expires_Consulta.Value.AddMinutes(iHorarioUsar);
                                        }
                                        else
                                            Expires_Consulta = DateTime.Now.AddMinutes(emissor.Tempo_Nova_Consulta);
                                    }
                                    catch (Exception ex)
                                    {
                                        _logger.LogAsError(ex, $"DataProximaConsulta={DataProximaConsulta} Exceotion={ex.Message}", webHeader);
                                    }
                                }

                                if (retorno.cStat == "M0018" && !retorno.Consultou_Todos_Servidores)
                                    continue;
                            }

                            // An accepted reply, including the simulated M0053, records its server
                            // URL; M0018 replies do not count as found.
                            sURLConsultaEspecifica = comunicacoes.URL;
                            if (retorno.cStat != "M0018")
                                bEncontrouUmRetorno = true;

                            // For an M0018 answer from a server with Indica_PDE 0, the URL is
                            // cleared. When a PDV contingency record exists, it counts as found,
                            // and when that record is less than an hour old, its stored reply is
                            // returned as M0034 instead. The resulting reply is kept in
                            // retornoRecebimentoNFe4.
                            if (comunicacoes.Indica_PDE == 0 && retorno.cStat == "M0018")
                            {
                                sURLConsultaEspecifica = "";

                                if (retornoConsultaContingencia != null)
                                {
                                    bEncontrouUmRetorno = true;

                                    if (DateTime.Now.Subtract(retornoConsultaContingencia.data).Hours < 1)
                                    {
                                        retorno = JsonSerializer.Deserialize<RetornoPadrao>(retornoConsultaContingencia.retorno);
                                        retorno.cStat = "M0034";
                                        retorno.xMotivo = msgErros.RetornaDescErro(CodErro.NotaAguardandoEnvioContingencia);
                                    }
                                }

                                retornoRecebimentoNFe4 = retorno;
                            }

                            // For PDV queries, a newer DataAlteracao on the reply flags the
                            // issuers for reload. Both times are compared as yyyyMMddHHmmss
                            // numbers, so the resolution is one second. When the reply carries no
                            // DataAlteracao, AtualizaEmissores keeps its earlier value.
                            if (bConsulta_PDV)
                            {
                                //Caso estiver Alterado itens retorna para pegar novamente os emissores
                                if (retorno.DataAlteracao.IsNotNullOrEmpty())
                                    AtualizaEmissores = long.Parse(DataAlteracao.Value.ToString("yyyyMMddHHmmss")) < long.Parse(retorno.DataAlteracao.Value.ToString("yyyyMMddHHmmss"));

                                if (AtualizaEmissores)
                                    RecarregarCnpj = emissor.CnpjCpf;

                                // The online or offline contingency state follows the server
                                // unless the reply is M9999 or the issuer does not allow
                                // contingency.
                                if (retorno.cStat != "M9999" && emissor.Permite_Contingencia == (int)n_EmpresasCNPJs.Permite_Contingencia.Sim)
                                {
                                    if (retorno.Central_Contingencia.HasValue)
                                        Client_Online_Offline(retorno.Central_Contingencia.Value);
                                }
                            }

                            // The protocol is saved unless the reply is M0018 and no expiry was
                            // obtained. The expiry is stored along with it so the next query can
                            // wait until then.
                            bool bNaoGravaProtocolo = true;
                            if (retorno.cStat != "M0018")
                                bNaoGravaProtocolo = false;
                            if (!Expires_Consulta.IsNullOrEmpty())
                                bNaoGravaProtocolo = false;

                            if (!bNaoGravaProtocolo)
                            {
                                // Salva o protocolo de autorização para fazer outra consulta, quando necessário
                                _utilRetorno.Salva_Retorno_Autorizacao(Produto.NFce, Tipo_Processamento.Versao_4x,
                                                                   dadosConsulta.nNF, dadosConsulta.serie, dadosConsulta.CNPJ, "", retorno,
                                                                   _dadosAutorizacao.sURL_Autorizacao, "", Expires_Consulta);
                            }

                            break;
                        }
                        catch (Exception ex)
                        {
                            // retorno is cleared so a failed server leaves no reply behind, and
                            // the loop moves on to the next server.
                            retorno = null;
                            erroComunicacao = ex;

                            _logger.LogAsError(ex, $"{ex.Message}");
                        }
                    }
                }

                // Isso acontece quando a NFCe não está na Receita, para customizar a msg de retorno - senão o usuário fica perdido
                if (bEncontrouUmRetorno && retorno != null && retorno.cStat == "M0018" && retornoRecebimentoNFe4 != null)
                    retorno = retornoRecebimentoNFe4;

                // When no server answered, an error is built from the last exception message, if
                // any. ERRAUT008 in that message selects UsuarioSenhaInvalidos and sets
                // Usuario_Senha_Invalido. Any other message, including the empty one when nothing
                // threw, gives ErroComunicacaoMID.
                if (!bEncontrouUmRetorno && retorno == null)
                {
                    sURLConsultaEspecifica = "";
                    string sErroMensagem = "";

                    // Validar o erro divido as múltiplas tentativas
                    if (erroComunicacao != null)
                        sErroMensagem = erroComunicacao.Message;

                    if (sErroMensagem.Contains("ERRAUT008"))
                        retorno = msgErros.RetornaErro(CodErro.UsuarioSenhaInvalidos, sErroMensagem);
                    else
                        retorno = msgErros.RetornaErro(CodErro.ErroComunicacaoMID, sErroMensagem);

                    retorno.Usuario_Senha_Invalido = sErroMensagem.Contains("ERRAUT008");
                }
            }

            // As notas que estão em contingência offline retornam "M0015"
            if (!bConsultaSAP)
            {
                // A Danfe is generated only for M0015 or the SAP authorization codes; files are
                // then saved under the same Permite_Salvar_XML_Danfe rule as in the extract
                // branch.
                if (retorno.cStat == "M0015" || CodigosIntegracao.LstCodigosIntegracaoSAPAutorizacao.Contains(retorno.cStat))
                _utilRetorno.Gera_Danfe(retorno, dadosConsulta.GeraDanfe, dadosConsulta.GeraDanfe56mm, dadosConsulta.tpDanfe, dadosConsulta.impDestConsumidor, dadosConsulta.ExtensaoDanfe);

                _utilRetorno.Salva_Danfe_XML(retorno, dadosConsulta.DevolveXml, configuracoes.Permite_Salvar_XML_Danfe == (int)n_Enumerations.NAO_SIM.SIM ? configuracoes.PathDanfe : "",
                                             configuracoes.Permite_Salvar_XML_Danfe == (int)n_Enumerations.NAO_SIM.SIM ? configuracoes.PathXML : "", dadosConsulta.ExtensaoDanfe);
            }

            // An M0018 answer for a note with an incomplete process is shown as ProcessoIncompleto
            // in two cases. The first is when the reply came from the cache. The second is when
            // the latest incomplete-process record for product 2 is dated within the last 30
            // minutes.
            if (retorno.cStat == "M0018" && retornoProcessoIncompleto != null)
            {
                // Se a nota esta cacheada, exibe a informação de processo incompleto ao usuário
                bool bExibirIncompleto = false;
                if (retorno.Cache != null)
                    if (retorno.Cache == (bool)true)
                        bExibirIncompleto = true;

                if (!bExibirIncompleto)
                {
                    filtrosNota filtrosNota = new filtrosNota()
                    {
                        cnpj = dadosConsulta.CNPJ,
                        serie = dadosConsulta.serie.ToString(),
                        nota = dadosConsulta.nNF.ToString(),
                    };

                    // Caso tenha sido feita a consulta da nota a menos de 30 minutos, exibe o retorno como M0052
                    if (_processoIncompletoBLL.GetNotaProcessoIncompletoFiltros(filtrosNota, 2).FirstOrDefault().data > DateTime.Now.AddMinutes(-30))
                        bExibirIncompleto = true;
                }

                if (bExibirIncompleto)
                {
                    RetornoPadrao retornoIncompleto = msgErros.RetornaErro(CodErro.ProcessoIncompleto);
                    // Only cStat and xMotivo are taken from the template; every other field of the
                    // reply is kept.
                    retorno.cStat = retornoIncompleto.cStat;
                    retorno.xMotivo = retornoIncompleto.xMotivo;
                }
            }

            // TRATAMENTO ERRO (M0053) QUANDO USUARIO E SENHA ESTÃO INCORRETOS - GERALMENTE NA WEBAPIÇ - POIS O ERRO DA NUVEM GLOBAL FOI TRATADO LA NA CLIENTE
            if (retorno.cStat == "M0053")
            {
                retorno.cStat = "M0020";
                retorno.xMotivo = Erros.sMensagem_Consulta_M0020;
                _logger.LogAsInformation($"{Erros.sMensagem_Consulta_M0020} {retorno.xMotivo}");
            }

            // M9999 is also reported to the caller as M0020.
            if (retorno.cStat == "M9999")
                retorno.cStat = "M0020";

            // Transforma MC005 em M0020 porque foi tentado fazer envio, MC005 significa que o servidor não pode realizar a consulta e é exibida a mensagem que a nota está pendente contingência
            if (retorno.cStat == "MC005" && retornoProcessoIncompleto != null)
                retorno.cStat = "M0020";

            // Replaces the fixed incomplete-process text set earlier with the standard M0020 query
            // message, leaving any other xMotivo unchanged.
            if (retorno.cStat == "M0020")
                retorno.xMotivo = retorno.xMotivo.Replace("O processo de autorização não conseguiu obter retorno. Faça uma consulta da nota para decidir a ação a ser tomada.", Erros.sMensagem_Consulta_M0020);

            // Settings are reloaded before completing the reply so that any change made during the
            // query is reflected.
            configuracoes = _configuracoesBLL.GetConfiguracoesDTO();
            _utilRetorno.Complementa_Informacoes_Retorno(retorno, configuracoes, emissor);
            _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dtInicio_Autorizacao, comunicacao?.Tempo_Autenticacao, comunicacao?.Tempo_Autorizacao), retorno);

            // The final result is recorded for every query that reaches this point, including
            // cache hits and communication errors.
            _utilRetorno.GravaRetornoConsulta(Produto.NFce, dadosConsulta.nNF, dadosConsulta.serie, dadosConsulta.CNPJ, retorno);
            
            return retorno;
        }
    }
}
