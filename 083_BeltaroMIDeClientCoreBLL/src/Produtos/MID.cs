/*
 * Runs client-side operations that check requests against the local database, send them as JSON
 * over HTTP to a central web API and, in the SAT paths, talk to a local SAT device. Many public
 * methods repeat one sequence: load the emitter by CNPJ, deserialize its stored JSON into
 * DadosEmissor, reject inactive emitters, create a new Comunicacao, fill the shared
 * _dadosAutorizacao through RetornaDadosComunicacao, then POST or GET and deserialize the reply.
 * Central consultation summaries are merged with locally pending records by
 * BuscaContingenciaClient and BuscaSatClient. SAP integration, timing upload and
 * session-persistence methods work mainly on local tables. Each method reports failures its own
 * way: returned messages, ApplicationException, or a logged rethrow.
 */
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MIDe.Client.Core.BLL.Common;
using Beltaro.MIDe.Client.Core.BLL.Classes;
using Beltaro.MIDe.Client.Core.BLL.Infrastructure;
using Beltaro.MIDe.Client.Core.BLL.Models;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Common;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.MIDe.Client.Core.Common.Models;
using Beltaro.MIDe.Client.Core.DAL;
using Beltaro.MIDe.Client.Core.Tools.Json.Extensions;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using DadosPdvDS = Beltaro.MID6600.BO.DadosPdvDS;
using NotaDetalheCabecalho = Beltaro.MID6600.BO.DadosPdvDS.NotaDetalheCabecalho;
using NotaDetalhePesquisa = Beltaro.MID6600.BO.DadosPdvDS.NotaDetalhePesquisa;
using DadosPDV = Beltaro.MID6600.BO.DadosPdvDS.DadosPdv;

namespace Beltaro.MIDe.Client.Core.BLL.Produtos
{
    /// <summary>
    /// Instances hold state between calls: comunicacao is replaced by each method that reaches the
    /// central API, and _dadosAutorizacao is passed by ref and refilled on every lookup. A timing
    /// log that reads comunicacao therefore sees whichever instance the most recent call created on
    /// this object. All helper objects share the one database context given to the constructor.
    /// </summary>
    public class MID
    {
        /// <summary>
        /// Passed by ref into every RetornaDadosComunicacao call and handed to every new
        /// Comunicacao. Whatever one call loads here stays on the instance and is seen by the next
        /// Comunicacao created by any method.
        /// </summary>
        protected Dados_Autorizacao _dadosAutorizacao = new();
        /// <summary>
        /// Builds the processing-time text that prefixes log entries. It takes a start time and,
        /// where a Comunicacao exists, its authentication and authorization times.
        /// </summary>
        protected InfrastructureUtil proxyutil = new();
        /// <summary>
        /// In the code shown, this field and bSomente_URL_Central are written only by
        /// OcorrenciasMIDeClient, when a caller-supplied URL is retried after a failed
        /// communication lookup.
        /// </summary>
        protected string sURL_Especifica = "";
        protected bool bSomente_URL_Central;
        /// <summary>
        /// Null until the first method that reaches the central API runs, which is why timing logs
        /// check it with IsNullOrEmpty before reading Tempo_Autenticacao and Tempo_Autorizacao.
        /// </summary>
        protected Comunicacao comunicacao;
        /// <summary>
        /// Maps CodErro values to texts. RetornaErro gives an object whose xMotivo is copied into
        /// replies, and RetornaDescErro gives the description string used in ApplicationException
        /// messages.
        /// </summary>
        protected Common.Erros msgErros;

        /// <summary>
        /// Every BLL and DAL helper is built on the same db instance, so their reads and updates
        /// all go through one context. ipAdress is stored and also handed to the NFCe helper.
        /// </summary>
        public MID(ClientCoreDBContext db, string ipAdress, ILoggerAdapter loggerAdapter)
        {
            _db = db;
            _logger = loggerAdapter;
            _notaProcessoIncompletoBLL = new notaProcessoIncompletoBLL(_db);
            _autorizacoesPendentesBLL = new autorizacoesPendentesBLL(_db);
            _emitBLL = new emitBLL(_db);
            _configuracoesBLL = new configuracoesBLL(_db);
            _emissorPrincipalBLL = new EmissorPrincipalBLL(_db);
            _comunicacoesBLL = new ComunicacoesBLL(_db);
            _jsonBLL = new jsonBLL(_db);
            _autenticacaoBLL = new AutenticacaoBLL(_db);
            _retornoAutorizacoesBLL = new RetornoAutorizacoesBLL(_db);
            _retornoTempoMedioBLL = new RetornoTempoMedioBLL(_db);
            _fabricantesAutorizadosDAL = new fabricantes_autorizadosDAL(_db);
            _integracaoSAPBLL = new IntegracaoSAPBLL(_db);
            msgErros = new Common.Erros(_db);
            _ipAdress = ipAdress;
            // The NFCe helper is used only by IntegrarCupom, to consult a note before it is sent
            // to the SAP repository.
            _nfce = new NFCe(_db, ipAdress, _logger, null);
            _utilRetorno = new UtilCommon(_db, _logger);
        }

        private readonly ClientCoreDBContext _db;
        private readonly ILoggerAdapter _logger;
        private AutenticacaoBLL _autenticacaoBLL;
        private autorizacoesPendentesBLL _autorizacoesPendentesBLL;
        private ComunicacoesBLL _comunicacoesBLL;
        private configuracoesBLL _configuracoesBLL;
        private EmissorPrincipalBLL _emissorPrincipalBLL;
        private emitBLL _emitBLL;
        private fabricantes_autorizadosDAL _fabricantesAutorizadosDAL;
        private IntegracaoSAPBLL _integracaoSAPBLL;
        private string _ipAdress;
        private jsonBLL _jsonBLL;
        private NFCe _nfce;
        private notaProcessoIncompletoBLL _notaProcessoIncompletoBLL;
        private RetornoAutorizacoesBLL _retornoAutorizacoesBLL;
        private RetornoTempoMedioBLL _retornoTempoMedioBLL;
        private Common.UtilCommon _utilRetorno;

        /// <summary>
        /// Associates a SAT signature with the device for a CNPJ and returns the device reply. The
        /// homologation short-circuit comes first; otherwise a SAT object is built and either a
        /// driver-load message or the AssociarAssinatura result becomes the reply. The result is
        /// logged both ways, and the signature fields are written back only in the matched branch.
        /// </summary>
        private DadosPdvDS.Retorno_SAT AssociarAssinaturaSAT(string cnpj, string signAC, string cnpjSoftwareHouse,
            byte idFabricante, int ambienteHomolocacao)
        {
            // Pre-built reply carrying the given signature, software-house CNPJ and a homologation
            // message. It is returned unchanged when ambienteHomolocacao is 1 and is overwritten
            // on every other path.
            var dtb =
                new DadosPdvDS.Retorno_SAT
                {
                    SignAC = signAC,
                    CNPJ_Software_House = cnpjSoftwareHouse,
                    mensagem = "ASSINATURA SAT ASSOCIADA - AMBIENTE DE HOMOLOGAÇÃO"
                };

            // With 1 the method returns before any SAT object is created, so no device or driver
            // is touched.
            if (ambienteHomolocacao == 1)
            {
                return dtb;
            }

            // The second argument is the operation name passed to SAT and the third is the CNPJ
            // being associated.
            var sat = new SAT(_logger, "AssociarAssinatura_SAT", cnpj, _db);
            // Both the SAT-use flag and the static SATDeviceDriver.Initialized must be true before
            // the device is called; either being false yields a message reply instead.
            if (!(sat.Utiliza_SAT && SATDeviceDriver.Initialized))
            {
                // The text depends on Utiliza_SAT: when true it asks to check the manufacturer
                // setting, when false it names the integrator, so the caller can tell which load
                // failed.
                dtb = sat.RetornaMensagemComunicacaoSAT(
                    $@"Não foi possível carregar DLL do {(sat.Utiliza_SAT ? " SAT. Verifique se o Fabricante está configurado." : "Integrador")}");
            }
            else
            {
                dtb = sat.AssociarAssinatura(cnpj);
            }

            string retorno;
            // Only an EEEEE equal to the string "13000" takes the associated branch; any other
            // code, including null, goes to the failure log with the code and message.
            if (string.Equals(dtb.EEEEE, "13000"))
            {
                // idFabricante is cast to the Fabricante enum so the log shows its member name, or
                // the plain number when no member has that value.
                retorno =
                    $"Assinatura SAT do CNPJ {cnpj} associada ao aparelho do fabricante {((Fabricante) idFabricante).ToString()}";
                _logger.LogAsInformation("Retorno", retorno);

                // dtb now holds the device reply, not the pre-built one, so the signature and
                // software-house CNPJ are copied back onto it for the caller.
                dtb.SignAC = signAC;
                dtb.CNPJ_Software_House = cnpjSoftwareHouse;
            }
            else
            {
                retorno =
                    $@"Assinatura SAT do CNPJ {cnpj} não associada ao aparelho do fabricante {((Fabricante) idFabricante).ToString()} pelo seguinte erro: {dtb.EEEEE} - {dtb.mensagem}";
                _logger.LogAsInformation("Retorno", retorno);
            }

            return dtb;
        }

        /// <summary>
        /// Merges locally held contingency records into the per-series summary from the central
        /// API. Each local group's count is added to Contingencia on the row with the same Serie,
        /// or becomes a new row. Totals are then recomputed for every row in the list. Items are
        /// added to and changed in the caller's list itself.
        /// </summary>
        private void BuscaContingenciaClient(ref IList<DadosPdvDS.DadosConsultaNF> notas, DateTime dataIni,
            DateTime dataFim, DadosPdvDS.DadosConsultaNF dadosConsulta)
        {
            // ConsultaNfSintetico parses the end date as midnight, so it is moved to 23:59:59 to
            // include records from the whole last day. Only this local copy changes; the caller's
            // date is untouched.
            var horaFinalDia = new TimeSpan(23, 59, 59);
            dataFim = dataFim.Date + horaFinalDia;

            // Groups local records by status and series and counts each group. A series appearing
            // with two statuses yields two groups, and both counts go to the same row in the loop
            // below.
            var listaClientContingencia = _autorizacoesPendentesBLL.GetContingenciaNFSintetico(2,
                dadosConsulta.CNPJ,
                dadosConsulta.Serie, dataIni, dataFim,
                dadosConsulta.NfNumeroInicial, dadosConsulta.NfNumeroFinal)
                .GroupBy(t => new {t.Lx_status, t.serie}).OrderBy(g => g.Key.serie)
                .ThenBy(g => g.Key.Lx_status)
                .Select(g => new {g.Key.Lx_status, g.Key.serie, total = g.Count()})
                .ToList();
            // Rows are matched on Serie only; the first matching row receives the count and the
            // search stops there.
            foreach (var serie in listaClientContingencia)
            {
                var achou = false;
                for (var c = 0; c < notas.Count; c++)
                {
                    if (serie.serie.Equals(notas[c].Serie))
                    {
                        notas[c].Contingencia += serie.total;
                        achou = true;
                        break;
                    }
                }

                // A series the central summary did not include becomes a new row whose only count
                // is Contingencia, with Mensagem "Ok" and dates copied from the request.
                if (!achou)
                {
                    var dtbConsultaNota = new DadosPdvDS.DadosConsultaNF
                    {
                        CNPJ = dadosConsulta.CNPJ,
                        Produto = 2,
                        DataInicial = dadosConsulta.DataInicial,
                        DataFinal = dadosConsulta.DataFinal,
                        Serie = serie.serie,
                        Contingencia = serie.total,
                        Mensagem = "Ok"
                    };
                    notas.Add(dtbConsultaNota);
                }
            }

            // Worked example: Autorizadas 10, Canceladas 2, Inutilizadas 1, Contingencia 5, all
            // others 0 gives TotalEmitidas 18. Autorizadas then becomes 15, and TotalAutorizadas
            // copies that 15. Contingencia is counted once in the total, before it is added into
            // Autorizadas.
            for (var i = 0; i < notas.Count; i++)
            {
                notas[i].TotalEmitidas = notas[i].Autorizadas + notas[i].Canceladas + notas[i].Rejeitadas +
                                         notas[i].Denegadas + notas[i].Contingencia + notas[i].Inutilizadas +
                                         notas[i].Pendentes;
                notas[i].Autorizadas +=
                    notas[i].Contingencia; //Os números enviados pelo client de contingência devem ser somados ao valor de Autorizadas para que se tenha um valor real de vendas.
                notas[i].TotalAutorizadas = notas[i].Autorizadas;
            }
        }

        /// <summary>
        /// Adds locally held SAT records that have not yet been settled to the closing summary from
        /// the central API. Records in the two pending authorization states raise Autorizadas, and
        /// records in the two pending cancellation states raise Canceladas, per series. Series
        /// missing from the summary are appended as new rows.
        /// </summary>
        private void BuscaSatClient(ref IList<DadosPdvDS.DadosConsultaFechamento> notas, DateTime dataIni,
            DateTime dataFim, DadosPdvDS.DadosConsultaFechamento dadosConsulta)
        {
            // Extends the end date to 23:59:59 so records from the whole final day match; the
            // start date keeps its midnight time.
            var horaFinalDia = new TimeSpan(23, 59, 59);
            dataFim = dataFim.Date + horaFinalDia;

            // Finds the emitter whose CNPJ equals the request CNPJ exactly and uses its Id_emit to
            // filter the local table.
            var emiteClientSat =
                _emitBLL.GetEmissores().FirstOrDefault(f => f.CNPJ == dadosConsulta.CNPJ).Id_emit;

            // The enum values are read into locals before the query so the Where clause compares
            // plain integers against Lx_status.
            var iPendente = StatusContingencia.Pendente.GetHashCode();
            var iEnviando = StatusContingencia.Enviando.GetHashCode();
            var iPendente_Cancelamento = StatusContingencia.PendenteCancelamento.GetHashCode();
            var iEnviando_Cancelamento = StatusContingencia.EnviandoCancelamento.GetHashCode();

            // Consulta na tabela de contingência do client.
            var queryClientSat = _autorizacoesPendentesBLL.QueryContingenciaOff(7);
            // Keeps only this emitter's records inside the date window and in one of the four
            // pending or sending states; settled records are already part of the central count.
            queryClientSat = queryClientSat.Where(f =>
                f.Id_emit == emiteClientSat &&
                f.data >= dataIni &&
                f.data <= dataFim &&
                (f.Lx_status == iPendente || f.Lx_status == iEnviando || f.Lx_status == iPendente_Cancelamento ||
                 f.Lx_status == iEnviando_Cancelamento));

            // An empty or null Serie leaves every series in the query; otherwise only matching
            // series remain.
            if (!string.IsNullOrEmpty(dadosConsulta.Serie))
            {
                queryClientSat = queryClientSat.Where(f => f.serie == dadosConsulta.Serie);
            }

            // The query runs once here; the authorization and cancellation splits below filter
            // this in-memory list.
            var notasSatClient = queryClientSat.ToList();
            // Pending and sending authorization groups, per status and series, whose counts go
            // into Autorizadas.
            var listaClientSatAutorizadas = notasSatClient
                .Where(t => t.Lx_status == StatusContingencia.Pendente.GetHashCode() ||
                            t.Lx_status == StatusContingencia.Enviando.GetHashCode())
                .GroupBy(t => new {t.Lx_status, t.serie})
                .OrderBy(g => g.Key.serie)
                .ThenBy(g => g.Key.Lx_status)
                .Select(g => new {g.Key.Lx_status, g.Key.serie, total = g.Count()})
                .ToList();
            // Pending and sending cancellation groups, whose counts go into Canceladas.
            var listaClientSatCanceladas = notasSatClient
                .Where(t => t.Lx_status == StatusContingencia.PendenteCancelamento.GetHashCode() ||
                            t.Lx_status == StatusContingencia.EnviandoCancelamento.GetHashCode())
                .GroupBy(t => new {t.Lx_status, t.serie})
                .OrderBy(g => g.Key.serie)
                .ThenBy(g => g.Key.Lx_status)
                .Select(g => new {g.Key.Lx_status, g.Key.serie, total = g.Count()})
                .ToList();

            // Matches on Serie only. Example: groups of 3 pending and 2 sending for series "1" add
            // 5 to that row's Autorizadas.
            foreach (var serie in listaClientSatAutorizadas)
            {
                var achou = false;
                for (var c = 0; c < notas.Count; c++)
                {
                    if (serie.serie.Equals(notas[c].Serie))
                    {
                        notas[c].Autorizadas += serie.total;
                        achou = true;
                        break;
                    }
                }

                if (!achou)
                {
                    // New row for a series absent from the summary; Canceladas starts at 0 and the
                    // cancellation loop below can still add to it.
                    var dtbConsultaNota = new DadosPdvDS.DadosConsultaFechamento
                    {
                        CNPJ = dadosConsulta.CNPJ,
                        DataInicial = dadosConsulta.DataInicial,
                        DataFinal = dadosConsulta.DataFinal,
                        Serie = serie.serie,
                        Autorizadas = serie.total,
                        Canceladas = 0,
                        Mensagem = "Ok"
                    };

                    notas.Add(dtbConsultaNota);
                }
            }

            // Same merge as above but into Canceladas. A series created by the authorization loop
            // is found here, so one row carries both counts.
            foreach (var serie in listaClientSatCanceladas)
            {
                var achou = false;
                for (var c = 0; c < notas.Count; c++)
                {
                    if (serie.serie.Equals(notas[c].Serie))
                    {
                        notas[c].Canceladas += serie.total;
                        achou = true;
                        break;
                    }
                }

                if (!achou)
                {
                    var dtbConsultaNota = new DadosPdvDS.DadosConsultaFechamento
                    {
                        CNPJ = dadosConsulta.CNPJ,
                        DataInicial = dadosConsulta.DataInicial,
                        DataFinal = dadosConsulta.DataFinal,
                        Serie = serie.serie,
                        Autorizadas = 0,
                        Canceladas = serie.total,
                        Mensagem = "Ok"
                    };

                    notas.Add(dtbConsultaNota);
                }
            }
        }

        /// <summary>
        /// Validates a request to schedule an XML download and forwards it to the central API.
        /// Checks run in order and the first failure returns a new object whose only field set is
        /// Mensagem. After the emitter and communication checks pass, the central reply is returned
        /// as deserialized. Exceptions are logged and rethrown.
        /// </summary>
        public DadosPdvDS.DadosAgendamentoDownloadXML AgendarDownload(
            DadosPdvDS.DadosAgendamentoDownloadXML dadosAgendamentoDownloadXML)
        {
            _logger.LogAsInformation("DadosAgendamentoDownloadXML", dadosAgendamentoDownloadXML);
            // Check order is payload, start date, end date, CNPJ, product id and e-mail, so a
            // request missing several fields reports only the first.
            try
            {
                //Valida Campos
                if (dadosAgendamentoDownloadXML.IsNullOrEmpty())
                {
                    return new DadosPdvDS.DadosAgendamentoDownloadXML
                    {
                        Mensagem = msgErros.RetornaErro(CodErro.DadosJsonNulo).xMotivo
                    };
                }

                var dataIni = DateTime.MinValue;
                // TryParse uses the current culture and accepts any recognizable date form, unlike
                // the fixed format used by the consultation methods.
                if (!DateTime.TryParse(dadosAgendamentoDownloadXML.DataInicial, out dataIni))
                {
                    return new DadosPdvDS.DadosAgendamentoDownloadXML
                    {
                        Mensagem = "Data Inicial não informada/inválida!"
                    };
                }

                var dataFim = DateTime.MinValue;
                if (!DateTime.TryParse(dadosAgendamentoDownloadXML.DataFinal, out dataFim))
                {
                    return new DadosPdvDS.DadosAgendamentoDownloadXML
                    {
                        Mensagem = "Data Final não informada/inválida!"
                    };
                }

                if (string.IsNullOrEmpty(dadosAgendamentoDownloadXML.CNPJ))
                {
                    return new DadosPdvDS.DadosAgendamentoDownloadXML
                    {
                        Mensagem = "CNPJ não informado!"
                    };
                }

                // Zero is treated as missing; no other product id value is rejected here.
                if (dadosAgendamentoDownloadXML.IdProduto == 0)
                {
                    return new DadosPdvDS.DadosAgendamentoDownloadXML
                    {
                        Mensagem = "Id do Produto não informado!"
                    };
                }

                if (string.IsNullOrEmpty(dadosAgendamentoDownloadXML.Email))
                {
                    return new DadosPdvDS.DadosAgendamentoDownloadXML
                    {
                        Mensagem = "E-mail não informado!"
                    };
                }

                // The emitter record keeps its settings as a JSON string in dadosEmissor, which is
                // deserialized to check the Inativo flag.
                var emitBLLDTO =
                    (DadosEmissor) System.Text.Json.JsonSerializer.Deserialize(
                        _emitBLL.GetEmitByCNPJ(dadosAgendamentoDownloadXML.CNPJ).dadosEmissor, typeof(DadosEmissor));
                if (emitBLLDTO.Inativo == 1)
                {
                    return new DadosPdvDS.DadosAgendamentoDownloadXML
                    {
                        Mensagem = "O CNPJ está inativo para emissão"
                    };
                }

                // A new Comunicacao is built from the shared _dadosAutorizacao; the lookup below
                // fills that same object by ref.
                comunicacao = new Comunicacao(_dadosAutorizacao, _db, _logger);

                // Any non-null result from the lookup is treated as a missing communication URL,
                // and the lookup's own content is not returned.
                if (comunicacao.RetornaDadosComunicacao(ref _dadosAutorizacao) != null)
                {
                    return new DadosPdvDS.DadosAgendamentoDownloadXML
                    {
                        Mensagem = msgErros.RetornaErro(CodErro.URLComunicacaoNaoExiste).xMotivo
                    };
                }

                var retorno = string.Empty;

                // Null properties are left out of the JSON body sent to the central API.
                var dadosAgendamentoDownloadXMLSerialized = System.Text.Json.JsonSerializer.Serialize(
                    dadosAgendamentoDownloadXML, typeof(DadosPdvDS.DadosAgendamentoDownloadXML),
                    new System.Text.Json.JsonSerializerOptions {IgnoreNullValues = true});

                retorno = comunicacao.ExecutaHttp(TipoHttp.POST, "api/MIDWebApi/AgendarDownload",
                    dadosAgendamentoDownloadXMLSerialized, "application/json; charset=utf-8");

                var dadosRetorno =
                    (DadosPdvDS.DadosAgendamentoDownloadXML) System.Text.Json.JsonSerializer.Deserialize(retorno,
                        typeof(DadosPdvDS.DadosAgendamentoDownloadXML));


                _logger.LogAsInformation("Retorno", dadosRetorno);

                return dadosRetorno;
            }
            catch (Exception exInterno)
            {
                // The exception is logged here and then thrown again to the caller.
                _logger.LogAsError(exInterno, "Erro inesperado");
                throw exInterno;
            }
        }

        /// <summary>
        /// Turns session persistence on or off for a list of manufacturers in two passes. The first
        /// pass collects every requested id missing from the authorized table, and if any is
        /// missing nothing is updated. The second pass writes the flag and resets Session for each
        /// listed manufacturer. Codes "08099" and "08000" mark the two outcomes.
        /// </summary>
        public DadosPdvDS.Retorno_SAT Ativa_PersistenciaSessao(DadosPdvDS.Configuracoes_PDV configuracoes_pdv)
        {
            _logger.LogAsInformation("Configuracoes_PDV", configuracoes_pdv);

            var dtbRetorno = new DadosPdvDS.Retorno_SAT();
            var iFabricante = "";

            // Each id is looked up by reading all authorized manufacturers again; the unknown ids
            // are joined with commas.
            foreach (var dto in configuracoes_pdv.Fabricantes_AutorizadosList)
            {
                if (_fabricantesAutorizadosDAL.GetAll().Where(f => f.Id_fabricante == dto.Fabricante)
                    .FirstOrDefault().IsNullOrEmpty())
                {
                    if (!string.IsNullOrEmpty(iFabricante))
                    {
                        iFabricante += ",";
                    }

                    iFabricante += dto.Fabricante.ToString();
                }
            }

            // Example: ids 3 and 9 both unknown give "Fabricantes inválidos 3,9"; a single unknown
            // id 3 gives "Fabricante inválido 3". The plural is chosen by whether a comma is
            // present.
            if (!string.IsNullOrEmpty(iFabricante))
            {
                dtbRetorno.EEEEE = "08099";
                dtbRetorno.mensagem = "Fabricante" + (iFabricante.Contains(",") ? "s" : "") + " inválido" +
                                      (iFabricante.Contains(",") ? "s" : "") + " " + iFabricante;
            }
            else
            {
                // Reached only when every listed id exists, so FirstOrDefault finds a record for
                // each.
                foreach (var dto in configuracoes_pdv.Fabricantes_AutorizadosList)
                {
                    var bdFabricantesAuto = _fabricantesAutorizadosDAL.GetAll()
                        .Where(f => f.Id_fabricante == dto.Fabricante).FirstOrDefault();
                    bdFabricantesAuto.usa_persistencia_sessao = dto.PersistenciaSessao;
                    // Session is set to 0 alongside the flag change for each updated manufacturer.
                    bdFabricantesAuto.Session = 0;
                    _fabricantesAutorizadosDAL.Update(bdFabricantesAuto);
                }

                dtbRetorno.EEEEE = "08000";
                dtbRetorno.mensagem = "Solicitação efetuada com sucesso";
            }

            _logger.LogAsInformation("Retorno", dtbRetorno);

            return dtbRetorno;
        }

        /// <summary>
        /// Applies one persistence flag to every authorized manufacturer and resets each one's
        /// Session to 0, with no per-manufacturer filter.
        /// </summary>
        public void Ativa_PersistenciaSessaoTela(Models.PersistenciaSessao persistenciaSessao)
        {
            _logger.LogAsInformation("PersistenciaSessao", persistenciaSessao);

            foreach (var bdFabricantesAuto in _fabricantesAutorizadosDAL.GetAll().ToList())
            {
                bdFabricantesAuto.usa_persistencia_sessao = persistenciaSessao.Persistencia_Sessao;
                bdFabricantesAuto.Session = 0;
                _fabricantesAutorizadosDAL.Update(bdFabricantesAuto);
            }
        }

        /// <summary>
        /// Reads the last CFe number from the local SAT device and reports it, with the device
        /// serial and the CNPJ, to the central API. A chain of checks sets erroRetorno, and once it
        /// is set later steps are skipped; the first failing check's message is returned. On
        /// success the central reply replaces statusSAT. Processing time is logged on every path.
        /// </summary>
        public DadosPdvDS.StatusSAT Comunica_MIDe_Central()
        {
            var inicioProc = DateTime.Now;

            var statusSAT = new DadosPdvDS.StatusSAT();
            var configuracoesBLLDTO = _configuracoesBLL.GetConfiguracoesDTO();
            var emissorPrincipalDTO = _emissorPrincipalBLL.GetEmissorPrincipal();
            var emitBLLDTO =
                (DadosEmissor) System.Text.Json.JsonSerializer.Deserialize(
                    _emitBLL.GetEmitByCNPJ(emissorPrincipalDTO.CNPJ).dadosEmissor, typeof(DadosEmissor));

            // recupera o número do último CFe autorizado
            var erroRetorno = false;

            // When the configuration says no emission type is used, the call stops with an empty
            // message.
            if ((configuracoesBLLDTO.utilizaSAT == TipoEmissao.Nenhum.GetHashCode()))
            {
                erroRetorno = true;
                statusSAT.Mensagem_Retorno = "";
            }

            // SAT use with no manufacturer configured is a stop condition with its own message.
            if (SAT.UtilizaSAT(emitBLLDTO, configuracoesBLLDTO) && !erroRetorno)
            {
                if (configuracoesBLLDTO.fabricante == Fabricante.NaoDefinido.GetHashCode())
                {
                    erroRetorno = true;
                    statusSAT.Mensagem_Retorno = "Não existe SAT Configurado";
                }
            }

            if (!erroRetorno && emitBLLDTO.Inativo == 1)
            {
                erroRetorno = true;
                statusSAT.Mensagem_Retorno = "O CNPJ está inativo para emissão";
            }


            // No stored communication record means no central URL, so the call stops before
            // touching the device.
            if (!erroRetorno && _comunicacoesBLL.GetLastComunicacao().IsNullOrEmpty())
            {
                erroRetorno = true;
                statusSAT.Mensagem_Retorno = msgErros.RetornaDescErro(CodErro.URLComunicacaoNaoExiste);
            }

            // While the JSON helper reports that SAT processing is under way, the call stops with
            // a timestamped message instead of querying the device.
            if (!erroRetorno && _jsonBLL.Verifica_SAT_Processando())
            {
                erroRetorno = true;
                statusSAT.Mensagem_Retorno = "SAT em processamento neste momento: " +
                                             DateTime.Now.ToString("HH:mm:sszzz") + " - Operação cancelada";
            }

            SAT sat = null;
            if (!erroRetorno)
            {
                // The empty string is passed as the CNPJ argument for this status query.
                sat = new SAT(_logger, "Comnica_MIDe_Central ConsultarStatusOperacional", "", _db);

                // The device is used only when SAT use is on and the driver is initialized;
                // otherwise the failure is logged and returned.
                if (!(sat.Utiliza_SAT && SATDeviceDriver.Initialized))
                {
                    erroRetorno = true;
                    _logger.LogAsInformation("Não foi possível carregar a DLL do Fabricante",
                        "Comunica_MIDe_Central");
                    statusSAT.Mensagem_Retorno = "Não foi possível carregar a DLL do Fabricante";
                }
            }

            if (!erroRetorno)
            {
                // The status query is made with the activation code from the local configuration.
                var retorno_SAT = sat.ConsultarStatusOperacional(configuracoesBLLDTO.codigoAtivacaoSAT);

                if (retorno_SAT.IsNullOrEmpty())
                {
                    _logger.LogAsInformation("Não houve retorno do SAT", "Comunica_MIDe_Central");
                }

                // A null reply also fails this test, since the null-conditional gives null, which
                // differs from "10000"; so later lines can read retorno_SAT without a null check.
                if (retorno_SAT?.EEEEE != "10000")
                {
                    erroRetorno = true;
                    statusSAT.Mensagem_Retorno = retorno_SAT?.mensagem;
                }


                // Zero means no number found yet; both parse attempts below leave it at 0 when
                // their field is missing, too short or not numeric, because the exceptions are
                // swallowed.
                long ultimo_CFe_SAT = 0;

                if (!erroRetorno)
                {
                    try
                    {
                        if (!string.IsNullOrEmpty(retorno_SAT?.LISTA_INICIAL))
                        {
                            // Takes six characters starting at index 31. Example: if they are
                            // "000123" the value becomes 123.
                            ultimo_CFe_SAT = long.Parse(retorno_SAT.LISTA_INICIAL.Substring(31, 6));
                        }
                    }
                    catch
                    {
                    }

                    // The fallback reads the same six-character slice of ULTIMO_CFE_SAT and adds
                    // one, so "000123" there gives 124.
                    if (ultimo_CFe_SAT == 0)
                    {
                        try
                        {
                            if (!string.IsNullOrEmpty(retorno_SAT.ULTIMO_CFE_SAT))
                            {
                                ultimo_CFe_SAT = long.Parse(retorno_SAT.ULTIMO_CFE_SAT.Substring(31, 6));
                                ultimo_CFe_SAT++;
                            }
                        }
                        catch
                        {
                        }
                    }

                    // A value still at zero, or negative, stops the call with a message instead of
                    // sending it to the central API.
                    if (ultimo_CFe_SAT <= 0)
                    {
                        erroRetorno = true;
                        statusSAT.Mensagem_Retorno = "Não foi encontrado número válido";
                    }
                }

                if (!erroRetorno)
                {
                    //-- rotina de atualização dos dados do MIDe-Central
                    var cnpjEmissor = emissorPrincipalDTO.CNPJ;
                    // In homologation the reported CNPJ is the manufacturer's homologation CNPJ
                    // from the configured SAT model, not the principal emitter's.
                    if (emitBLLDTO.Ambiente_Homologacao == 1)
                    {
                        cnpjEmissor = new modeloSATBLL(_db).Get(configuracoesBLLDTO.modeloSAT).CNPJ_Fabricante_Homol;
                    }

                    statusSAT.Ultimo_CFe = ultimo_CFe_SAT;
                    statusSAT.Serie_SAT = retorno_SAT.NSERIE;
                    statusSAT.CNPJ_Emissor = cnpjEmissor;

                    // Loga o objeto statusSAT, antes dele ser criptografado
                    _logger.LogAsInformation("Status", statusSAT);

                    // The result of this lookup is ignored here, unlike in most other methods; the
                    // HTTP call runs either way.
                    comunicacao = new Comunicacao(_dadosAutorizacao, _db, _logger);

                    // Recupera as consigurações da Comunicação no Banco, pois no reload da configurações, apenas as configurações locais são recarregadas
                    comunicacao.RetornaDadosComunicacao(ref _dadosAutorizacao);

                    // The object sent is replaced by the one the central API returns, so the
                    // caller sees the central reply rather than the local values.
                    statusSAT = (DadosPdvDS.StatusSAT) System.Text.Json.JsonSerializer.Deserialize(
                        comunicacao.ExecutaHttp(TipoHttp.POST, "api/NFCWebApi/Atualiza_Status_CFe",
                            System.Text.Json.JsonSerializer.Serialize(statusSAT, typeof(DadosPdvDS.StatusSAT),
                                new System.Text.Json.JsonSerializerOptions {IgnoreNullValues = true}),
                            "application/json; charset=utf-8"), typeof(DadosPdvDS.StatusSAT));
                }
            }

            // Logged with only the start time, since this method does not pass the Comunicacao
            // timings.
            _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(inicioProc), statusSAT);

            return statusSAT;
        }

        /// <summary>
        /// Sends SAP connection settings to the central API and then marks the local configuration
        /// as SAP integration. The local update runs only after the remote call returns without
        /// throwing. Any exception, including an empty address, leaves the reply with an error
        /// text.
        /// </summary>
        public DadosPdvDS.Configuracoes_SAP ConfigurarSAP(DadosPdvDS.Configuracoes_SAP Config)
        {
            var dtbConfigurarSAP = new DadosPdvDS.Configuracoes_SAP();
            var inicioProc = DateTime.Now;

            _logger.LogAsInformation("Configuracoes_SAP", Config, false, "ConfigurarSAP");

            var Servidor = "";
            try
            {
                // Verifica se no final do endereço há a barra "/", caso no tenha adiciona.
                if (Config.Endereco[^1] != '/')
                {
                    Config.Endereco += "/";
                }

                // Recupera as consigurações da Comunicação no Banco, pois no reload da configurações, apenas as configurações locais são recarregadas
                var configuracaoSapSerializada = System.Text.Json.JsonSerializer.Serialize(Config,
                    typeof(DadosPdvDS.Configuracoes_SAP),
                    new System.Text.Json.JsonSerializerOptions {IgnoreNullValues = true});

                comunicacao = new Comunicacao(_dadosAutorizacao, _db, _logger);

                comunicacao.RetornaDadosComunicacao(ref _dadosAutorizacao);

                // The central reply becomes the returned object; what it contains does not affect
                // the local update below.
                dtbConfigurarSAP = (DadosPdvDS.Configuracoes_SAP) System.Text.Json.JsonSerializer.Deserialize(
                    comunicacao.ExecutaHttp(TipoHttp.POST, "api/MIDWebApi/ConfigurarSAP", configuracaoSapSerializada,
                        "application/json; charset=utf-8"), typeof(DadosPdvDS.Configuracoes_SAP));

                // TipoIntegracao is set to 1, marked SAP in the code, and saved whatever the
                // central reply said.
                var configuracaoBllDto = _configuracoesBLL.GetConfiguracoesDTO();
                configuracaoBllDto.TipoIntegracao = 1; //SAP
                _configuracoesBLL.UpdateConfiguracoesDTO(configuracaoBllDto);
            }
            catch (Exception ex)
            {
                // Servidor is never assigned after its empty initialization, so this message ends
                // right after the equals sign.
                dtbConfigurarSAP.Erro = "Erro ao acessar o Servidor=" + Servidor;
                _logger.LogAsError(ex, "Erro inesperado");
            }

            // Communication timings are included only when a Comunicacao exists on the instance.
            _logger.LogAsInformation(
                proxyutil.TempoRetornoProcessamento(inicioProc, comunicacao.IsNullOrEmpty()? null : comunicacao.Tempo_Autenticacao,
                    comunicacao.IsNullOrEmpty() ? null : comunicacao.Tempo_Autorizacao), dtbConfigurarSAP);

            return dtbConfigurarSAP;
        }

        /// <summary>
        /// Returns the central closing summary per series for a CNPJ and date range, plus local SAT
        /// records not yet settled. Validation stops at the first failure and returns a list with
        /// one row holding that message. After the central call, BuscaSatClient merges local counts
        /// into the same list.
        /// </summary>
        public IList<DadosPdvDS.DadosConsultaFechamento> ConsultaFechamento(
            DadosPdvDS.DadosConsultaFechamento dadosConsulta)
        {
            var inicioProc = DateTime.Now;
            IList<DadosPdvDS.DadosConsultaFechamento>
                retorno = new List<DadosPdvDS.DadosConsultaFechamento>();

            _logger.LogAsInformation("DadosConsultaFechamento", dadosConsulta);

            try
            {
                // These placeholders are overwritten by the parse below; they stay as now only on
                // paths that never use them.
                var dataIni = DateTime.Now;
                var dataFim = DateTime.Now;
                var erro = false;

                //Valida Campos
                if (dadosConsulta.IsNullOrEmpty())
                {
                    erro = true;
                    retorno.Add(new DadosPdvDS.DadosConsultaFechamento
                    {
                        Mensagem = msgErros.RetornaErro(CodErro.DadosJsonNulo).xMotivo
                    });
                }

                if (!erro)
                {
                    try
                    {
                        // The format is fixed to year-month-day; any other shape throws and is
                        // reported as an invalid date.
                        dataIni = DateTime.ParseExact(dadosConsulta.DataInicial, "yyyy-MM-dd", null);
                        dataFim = DateTime.ParseExact(dadosConsulta.DataFinal, "yyyy-MM-dd", null);
                    }
                    catch (Exception)
                    {
                        erro = true;
                        retorno.Add(new DadosPdvDS.DadosConsultaFechamento
                        {
                            Mensagem = "Data inválida e/ou formato não aceito! (yyyy-mm-dd)"
                        });
                    }
                }

                // Equal start and end dates are allowed, giving a one-day range.
                if (!erro && dataIni > dataFim)
                {
                    erro = true;
                    retorno.Add(new DadosPdvDS.DadosConsultaFechamento
                    {
                        Mensagem = "Data inicial não pode ser maior que a final!"
                    });
                }

                // The length limit applies only when the month numbers differ. Example: 40 days
                // across a month boundary is rejected; 20 days across a boundary passes.
                var dias = dataFim.Subtract(dataIni);
                if (!erro && dataIni.Month != dataFim.Month && dias.Days > 31)
                {
                    erro = true;
                    retorno.Add(new DadosPdvDS.DadosConsultaFechamento
                    {
                        Mensagem = "Periodo máximo de 31 dias (um mês)!"
                    });
                }

                if (!erro && string.IsNullOrEmpty(dadosConsulta.CNPJ))
                {
                    erro = true;
                    retorno.Add(new DadosPdvDS.DadosConsultaFechamento
                    {
                        Mensagem = "CNPJ não informado!"
                    });
                }

                if (!erro)
                {
                    // An unknown CNPJ falls back to the principal emitter for the inactive check;
                    // the request still carries the original CNPJ.
                    var emitBLLDTO = _emitBLL.GetEmitByCNPJ(dadosConsulta.CNPJ);

                    if (emitBLLDTO.IsNullOrEmpty())
                    {
                        emitBLLDTO = _emitBLL.GetEmitByCNPJ(_emissorPrincipalBLL.GetEmissorPrincipal().CNPJ);
                    }

                    var dadosEmissor = (DadosEmissor) System.Text.Json.JsonSerializer.Deserialize(
                        emitBLLDTO.dadosEmissor, typeof(DadosEmissor));

                    if (dadosEmissor.Inativo == 1)
                    {
                        erro = true;
                        retorno.Add(new DadosPdvDS.DadosConsultaFechamento
                        {
                            Mensagem = "O CNPJ está inativo para emissão"
                        });
                    }
                }

                if (!erro) //Comunicacao Central
                {
                    comunicacao = new Comunicacao(_dadosAutorizacao, _db, _logger);

                    // A non-null lookup result means no usable URL and yields the message row
                    // instead of a central call.
                    if (comunicacao.RetornaDadosComunicacao(ref _dadosAutorizacao) != null)
                    {
                        erro = true;
                        retorno.Add(new DadosPdvDS.DadosConsultaFechamento
                        {
                            Mensagem = "URL de comunicação não encontrada!"
                        });
                    }
                }

                if (!erro)
                {
                    // Recupera as consigurações da Comunicação no Banco, pois no reload da configurações, apenas as configurações locais são recarregadas
                    retorno =
                        (IList<DadosPdvDS.DadosConsultaFechamento>) System.Text.Json.JsonSerializer.Deserialize(
                            comunicacao.ExecutaHttp(TipoHttp.POST, "api/MIDWebApi/ConsultaFechamento",
                                System.Text.Json.JsonSerializer.Serialize(dadosConsulta, typeof(DadosPdvDS.DadosConsultaFechamento),
                                    new System.Text.Json.JsonSerializerOptions {IgnoreNullValues = true}),
                                "application/json; charset=utf-8"), typeof(IList<DadosPdvDS.DadosConsultaFechamento>));

                    // Runs only after a successful central reply, on the deserialized list; it
                    // needs the already parsed dates.
                    BuscaSatClient(ref retorno, dataIni, dataFim, dadosConsulta);
                }
            }
            catch (Exception ex)
            {
                // Any exception adds a row with its message to whatever the list held so far, so
                // earlier central rows may precede it.
                _logger.LogAsError(ex, "Erro inesperado");
                retorno.Add(new DadosPdvDS.DadosConsultaFechamento
                {
                    Mensagem = ex.Message
                });
            }

            _logger.LogAsInformation(
                proxyutil.TempoRetornoProcessamento(inicioProc, comunicacao.IsNullOrEmpty() ? null : comunicacao.Tempo_Autenticacao,
                    comunicacao.IsNullOrEmpty() ? null : comunicacao.Tempo_Autorizacao), retorno);

            return retorno;
        }

        /// <summary>
        /// Queries the central API for a GTIN with a GET. VersaoSchema is added to the query string
        /// only when it is given. Every exception, including the missing-URL check, becomes the
        /// same fixed cStat "M0089" reply.
        /// </summary>
        public DadosPdvDS.RetornoConsultaGTIN ConsultaGTIN(long GTIN, string CNPJ, string VersaoSchema)
        {
            try
            {
                //Comunicacao Central
                var _sMetodo = "api/MIDWebApi/ConsultaGTIN";

                // Built as a query string and passed as the data argument of the GET.
                var _sDados = "";
                if (!string.IsNullOrEmpty(VersaoSchema))
                {
                    _sDados = $"?GTIN={GTIN}&CNPJ={CNPJ}&VersaoSchema={VersaoSchema}";
                }
                else
                {
                    _sDados = $"?GTIN={GTIN}&CNPJ={CNPJ}";
                }

                // The missing-communication check throws, so it lands in the catch below and
                // returns the generic reply.
                if (_comunicacoesBLL.GetLastComunicacao().IsNullOrEmpty())
                {
                    throw new ApplicationException(
                        msgErros.RetornaDescErro(CodErro.URLComunicacaoNaoExiste));
                }

                comunicacao = new Comunicacao(_dadosAutorizacao, _db, _logger);

                // Recupera as consigurações da Comunicação no Banco, pois no reload da configurações, apenas as configurações locais são recarregadas
                comunicacao.RetornaDadosComunicacao(ref _dadosAutorizacao);

                return (DadosPdvDS.RetornoConsultaGTIN) System.Text.Json.JsonSerializer.Deserialize(
                    comunicacao.ExecutaHttp(TipoHttp.GET, _sMetodo, _sDados,
                        "application/json; charset=utf-8"), typeof(DadosPdvDS.RetornoConsultaGTIN),
                    new System.Text.Json.JsonSerializerOptions().Default());
            }
            catch (Exception exInterno)
            {
                _logger.LogAsError(exInterno, "Erro inesperado");
                return new DadosPdvDS.RetornoConsultaGTIN
                {
                    cStat = "M0089",
                    xMotivo = "Problemas de comunicação: Erro interno."
                };
            }
        }

        /// <summary>
        /// Returns the central per-series note summary for a CNPJ and date range, adding local
        /// contingency counts. The validation sequence matches ConsultaFechamento, and the first
        /// failure becomes the single message row. After the central reply, BuscaContingenciaClient
        /// merges local records and recomputes totals.
        /// </summary>
        public IList<DadosPdvDS.DadosConsultaNF> ConsultaNfSintetico(DadosPdvDS.DadosConsultaNF dadosConsulta)
        {
            var inicioProc = DateTime.Now;

            _logger.LogAsInformation("DadosConsultaNF", dadosConsulta);

            IList<DadosPdvDS.DadosConsultaNF>
                retorno = new List<DadosPdvDS.DadosConsultaNF>();

            var erro = false;
            try
            {
                var dataIni = DateTime.Now;
                var dataFim = DateTime.Now;

                //Valida Campos
                if (dadosConsulta.IsNullOrEmpty())
                {
                    erro = true;
                    retorno.Add(new DadosPdvDS.DadosConsultaNF
                    {
                        Mensagem = msgErros.RetornaErro(CodErro.DadosJsonNulo).xMotivo
                    });
                }

                if (!erro)
                {
                    try
                    {
                        // Fixed year-month-day format; parse failures are reported as one
                        // invalid-date row.
                        dataIni = DateTime.ParseExact(dadosConsulta.DataInicial, "yyyy-MM-dd", null);
                        dataFim = DateTime.ParseExact(dadosConsulta.DataFinal, "yyyy-MM-dd", null);
                    }
                    catch (Exception)
                    {
                        erro = true;
                        retorno.Add(new DadosPdvDS.DadosConsultaNF
                        {
                            Mensagem = "Data inválida e/ou formato não aceito! (yyyy-mm-dd)"
                        });
                    }
                }

                if (!erro && dataIni > dataFim)
                {
                    erro = true;
                    retorno.Add(new DadosPdvDS.DadosConsultaNF
                    {
                        Mensagem = "Data inicial não pode ser maior que a final!"
                    });
                }

                var dias = dataFim.Subtract(dataIni);
                // As in ConsultaFechamento, the 31-day limit is tested only when the month numbers
                // differ.
                if (!erro && dataIni.Month != dataFim.Month && dias.Days > 31)
                {
                    erro = true;
                    retorno.Add(new DadosPdvDS.DadosConsultaNF
                    {
                        Mensagem = "Periodo máximo de 31 dias (um mês)!"
                    });
                }

                if (!erro && string.IsNullOrEmpty(dadosConsulta.CNPJ))
                {
                    erro = true;
                    retorno.Add(new DadosPdvDS.DadosConsultaNF
                    {
                        Mensagem = "CNPJ não informado!"
                    });
                }

                if (!erro)
                {
                    var emitBLLDTO = _emitBLL.GetEmitByCNPJ(dadosConsulta.CNPJ);

                    if (emitBLLDTO.IsNullOrEmpty())
                    {
                        emitBLLDTO = _emitBLL.GetEmitByCNPJ(_emissorPrincipalBLL.GetEmissorPrincipal().CNPJ);
                    }

                    var dadosEmissor = (DadosEmissor) System.Text.Json.JsonSerializer.Deserialize(
                        emitBLLDTO.dadosEmissor, typeof(DadosEmissor));
                    // erro is false on entry to this block, so assigning the inactive test
                    // directly gives the same result as setting it only when inactive.
                    erro = dadosEmissor.Inativo == 1;
                    if (erro)
                    {
                        retorno.Add(new DadosPdvDS.DadosConsultaNF
                        {
                            Mensagem = "O CNPJ está inativo para emissão"
                        });
                    }
                }

                if (!erro) //Comunica Central
                {
                    comunicacao = new Comunicacao(_dadosAutorizacao, _db, _logger);

                    if (comunicacao.RetornaDadosComunicacao(ref _dadosAutorizacao) != null)
                    {
                        erro = true;
                        retorno.Add(new DadosPdvDS.DadosConsultaNF
                        {
                            Mensagem = "URL de comunicação não encontrada!"
                        });
                    }
                }

                if (!erro)
                {
                    // Recupera as consigurações da Comunicação no Banco, pois no reload da configurações, apenas as configurações locais são recarregadas
                    retorno =
                        (IList<DadosPdvDS.DadosConsultaNF>) System.Text.Json.JsonSerializer.Deserialize(
                            comunicacao.ExecutaHttp(TipoHttp.POST, "api/MIDWebApi/ConsultaNfSintetico",
                                System.Text.Json.JsonSerializer.Serialize(dadosConsulta, typeof(DadosPdvDS.DadosConsultaNF),
                                    new System.Text.Json.JsonSerializerOptions {IgnoreNullValues = true}),
                                "application/json; charset=utf-8"), typeof(IList<DadosPdvDS.DadosConsultaNF>));

                    // Merges local contingency records into the central rows and recomputes
                    // TotalEmitidas, Autorizadas and TotalAutorizadas for every row.
                    BuscaContingenciaClient(ref retorno, dataIni, dataFim, dadosConsulta);
                }
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado");
                retorno.Add(new DadosPdvDS.DadosConsultaNF
                {
                    Mensagem = ex.Message
                });
            }

            _logger.LogAsInformation(
                proxyutil.TempoRetornoProcessamento(inicioProc, comunicacao.IsNullOrEmpty()? null : comunicacao.Tempo_Autenticacao,
                    comunicacao.IsNullOrEmpty() ? null : comunicacao.Tempo_Autorizacao), retorno);

            return retorno;
        }

        /// <summary>
        /// Método que consulta todas as notas Canceladas/Inutilizadas dentro de um determinado range
        /// </summary>
        /// <returns>
        /// Modelo do RetornoNotasCanceladasInutilizadas, contendo uma lista das Notas e o número total de inutilizações
        /// e cancelamentos
        /// </returns>
        public DadosPdvDS.RetornoNotasCanceladasInutilizadas ConsultaNotasInutilizadasCanceladas(
            DadosPdvDS.DadosConsultaCanceladaInutilizada dados)
        {
            // No try block here: an inactive emitter or a failed communication lookup throws
            // ApplicationException straight to the caller.
            var dadosEmissor = _emitBLL.GetEmitByCNPJ(dados.cnpj).dadosEmissor;
            var emitBLLDTO = (DadosEmissor) System.Text.Json.JsonSerializer.Deserialize(dadosEmissor,
                typeof(DadosEmissor));

            if (emitBLLDTO.Inativo == 1)
            {
                throw new ApplicationException("O CNPJ está inativo para emissão");
            }

            comunicacao = new Comunicacao(_dadosAutorizacao, _db, _logger);

            if (comunicacao.RetornaDadosComunicacao(ref _dadosAutorizacao) != null)
            {
                throw new ApplicationException(msgErros.RetornaDescErro(CodErro.URLComunicacaoNaoExiste));
            }

            // Serialized with default options, so null properties are sent as nulls, unlike the
            // other POSTs in this class that skip them.
            var dadosNCSerializado = System.Text.Json.JsonSerializer.Serialize(dados,
                typeof(DadosPdvDS.DadosConsultaCanceladaInutilizada),
                new System.Text.Json.JsonSerializerOptions());

            return (DadosPdvDS.RetornoNotasCanceladasInutilizadas) System.Text.Json.JsonSerializer.Deserialize(
                comunicacao.ExecutaHttp(TipoHttp.POST, "api/MIDWebApi/ConsultaNotasInutilizadasCanceladas",
                    dadosNCSerializado,
                    "application/json; charset=utf-8"), typeof(DadosPdvDS.RetornoNotasCanceladasInutilizadas));
        }

        /// <summary>
        /// Método que consulta todas as notas autorizadas/canceladas/inutilizadas dentro de um determinado range
        /// </summary>
        /// <returns>
        /// Modelo do RetornoNotasRangeStatus, contendo uma lista de todas as notas, o número total de
        /// autorizações, inutilizações e cancelamentos
        /// </returns>
        public DadosPdvDS.RetornoNotasRangeStatus ConsultaNotasRange(
            DadosPdvDS.DadosConsultaRange dados)
        {
            // Same sequence as ConsultaNotasInutilizadasCanceladas: emitter check, communication
            // check, then a POST whose reply is returned as deserialized.
            var dadosEmissor = _emitBLL.GetEmitByCNPJ(dados.cnpj).dadosEmissor;
            var emitBLLDTO = (DadosEmissor) System.Text.Json.JsonSerializer.Deserialize(dadosEmissor,
                typeof(DadosEmissor));

            if (emitBLLDTO.Inativo == 1)
            {
                throw new ApplicationException("O CNPJ está inativo para emissão");
            }

            comunicacao = new Comunicacao(_dadosAutorizacao, _db, _logger);

            if (comunicacao.RetornaDadosComunicacao(ref _dadosAutorizacao) != null)
            {
                throw new ApplicationException(msgErros.RetornaDescErro(CodErro.URLComunicacaoNaoExiste));
            }

            var dadosNCSerializado = System.Text.Json.JsonSerializer.Serialize(dados,
                typeof(DadosPdvDS.DadosConsultaRange),
                new System.Text.Json.JsonSerializerOptions());

            return (DadosPdvDS.RetornoNotasRangeStatus) System.Text.Json.JsonSerializer.Deserialize(
                comunicacao.ExecutaHttp(TipoHttp.POST, "api/MIDWebApi/ConsultaNotasRange", dadosNCSerializado,
                    "application/json; charset=utf-8"), typeof(DadosPdvDS.RetornoNotasRangeStatus));
        }

        /// <summary>
        /// Lists locally recorded incomplete-process notes within a date range and derives a status
        /// for each. The status comes from the note's own local state and from a matching
        /// pending-authorization record. Validation failures and exceptions are returned as rows
        /// with cStat "XXX".
        /// </summary>
        public IList<DadosPdvDS.DadosConsultaProcessoIncompleto> ConsultaProcessoIncompleto(
            DadosPdvDS.FiltroConsultaProcessoIncompleto dadosConsulta)
        {
            var inicioProc = DateTime.Now;

            IList<DadosPdvDS.DadosConsultaProcessoIncompleto>
                retorno = new List<DadosPdvDS.DadosConsultaProcessoIncompleto>();

            _logger.LogAsInformation("FiltroConsultaProcessoIncompleto", dadosConsulta);

            try
            {
                // Unparseable dates leave DateTime.MinValue, which the check below treats as
                // invalid.
                DateTime.TryParse(dadosConsulta.DataInicial, out var dataIni);
                DateTime.TryParse(dadosConsulta.DataFinal, out var dataFim);
                var erro = false;

                //Valida Campos
                if (dadosConsulta.IsNullOrEmpty())
                {
                    erro = true;
                    retorno.Add(new DadosPdvDS.DadosConsultaProcessoIncompleto
                    {
                        cStat = "XXX", xMotivo = msgErros.RetornaErro(CodErro.DadosJsonNulo).xMotivo
                    });
                }

                if (!erro)
                {
                    // Either date failing to parse produces one combined invalid-date row.
                    if (dataIni == DateTime.MinValue || dataFim == DateTime.MinValue)
                    {
                        erro = true;
                        retorno.Add(new DadosPdvDS.DadosConsultaProcessoIncompleto
                            {cStat = "XXX", xMotivo = "Data inicial/final inválida!"});
                    }
                }

                // The end moves to 23:59:59 before comparing, so the same day for both dates
                // passes and covers that whole day.
                var horaFinalDia = new TimeSpan(23, 59, 59);
                dataFim = dataFim.Date + horaFinalDia;
                if (!erro && dataIni > dataFim)
                {
                    erro = true;
                    retorno.Add(new DadosPdvDS.DadosConsultaProcessoIncompleto
                        {cStat = "XXX", xMotivo = "Data inicial não pode ser maior que a final!"});
                }

                if (!erro)
                {
                    // Filters on the record date inside the widened range, with no CNPJ filter.
                    var notaProcessoIncompleto =
                        _notaProcessoIncompletoBLL.GetQuery().Where(t => t.data >= dataIni && t.data <= dataFim);
                    foreach (var item in notaProcessoIncompleto.ToList())
                    {
                        var processoIn = new DadosPdvDS.DadosConsultaProcessoIncompleto
                        {
                            CNPJ = item.Cnpj,
                            Data = item.data.ToString("yyyy-MM-dd HH:mm:ss"),
                            NrNota = item.numeroNota,
                            Serie = item.serie
                        };

                        // Pending and Gerada local states are both reported as Pendente; other
                        // states leave Status as the new object left it, until the checks below.
                        if (item.lx_status_nota.Equals(StatusNotaProcessoIncompleto.Pendente.GetHashCode()) ||
                            item.lx_status_nota.Equals(StatusNotaProcessoIncompleto.Gerada.GetHashCode()))
                        {
                            processoIn.Status = StatusNotaProcessoIncompleto.Pendente.ToString();
                        }

                        // The pending-authorization record is matched on emitter id, note number
                        // and series together.
                        var itemBd = _autorizacoesPendentesBLL.GetQuery().Where(t =>
                                t.Id_emit == item.id_emit && t.numeroNota == item.numeroNota && t.serie == item.serie)
                            .FirstOrDefault();
                        if (!itemBd.IsNullOrEmpty())
                        {
                            RetornoPadrao retorno_dto = null;
                            // The stored reply JSON is parsed only when present; without it the
                            // note can still be concluded, but with no cStat or protocol.
                            if (!string.IsNullOrEmpty(itemBd.retorno))
                            {
                                retorno_dto = (RetornoPadrao) System.Text.Json.JsonSerializer.Deserialize(itemBd.retorno,
                                    typeof(RetornoPadrao));
                            }

                            // Sucesso and Contingencia both count as concluded, and the stored
                            // reply's cStat, xMotivo, dhRetorno and nProt are copied.
                            if (itemBd.Lx_status.Equals(StatusContingencia.Sucesso.GetHashCode()) ||
                                itemBd.Lx_status.Equals(StatusContingencia.Contingencia.GetHashCode()))
                            {
                                processoIn.Status = StatusNotaProcessoIncompleto.Conclusivo.ToString();
                                if (!retorno_dto.IsNullOrEmpty())
                                {
                                    processoIn.cStat = retorno_dto.cStat;
                                    processoIn.xMotivo = retorno_dto.xMotivo;
                                    processoIn.dhRetorno =
                                        retorno_dto.dhRetorno;
                                    processoIn.nProt = retorno_dto.nProt;
                                }
                            }
                            else
                            {
                                // Any other state of the matching record is reported as Pendente,
                                // whatever the local note state was.
                                processoIn.Status = StatusNotaProcessoIncompleto.Pendente.ToString();
                            }
                        }
                        else
                        {
                            // With no matching record, only a local Conclusivo state is reported,
                            // with cStat "XXX" and a message pointing the user to the central API.
                            if (item.lx_status_nota.Equals(StatusNotaProcessoIncompleto.Conclusivo.GetHashCode()))
                            {
                                processoIn.Status = StatusNotaProcessoIncompleto.Conclusivo.ToString();
                                processoIn.cStat = "XXX";
                                processoIn.xMotivo = "Nota já processada. Favor realizar uma consulta ao Central";
                            }
                        }

                        retorno.Add(processoIn);
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado");


                // The row carries the full exception text, stack trace included, not just the
                // message.
                retorno.Add(new DadosPdvDS.DadosConsultaProcessoIncompleto {cStat = "XXX", xMotivo = ex.ToString()});
            }

            _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(inicioProc), retorno);

            return retorno;
        }

        /// <summary>
        /// Lists SAP integration results for every note of a CNPJ whose main or event sync status
        /// is waiting or in error. Each note adds one entry for its main document and a second when
        /// it has an event XML. The reply also carries the SAP endpoint and credentials read from
        /// the emitter data.
        /// </summary>
        public RetornoConsultaSap CuponsNaoIntegrados(DadosConsulta dadosConsulta)
        {
            var rz = new RetornoConsultaSap();
            rz.ListrRtornoSap = new List<RetornoSap>();
            var RetornoSap = new RetornoSap();
            var inicioProc = DateTime.Now;

            _logger.LogAsInformation("dadosConsulta", dadosConsulta);

            try
            {
                var emitBLLDTO =
                    (DadosEmissor) System.Text.Json.JsonSerializer.Deserialize(
                        _emitBLL.GetEmitByCNPJ(dadosConsulta.CNPJ).dadosEmissor, typeof(DadosEmissor));
                rz.EnderecoSap = emitBLLDTO.Endereco_API_SAP;
                // Usuario_API_SAP holds user and password separated by '|', and index 1 is read,
                // so a value without '|' throws and goes to the catch.
                rz.Usuario = emitBLLDTO.Usuario_API_SAP.Split('|')[0];
                rz.Senha = emitBLLDTO.Usuario_API_SAP.Split('|')[1];


                var iAguardandoSincronizacao = StatusSincronizacaoSAP.Aguardando.GetHashCode();
                var iErro = StatusSincronizacaoSAP.Erro.GetHashCode();
                // A note is selected when either status, main or event, is Aguardando or Erro.
                var lstNotas = _integracaoSAPBLL.GetIntegracaoSAP()
                    .Where(f => f.CNPJ == dadosConsulta.CNPJ && (
                                    f.StatusSincronizacaoSAP == iAguardandoSincronizacao ||
                                    f.StatusSincronizacaoSAP == iErro ||
                                    f.StatusSincronizacaoSAPEv == iAguardandoSincronizacao ||
                                    f.StatusSincronizacaoSAPEv == iErro))
                    .ToList();

                // Count is checked after the emptiness test; a non-null empty list takes the else
                // branch.
                if (!lstNotas.IsNullOrEmpty() && lstNotas.Count() > 0)
                {
                    foreach (var item in lstNotas)
                    {
                        if (!item.Retorno.IsNullOrEmpty())
                        {
                            try
                            {
                                // Removing every '[' and ']' lets a single-element JSON array be
                                // read as one object; a parse failure falls back to the raw text
                                // as message.
                                RetornoSap = (RetornoSap) System.Text.Json.JsonSerializer.Deserialize(
                                    item.Retorno.Replace("[", "").Replace("]", ""), typeof(RetornoSap));
                            }
                            catch
                            {
                                RetornoSap.CupomFiscal = item.NumeroNota.ToString();
                                RetornoSap.Mensagem = item.Retorno;
                            }
                        }
                        else
                        {
                            // A note with no stored reply gets an entry saying the authorization
                            // or inutilization has not been integrated yet.
                            RetornoSap = new RetornoSap();
                            RetornoSap.CupomFiscal = item.NumeroNota.ToString();
                            RetornoSap.Mensagem = "Cupom de autorização/inutilização ainda não foi integrado";
                        }

                        rz.ListrRtornoSap.Add(RetornoSap);
                        // The second entry is added only when the note has an event XML; its reply
                        // comes from RetornoEvento.
                        if (!item.xmlEvento.IsNullOrEmpty())
                        {
                            if (!item.RetornoEvento.IsNullOrEmpty())
                            {
                                try
                                {
                                    RetornoSap = (RetornoSap) System.Text.Json.JsonSerializer.Deserialize(
                                        item.RetornoEvento.Replace("[", "").Replace("]", ""), typeof(RetornoSap));
                                }
                                catch
                                {
                                    RetornoSap.Mensagem = item.Retorno;
                                    RetornoSap.CupomFiscal = item.NumeroNota.ToString();
                                }
                            }
                            else
                            {
                                RetornoSap = new RetornoSap();
                                RetornoSap.CupomFiscal = item.NumeroNota.ToString();
                                RetornoSap.Mensagem = "Cupom de cancelamento ainda não foi integrado";
                            }


                            rz.ListrRtornoSap.Add(RetornoSap);
                        }
                    }
                }
                else
                {
                    // With no selected notes the reply holds one entry with this message and no
                    // coupon number.
                    RetornoSap.Mensagem = "Não existem cupons com pendência de Integração";
                    rz.ListrRtornoSap.Add(RetornoSap);
                }
            }
            catch (Exception e)
            {
                // Errors are added as an entry with the full exception text, so the caller gets a
                // list instead of an exception.
                RetornoSap.Mensagem = "Erro ao verificar status da Integração. Erro=" + e.ToString();
                rz.ListrRtornoSap.Add(RetornoSap);
                _logger.LogAsError(e, "Erro inesperado");
            }

            _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(inicioProc), rz.ListrRtornoSap);

            return rz;
        }

        /// <summary>
        /// Validates PDV data, stamps the client version and digital identity, and POSTs it to the
        /// central API. The central reply is not read; on success only xMotivo is set. Every
        /// failure, including validation, becomes xMotivo with the exception text.
        /// </summary>
        public RetornoPadrao EnviaDadosPdv(DadosPDV dadosPdv)
        {
            var retorno = new RetornoPadrao();

            _logger.LogAsInformation("DadosPdv", dadosPdv);

            try
            {
                if (string.IsNullOrWhiteSpace(dadosPdv.Nome))
                {
                    throw new Exception("Nome do Pdv deve ser informado.");
                }

                if (string.IsNullOrWhiteSpace(dadosPdv.Versao))
                {
                    throw new Exception("Versão do Pdv deve ser informada.");
                }

                // Values of 1 or less are rejected, so the smallest accepted id is 2.
                if (dadosPdv.IdSolucao <= 1)
                {
                    throw new Exception("Identificador da Solução deve ser informada e ser maior que 1.");
                }

                // The client version always comes from the running client and overwrites whatever
                // the caller sent.
                dadosPdv.VersaoClient = VersionInfo.ClientInDatabaseVersion.ToString();

                var autenticacaoBLLDTO = _autenticacaoBLL.GetAutenticacao();
                // The digital identity is added only when an authentication record exists;
                // otherwise the caller's value is kept.
                if (!autenticacaoBLLDTO.IsNullOrEmpty())
                {
                    dadosPdv.IdentificacaoDigital = autenticacaoBLLDTO.Identificacaodigital;
                }

                if (_comunicacoesBLL.GetLastComunicacao().IsNullOrEmpty())
                {
                    throw new ApplicationException(
                        msgErros.RetornaDescErro(CodErro.URLComunicacaoNaoExiste));
                }

                comunicacao = new Comunicacao(_dadosAutorizacao, _db, _logger);

                // Recupera as consigurações da Comunicação no Banco, pois no reload da configurações, apenas as configurações locais são recarregadas

                comunicacao.RetornaDadosComunicacao(ref _dadosAutorizacao);

                // The reply string is discarded; success means only that no exception was thrown.
                comunicacao.ExecutaHttp(TipoHttp.POST, "api/MIDWebApi/EnviaDadosPdv",
                    System.Text.Json.JsonSerializer.Serialize(dadosPdv, typeof(DadosPDV),
                        new System.Text.Json.JsonSerializerOptions {IgnoreNullValues = true}),
                    "application/json; charset=utf-8");


                retorno.xMotivo = "Os dados do PDV foram enviados para o MID-e Central.";
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado");

                retorno.xMotivo = $"Ocorreu um erro no processo: {ex.ToString()}";
            }

            return retorno;
        }

        /// <summary>
        /// Uploads a batch of pending timing records to the central API and updates their local
        /// situations from the reply. Selected records are marked EnviandoDados before the call.
        /// Successes become Sucesso; failures become Erro or return to Pendente depending on age.
        /// On an exception the sent ids are put back to Pendente with a time one hour ahead, and
        /// the exception is rethrown. Returns the number selected.
        /// </summary>
        public int EnviaTempoMedioClient(int qtdeRegistros)
        {
            var inicioProc = DateTime.Now;
            var qtde = 0;
            var lstIdNotasEnviados = new List<long>();
            var clientSat = new List<DadosPdvDS.TempoMedioClient>();

            try
            {
                clientSat = new List<DadosPdvDS.TempoMedioClient>();

                var situacaoPendente = Situacao_TempoMedio.Pendente.GetHashCode();
                var situacaoEnviandoDados = Situacao_TempoMedio.EnviandoDados.GetHashCode();
                var situacaoSucesso = Situacao_TempoMedio.Sucesso.GetHashCode();
                var situacaoErro = Situacao_TempoMedio.Erro.GetHashCode();
                var idNotasSucesso = new List<long>();
                var idNotasErroData = new List<long>();
                var idNotasErroTratado = new List<long>();
                var dataAtual = DateTime.Now;
                // Normal selection only takes records whose time is more than 10 minutes old.
                var dtInicioProc = dataAtual.AddMinutes(-10);

                //se ocorreu a corrupção da pasta Bd, então carrega todos os registro para atualizar o status= 0 
                var sqlCorrompido = _utilRetorno.ValidaPastaBDCorrompido();
               

                // A corrupted BD folder selects every Pendente record by id, with no age filter;
                // otherwise the oldest qualifying records come first.
                var retornoTempoMedioBLLDTO = _retornoTempoMedioBLL.GetRetornoTempoMedio();
                if (sqlCorrompido)
                {
                    retornoTempoMedioBLLDTO = retornoTempoMedioBLLDTO
                        .Where(w => w.situacao == situacaoPendente)
                        .OrderBy(o => o.id_nota);
                }
                else
                {
                    retornoTempoMedioBLLDTO = retornoTempoMedioBLLDTO
                        .Where(w => w.situacao == situacaoPendente && w.data < dtInicioProc)
                        .OrderBy(o => o.data);
                }

                // qtdeRegistros caps the batch size; 0 selects nothing and the method returns 0.
                var retornoTempoMedio = retornoTempoMedioBLLDTO.Take(qtdeRegistros).ToList();

                if (retornoTempoMedio != null && retornoTempoMedio.Any())
                {
                    _logger.LogAsInformation("Relação de Notas para atualizar", retornoTempoMedio);
                    qtde = retornoTempoMedio.Count;
                    foreach (var item in retornoTempoMedio)
                    {
                        // data_inicio and data_fim are read with .Value, so selected records need
                        // both set. SomenteCentral is sent as true for each.
                        clientSat.Add(new DadosPdvDS.TempoMedioClient
                        {
                            IdProduto = item.id_produto,
                            CNPJ = item.cnpj,
                            Serie = item.serie.ToString(),
                            NumeroNota = item.numero_nota,
                            DataInicio = item.data_inicio.Value,
                            DataFim = item.data_fim.Value,
                            IdNotaClient = item.id_nota,
                            SomenteCentral = true
                        });

                        lstIdNotasEnviados.Add(item.id_nota);
                    }

                    //ATUALIZA O STATUS PARA ENVIANDO DADOS
                    _retornoTempoMedioBLL.AtualizarRetornoTempoMedioLote(lstIdNotasEnviados, situacaoEnviandoDados, DateTime.Now);

                    // The records were already marked EnviandoDados before this lookup, so a
                    // lookup failure throws into the catch, which resets them to Pendente.
                    comunicacao = new Comunicacao(_dadosAutorizacao, _db, _logger);

                    var retornoAut = comunicacao.RetornaDadosComunicacao(ref _dadosAutorizacao);
                    if (retornoAut != null)
                    {
                        _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(inicioProc), retornoAut);

                        throw new ApplicationException(msgErros.RetornaDescErro(CodErro.URLComunicacaoNaoExiste));
                    }

                    _logger.LogAsInformation(clientSat.ToString(), clientSat);

                    var retorno = comunicacao.ExecutaHttp(TipoHttp.POST, "api/MIDWebApi/SalvarTempoMedioClient",
                        System.Text.Json.JsonSerializer.Serialize(clientSat, typeof(List<DadosPdvDS.TempoMedioClient>),
                            new System.Text.Json.JsonSerializerOptions {IgnoreNullValues = true}),
                        "application/json; charset=utf-8");

                    _logger.LogAsInformation("TempoMedioClient", retorno);

                    if (!string.IsNullOrEmpty(retorno))
                    {
                        // The reply is a list matched back to local records by IdNotaClient.
                        foreach (var item in (List<DadosPdvDS.TempoMedioClient>) System.Text.Json.JsonSerializer.Deserialize(
                            retorno,
                            typeof(List<DadosPdvDS.TempoMedioClient>)))
                        {
                            if (item.Sucesso)
                            {
                                idNotasSucesso.Add(item.IdNotaClient);
                            }
                            else
                            {
                                //valida a data, pois é considerado como registro incompleto
                                var dataInicio = retornoTempoMedio.Where(w => w.id_nota == item.IdNotaClient)
                                    .FirstOrDefault().data_inicio;

                                // A failure whose start time is more than one day old is marked
                                // Erro; a newer one stays Pendente for another try.
                                dataAtual = DateTime.Now.AddDays(-1);

                                if (dataInicio < dataAtual)
                                {
                                    idNotasErroData.Add(item.IdNotaClient);
                                }
                                else
                                {
                                    idNotasErroTratado.Add(item.IdNotaClient);
                                }
                            }
                        }

                        //ATENÇÃO ALTERAÇÃO IMPORTAMTE (ALT OS 257674)-  A VALIDAÇÃO CORRETA DOS REGITROS COM SITUAÇÃO 3- ERRO É A SEGUINTE:
                        //1-SE DATA INICIO FOR MENOR Q HOJE, ENTÃO A TRANSMISSÃO DEU ERRO
                        //2-SE DATA INICIO FOR MAIOR Q HOJE, ENTÃO A TRANSMISSÃO TEVE ERRO PORÉ A NOTA AINDA NÃO FOI AUTORIZADA, SENDO ASSIM FICA PENDENTE. A  SITUAÇÃO "" SÓ RETORNA CASO A NOTA SEJA AUTO

                        if (idNotasSucesso != null && idNotasSucesso.Any())
                        {
                            // Each situation group is written in one batch call with the current
                            // time.
                            _retornoTempoMedioBLL.AtualizarRetornoTempoMedioLote(idNotasSucesso, situacaoSucesso,
                                DateTime.Now);
                        }

                        if (idNotasErroData != null && idNotasErroData.Any())
                        {
                            _retornoTempoMedioBLL.AtualizarRetornoTempoMedioLote(idNotasErroData, situacaoErro,
                                DateTime.Now);
                        }

                        if (idNotasErroTratado != null && idNotasErroTratado.Any())
                        {
                            // Newer failures get a time 60 minutes ahead. With the 10-minute age
                            // filter, a record reset at time T is next eligible after T plus 70
                            // minutes.
                            _retornoTempoMedioBLL.AtualizarRetornoTempoMedioLote(idNotasErroTratado,
                                situacaoPendente, DateTime.Now.AddMinutes(60));
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado");

                // Only ids that reached the sent list are reset, with the same 60-minute push as a
                // newer failure, before the exception is rethrown.
                if (lstIdNotasEnviados != null && lstIdNotasEnviados.Any())
                {
                    var situacaoPendente = Situacao_TempoMedio.Pendente.GetHashCode();

                    _retornoTempoMedioBLL.AtualizarRetornoTempoMedioLote(lstIdNotasEnviados, situacaoPendente,
                        DateTime.Now.AddMinutes(60));
                }

                throw ex;
            }

            return qtde;
        }

        /// <summary>
        /// Finds or fetches the SAT signature for the emitter and associates it with the device.
        /// The emitter is the principal one, or the SAT model's homologation-manufacturer emitter
        /// under specific settings. A signature already stored locally is used first; otherwise it
        /// is fetched from the central API, saved on the emitter, then associated.
        /// </summary>
        public DadosPdvDS.Retorno_SAT GerarAssinaturaSAT()
        {
            var dadosEmissor = new DadosEmissor();
            emit emitBLLDTO = null;
            var configuracoesBLLDTO = _configuracoesBLL.GetConfiguracoesDTO();
            var emissorPrincipalDTO = _emissorPrincipalBLL.GetEmissorPrincipal();
            if (!emissorPrincipalDTO.IsNullOrEmpty())
            {
                emitBLLDTO = _emitBLL.GetEmitByCNPJ(emissorPrincipalDTO.CNPJ);
                if (!emitBLLDTO.IsNullOrEmpty())
                {
                    dadosEmissor =
                        (DadosEmissor) System.Text.Json.JsonSerializer.Deserialize(emitBLLDTO.dadosEmissor,
                            typeof(DadosEmissor));
                    // The switch to the manufacturer's emitter needs Ambiente 2, Normal SAT
                    // emission and a defined manufacturer, all at once.
                    if (dadosEmissor.Ambiente == 2)
                    {
                        if (configuracoesBLLDTO.utilizaSAT == TipoEmissao.Normal.GetHashCode())
                        {
                            if (configuracoesBLLDTO.fabricante != Fabricante.NaoDefinido.GetHashCode())
                            {
                                var CNPJ_fabricante =
                                    new modeloSATBLL(_db).Get(configuracoesBLLDTO.modeloSAT).CNPJ_Fabricante_Homol;
                                // The switch happens only when the homologation CNPJ is non-empty
                                // and differs from the principal CNPJ.
                                if ((CNPJ_fabricante != "") && (CNPJ_fabricante != emissorPrincipalDTO.CNPJ))
                                {
                                    emitBLLDTO = _emitBLL.GetEmitByCNPJ(CNPJ_fabricante);
                                    dadosEmissor =
                                        (DadosEmissor) System.Text.Json.JsonSerializer.Deserialize(
                                            emitBLLDTO.dadosEmissor,
                                            typeof(DadosEmissor));
                                }
                            }
                        }
                    }
                }
            }

            // With no principal emitter, dadosEmissor is the new default object, so this check
            // reads its default Inativo.
            if (dadosEmissor.Inativo == 1)
            {
                throw new ApplicationException("O CNPJ está inativo para emissão");
            }

            // Configuration signature plus the emitter's software-house CNPJ is tried first; the
            // emitter's own SignAC plus software-house CNPJ second. Either returns without calling
            // the central API.
            if (!(configuracoesBLLDTO.IsNullOrEmpty() || emitBLLDTO.IsNullOrEmpty()))
            {
                //regra local para preenchimento
                if (!(string.IsNullOrEmpty(configuracoesBLLDTO.assinaturaSAT) ||
                      string.IsNullOrEmpty(dadosEmissor.CNPJ_Software_House)))
                    return AssociarAssinaturaSAT(dadosEmissor.CnpjCpf, configuracoesBLLDTO.assinaturaSAT,
                        dadosEmissor.CNPJ_Software_House, configuracoesBLLDTO.fabricante,
                        dadosEmissor.Ambiente_Homologacao);
                //regra central para preenchimento
                if (!string.IsNullOrEmpty(dadosEmissor.CNPJ_Software_House) &&
                    !string.IsNullOrEmpty(dadosEmissor.SignAC))
                    return AssociarAssinaturaSAT(dadosEmissor.CnpjCpf, dadosEmissor.SignAC,
                        dadosEmissor.CNPJ_Software_House, configuracoesBLLDTO.fabricante,
                        dadosEmissor.Ambiente_Homologacao);
            }

            comunicacao = new Comunicacao(_dadosAutorizacao, _db, _logger);

            var retornoComunica = comunicacao.RetornaDadosComunicacao(ref _dadosAutorizacao);

            if (retornoComunica != null)
            {
                _logger.LogAsInformation("Retorno", retornoComunica);

                throw new ApplicationException(msgErros.RetornaDescErro(CodErro.URLComunicacaoNaoExiste));
            }

            // Recupera as consigurações da Comunicação no Banco, pois no reload da configurações, apenas as configurações locais são recarregadas
            var retornoSATC = comunicacao.ExecutaHttp(TipoHttp.GET,
                "api/MIDWebApi/GerarAssinaturaSAT", "?cnpj=" + emitBLLDTO.CNPJ + "&cnpjSoftwareHouse=" +
                                                    dadosEmissor.CNPJ_Software_House,
                "application/json; charset=utf-8");

            // An empty reply skips the save, and the association below then uses whatever values
            // the emitter data already had.
            if (!string.IsNullOrEmpty(retornoSATC))
            {
                var dtbRetorno = (DadosEmissor) System.Text.Json.JsonSerializer.Deserialize(retornoSATC,
                    typeof(DadosEmissor));
                dadosEmissor.SignAC = dtbRetorno.SignAC;
                dadosEmissor.CNPJ_Software_House = dtbRetorno.CNPJ_Software_House;
                // The fetched signature and software-house CNPJ go back into the emitter JSON,
                // AssCFe is set to 1, and the record is saved before association.
                emitBLLDTO.dadosEmissor = System.Text.Json.JsonSerializer.Serialize(dadosEmissor, typeof(DadosEmissor),
                    new System.Text.Json.JsonSerializerOptions {IgnoreNullValues = true});
                emitBLLDTO.AssCFe = 1;
                _emitBLL.UpdateEmissor(emitBLLDTO);
                // acerta emit            
            }

            return AssociarAssinaturaSAT(emitBLLDTO.CNPJ, dadosEmissor.SignAC, dadosEmissor.CNPJ_Software_House,
                configuracoesBLLDTO.fabricante, dadosEmissor.Ambiente_Homologacao);
        }

        /// <summary>
        /// Returns the raw central reply for the CNPJ's SAT signature. The CNPJ goes in the path's
        /// query string and the body is empty. Inactive emitters and communication failures throw
        /// ApplicationException.
        /// </summary>
        public string GetAssinaturaSATC(string cnpj)
        {
            // retorna para caixa a assinatura
            var dadosEmissor = _emitBLL.GetEmitByCNPJ(cnpj).dadosEmissor;
            var emitBLLDTO = (DadosEmissor) System.Text.Json.JsonSerializer.Deserialize(dadosEmissor,
                typeof(DadosEmissor));
            if (emitBLLDTO.Inativo == 1)
            {
                throw new ApplicationException("O CNPJ está inativo para emissão");
            }

            comunicacao = new Comunicacao(_dadosAutorizacao, _db, _logger);

            if (comunicacao.RetornaDadosComunicacao(ref _dadosAutorizacao) != null)
            {
                throw new ApplicationException(msgErros.RetornaDescErro(CodErro.URLComunicacaoNaoExiste));
            }

            return comunicacao.ExecutaHttp(TipoHttp.POST,
                "api/midwebapi/getassinaturasat?cnpj=" + cnpj, "", "application/json; charset=utf-8");
        }

        /// <summary>
        /// Returns the public key from local configuration, fetching it from the central API and
        /// storing it when missing. Failures reading or saving configuration are ignored. Other
        /// exceptions are logged and rethrown.
        /// </summary>
        public string GetChavePublica()
        {
            var Retorno = "";
            try
            {
                var configBLLDTO = new configuracoes();
                try
                {
                    // If reading fails, the new empty configuracoes object is kept, so its empty
                    // key triggers the central fetch.
                    configBLLDTO = _configuracoesBLL.GetConfiguracoesDTO();
                }
                catch
                {
                    // ignored
                }

                Retorno = configBLLDTO.ChavePublica;

                // Both null and empty count as missing.
                if ((Retorno == null) || (Retorno == ""))
                {
                    comunicacao = new Comunicacao(_dadosAutorizacao, _db, _logger);

                    if (comunicacao.RetornaDadosComunicacao(ref _dadosAutorizacao) != null)
                    {
                        throw new ApplicationException(msgErros.RetornaDescErro(CodErro.URLComunicacaoNaoExiste));
                    }

                    Retorno = comunicacao.ExecutaHttp(TipoHttp.GET,
                        "api/MIDWebApi/GetChavePublica", "",
                        "application/json; charset=utf-8");

                    if (!Retorno.IsNullOrEmpty())
                    {
                        _logger.LogAsInformation("Atualizando ChavePublica", Retorno);

                        // Quotes are stripped before storing. Example: a reply of "\"ABC\"" is
                        // stored and returned as ABC.
                        configBLLDTO.ChavePublica = Retorno.Replace("\"", "");
                        try
                        {
                            _configuracoesBLL.UpdateConfiguracoesDTO(configBLLDTO);
                        }
                        catch
                        {
                            // ignored
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado");
                throw ex;
            }

            // The quote removal is repeated on the return, so a key read from configuration is
            // also returned without quotes.
            return Retorno.Replace("\"", "");
        }

        // Consulta CicloThreadTempoMedioAutorizacao
        public int GetCicloThreadTempoMedioAutorizacao()
        {
            // Copies the authorization timing cycle from the principal emitter's data into the
            // local configuration, saves it and returns it in minutes. Returns 0 when the
            // principal emitter has no CNPJ.
            var minutos = 0;
            try
            {
                var configBLLDTO = _configuracoesBLL.GetConfiguracoesDTO();
                var emissorPrincipalDTO = _emissorPrincipalBLL.GetEmissorPrincipal();
                if (!string.IsNullOrEmpty(emissorPrincipalDTO.CNPJ))
                {
                    var dadosEmissor = (DadosEmissor) System.Text.Json.JsonSerializer.Deserialize(
                        _emitBLL.GetEmitByCNPJ(emissorPrincipalDTO.CNPJ).dadosEmissor, typeof(DadosEmissor));
                    configBLLDTO.Ciclo_Thread_Tempo_Medio_Autorizacao = dadosEmissor.CicloThreadTempoMedioAutorizacao;
                    _configuracoesBLL.UpdateConfiguracoesDTO(configBLLDTO);
                    minutos = dadosEmissor.CicloThreadTempoMedioAutorizacao;
                }
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado");
                throw ex;
            }


            return minutos;
        }

        /// <summary>
        /// Returns the activation code from local configuration; read errors are logged and
        /// rethrown.
        /// </summary>
        public string GetCodigoAtivacao()
        {
            var retorno = string.Empty;

            try
            {
                retorno = _configuracoesBLL.GetConfiguracoesDTO().CodigoAtivacao;
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado");
                throw ex;
            }

            return retorno;
        }

        /// <summary>
        /// Requests note details from the central API and decodes the zipped JSON payload into a
        /// header object. Checks run for CNPJ, CNPJ root, exact emitter, inactive flag and
        /// communication record. Every failure returns an object with HasErrors and a message, and
        /// the finally block logs timing on every path.
        /// </summary>
        public NotaDetalheCabecalho GetNotaDetalhes(NotaDetalhePesquisa notaDetalhePesquisa)
        {
            var inicio = DateTime.Now;
            NotaDetalheCabecalho notaDetalheCabecalho = null;
            try
            {
                _logger.LogAsInformation("NotaDetalhePesquisa", notaDetalhePesquisa);

                if (notaDetalhePesquisa.CNPJ.IsNullOrEmpty())
                {
                    throw new ApplicationException(
                        msgErros.RetornaDescErro(CodErro.EmissorNaoExiste).Replace("{0}", ""));
                }

                //RegraLocal - valida se o emitente existe no banco de dados
                var sRaiz_CNPJ = notaDetalhePesquisa.CNPJ.PadLeft(14, '0').Substring(0, 8);
                // The CNPJ is left-padded with zeros to 14 digits and its first 8 form the root.
                // Example: a 13-digit value gains one leading zero, and the root is that zero plus
                // the next seven digits. Any emitter whose CNPJ contains the root passes.
                var emitBLLDTO = _emitBLL.GetEmissores().Where(f => f.CNPJ.Contains(sRaiz_CNPJ)).FirstOrDefault();
                if (emitBLLDTO.IsNullOrEmpty())
                {
                    throw new ApplicationException(msgErros.RetornaDescErro(CodErro.EmissorNaoExiste).Replace("{0}",
                        sRaiz_CNPJ));
                }

                // When no emitter has the exact CNPJ, the principal emitter's data is used for the
                // inactive check.
                emitBLLDTO = _emitBLL.GetEmitByCNPJ(notaDetalhePesquisa.CNPJ);

                if (emitBLLDTO.IsNullOrEmpty())
                {
                    var emissorPrincipal = new EmissorPrincipalBLL(_db).GetEmissorPrincipal();

                    emitBLLDTO = _emitBLL.GetEmitByCNPJ(emissorPrincipal.CNPJ);
                }

                var dadosEmissor = (DadosEmissor) System.Text.Json.JsonSerializer.Deserialize(
                    emitBLLDTO.dadosEmissor,
                    typeof(DadosEmissor));

                if (dadosEmissor.Inativo == 1)
                {
                    throw new ApplicationException("O CNPJ está inativo para emissão");
                }

                if (_comunicacoesBLL.GetLastComunicacao().IsNullOrEmpty())
                {
                    throw new ApplicationException(
                        msgErros.RetornaDescErro(CodErro.URLComunicacaoNaoExiste));
                }

                comunicacao = new Comunicacao(_dadosAutorizacao, _db, _logger);

                comunicacao.RetornaDadosComunicacao(ref _dadosAutorizacao);

                var retornoComunicacao = (RetornoPadrao) System.Text.Json.JsonSerializer.Deserialize(
                    comunicacao.ExecutaHttp(TipoHttp.POST,
                        "api/MIDWebApi/GetNotaDetalhes",
                        System.Text.Json.JsonSerializer.Serialize(notaDetalhePesquisa, typeof(NotaDetalhePesquisa),
                            new System.Text.Json.JsonSerializerOptions {IgnoreNullValues = true}),
                        "application/json; charset=utf-8"), typeof(RetornoPadrao));

                // A non-empty xMotivo in the central reply means failure, returned as HasErrors
                // with that text.
                if (!retornoComunicacao.xMotivo.IsNullOrEmpty())
                {
                    _logger.LogAsInformation($"{proxyutil.TempoRetornoProcessamento(inicio)}Falha na Solicitação",
                        retornoComunicacao);

                    return new NotaDetalheCabecalho
                    {
                        HasErrors = true,
                        Message = retornoComunicacao.xMotivo
                    };
                }
                else
                {
                    // On success the zipped payload is decoded to text and deserialized as the
                    // header.
                    notaDetalheCabecalho = (NotaDetalheCabecalho) System.Text.Json.JsonSerializer.Deserialize(new UtilComunicacao().DecodeFromZIP(retornoComunicacao.XmlCompactado ), typeof(NotaDetalheCabecalho));
                }
                ;
                return notaDetalheCabecalho;
            }
            catch (Exception ex)
            {
                return new NotaDetalheCabecalho
                {
                    HasErrors = true,
                    Message = ex.Message
                };
            }
            finally
            {
                // On error paths notaDetalheCabecalho is still null, because those returns build
                // new objects without assigning the variable, so the log shows null.
                _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(inicio), notaDetalheCabecalho);
            }
        }

        /// <summary>
        /// Builds a health reply by passing the configuration and the principal emitter's data to
        /// Complementa_Informacoes_Retorno. When the principal emitter has no record, null emitter
        /// data is passed.
        /// </summary>
        public RetornoPadrao GetStatusClient()
        {
            _logger.LogAsInformation("Recuperando informações de saúde do serviço", "GetStatusClient");

            var retorno = new RetornoPadrao();

            var ConfiguracoesClient = _configuracoesBLL.GetConfiguracoesDTO();
            var emissorPrincipal = _emissorPrincipalBLL.GetEmissorPrincipal();

            //Verificação se o emissor existe
            var emitBLLDTO = _emitBLL.GetEmitByCNPJ(emissorPrincipal.CNPJ);
            DadosEmissor dadosEmissor = null;

            if (!emitBLLDTO.IsNullOrEmpty())
            {
                dadosEmissor =
                    (DadosEmissor) System.Text.Json.JsonSerializer.Deserialize(emitBLLDTO.dadosEmissor,
                        typeof(DadosEmissor));
            }

            _utilRetorno.Complementa_Informacoes_Retorno(retorno, ConfiguracoesClient, dadosEmissor);

            //Preenchendo os  campos da clase RetornoPadrao 
            return retorno;
        }

        /// <summary>
        /// Logs the given data and returns a fixed success message; nothing is sent or stored.
        /// </summary>
        public RetornoPadrao IntegracaoSAPTeste(ListaIntegracaoSap dados)
        {
            _logger.LogAsInformation("Dados", dados);

            var retorno = new RetornoPadrao
            {
                xMotivo = "Integração Efetuada com Sucesso"
            };

            return retorno;
        }

        /// <summary>
        /// Sends a note to the SAP repository or queues its resend, and returns a single SAP
        /// result. With no integration record the note is consulted and, if its cStat is in an SAP
        /// list, transferred then read back. With an existing record its sync statuses are reset to
        /// waiting. In the reply the event result replaces the main one when an event exists.
        /// </summary>
        public RetornoConsultaSap IntegrarCupom(DadosConsulta dadosConsulta)
        {
            var rz = new RetornoConsultaSap();
            rz.ListrRtornoSap = null;
            rz.RetornoSap = new RetornoSap();
            var inicioproc = DateTime.Now;

            _logger.LogAsInformation("dadosConsulta", dadosConsulta);

            try
            {
                var operacaoOk = true;
                var integracao = _integracaoSAPBLL.GetIntegracaoSAP().Where(f =>
                        f.CNPJ == dadosConsulta.CNPJ && f.Serie == dadosConsulta.serie && f.NumeroNota == dadosConsulta.nNF)
                    .FirstOrDefault();

                var emitBLLDTO =
                    (DadosEmissor) System.Text.Json.JsonSerializer.Deserialize(
                        _emitBLL.GetEmitByCNPJ(dadosConsulta.CNPJ).dadosEmissor, typeof(DadosEmissor));
                rz.EnderecoSap = emitBLLDTO.Endereco_API_SAP;
                // As in CuponsNaoIntegrados, the SAP user field must contain '|' or the split
                // index throws.
                rz.Usuario = emitBLLDTO.Usuario_API_SAP.Split('|')[0];
                rz.Senha = emitBLLDTO.Usuario_API_SAP.Split('|')[1];

                if (integracao.IsNullOrEmpty())
                {
                    // Consultation is asked for the XML only, with both DANFE outputs off.
                    dadosConsulta.DevolveXml = true;
                    dadosConsulta.GeraDanfe = false;
                    dadosConsulta.GeraDanfeHTML = false;

                    var NotaCompleta = _nfce.Consulta(dadosConsulta, false);

                    // Only a cStat found in one of the three SAP code lists is transferred; any
                    // other gives the consultation message and no transfer.
                    if (CodigosIntegracao.LstCodigosIntegracaoSAPAutorizacao.Contains(NotaCompleta.cStat) ||
                        CodigosIntegracao.LstCodigosIntegracaoSAPCancelamento.Contains(NotaCompleta.cStat) ||
                        CodigosIntegracao.LstCodigosIntegracaoSAPInutilizacao.Contains(NotaCompleta.cStat))
                    {
                        var configuracoesBLLDTO = _configuracoesBLL.GetConfiguracoesDTO();
                        var utilTransfomadores_ = new UtilTransfomadores();

                        if (NotaCompleta.cStat == "135")
                        {
                            // Se a consulta retornou cStat 135 é por que o protocolo é proveniente do cancelamento e não me interessa
                            // Assim, removo as informações do protocolo para não dar conflito ao realizar o POST para o SAP

                            var xml = _utilRetorno.DecodeFromZIP(NotaCompleta.XmlCompactado);

                            // For cStat "135" the retEvento tag is removed from the decoded XML
                            // and the result is zipped again before transfer.
                            var tagProtocolo = utilTransfomadores_.GetConteudoTag(xml, "retEvento");
                            xml = xml.Replace(tagProtocolo, "");

                            NotaCompleta.XmlCompactado = _utilRetorno.EncodeToZIP(xml);
                        }

                        // cStat "102" selects Inutilizado and every other accepted code selects
                        // Autorizado; for "135" the status sent is set to "100" below.
                        var DataNota = new DataNota()
                        {
                            GravarNovoRegistro = true,
                            Xml = NotaCompleta.XmlCompactado,
                            TipoIntegracao = configuracoesBLLDTO.TipoIntegracao,
                            TipoProcessamento = NotaCompleta.cStat == "102"
                                ? Tipo_Processamento.Inutilizado.GetHashCode()
                                : Tipo_Processamento.Autorizado.GetHashCode(),
                            EnderecoApiSap = emitBLLDTO.Endereco_API_SAP
                        };

                        DataNota.IdProduto = Produto.NFCE.GetHashCode();

                        if (NotaCompleta.cStat == "135")
                        {
                            DataNota.CodStatusSefaz = "100";
                        }
                        else
                        {
                            DataNota.CodStatusSefaz = NotaCompleta.cStat;
                        }

                        var transferDataToRepositoryResolve =
                            new TransferDataToRepositoryResolve(_db, _logger);

                        transferDataToRepositoryResolve.TryTransferXmlToSAPRepository(DataNota);

                        // An event XML causes a second transfer as Cancelado, carrying the
                        // original cStat.
                        if (!NotaCompleta.XmlEventoCompactado.IsNullOrEmpty())
                        {
                            DataNota.Xml = NotaCompleta.XmlEventoCompactado;

                            DataNota.TipoProcessamento = Tipo_Processamento.Cancelado.GetHashCode();
                            DataNota.CodStatusSefaz = NotaCompleta.cStat;

                            transferDataToRepositoryResolve.TryTransferXmlToSAPRepository(DataNota);
                        }
                    }
                    else
                    {
                        rz.RetornoSap.CupomFiscal = dadosConsulta.nNF.ToString();
                        rz.RetornoSap.Mensagem = NotaCompleta.xMotivo;
                        operacaoOk = false;
                    }
                }
                else
                {
                    // An existing record is put back to Aguardando, with data_fim set to
                    // data_inicio, and the event status too when there is an event XML.
                    integracao.StatusSincronizacaoSAP = StatusSincronizacaoSAP.Aguardando.GetHashCode();
                    integracao.data_fim = integracao.data_inicio;
                    if (!integracao.xmlEvento.IsNullOrEmpty())
                    {
                        integracao.StatusSincronizacaoSAPEv = StatusSincronizacaoSAP.Aguardando.GetHashCode();
                    }

                    _integracaoSAPBLL.Atualizar(integracao);

                    rz.RetornoSap.CupomFiscal = dadosConsulta.nNF.ToString();
                    rz.RetornoSap.Mensagem = "Nova integração acontecerá em até 3 minutos";
                    //Nova integração acontecerá em até 3 minutos

                    operacaoOk = false;
                }

                if (operacaoOk)
                {
                    // The record is read again after the transfer, and this path expects a record
                    // for the note to exist now.
                    integracao = _integracaoSAPBLL.GetIntegracaoSAP().Where(f =>
                            f.CNPJ == dadosConsulta.CNPJ && f.Serie == dadosConsulta.serie &&
                            f.NumeroNota == dadosConsulta.nNF)
                        .FirstOrDefault();
                    if (!integracao.Retorno.IsNullOrEmpty())
                    {
                        try
                        {
                            rz.RetornoSap = (RetornoSap) System.Text.Json.JsonSerializer.Deserialize(
                                integracao.Retorno.Replace("[", "").Replace("]", ""), typeof(RetornoSap));
                        }
                        catch
                        {
                            rz.RetornoSap.CupomFiscal = dadosConsulta.nNF.ToString();
                            rz.RetornoSap.Mensagem = integracao.Retorno;
                        }
                    }
                    else
                    {
                        rz.RetornoSap.CupomFiscal = dadosConsulta.nNF.ToString();
                        rz.RetornoSap.Mensagem = "Cupom de autorização/inutilização ainda não foi integrado";
                    }

                    // With an event, the single RetornoSap is replaced by the event result, so the
                    // caller sees the cancellation outcome instead of the main one.
                    if (!integracao.xmlEvento.IsNullOrEmpty())
                    {
                        if (!integracao.RetornoEvento.IsNullOrEmpty())
                        {
                            try
                            {
                                rz.RetornoSap = (RetornoSap) System.Text.Json.JsonSerializer.Deserialize(
                                    integracao.RetornoEvento.Replace("[", "").Replace("]", ""), typeof(RetornoSap));
                            }
                            catch
                            {
                                rz.RetornoSap.Mensagem = integracao.Retorno;
                                rz.RetornoSap.CupomFiscal = dadosConsulta.nNF.ToString();
                            }
                        }
                        else
                        {
                            rz.RetornoSap.CupomFiscal = dadosConsulta.nNF.ToString();
                            rz.RetornoSap.Mensagem = "Cupom de cancelamento ainda não foi integrado";
                        }
                    }
                }
            }

            catch (Exception e)
            {
                rz.RetornoSap.Mensagem = "Erro ao verificar status da Integração. Erro=" + e.ToString();
                _logger.LogAsError(e, "Erro inesperado");
            }

            _logger.LogAsDebug(proxyutil.TempoRetornoProcessamento(inicioproc), rz.RetornoSap);

            return rz;
        }


        /// <summary>
        /// Sends client occurrences to the central API and returns its reply, or an empty
        /// RetornoPadrao if the lookup fails or anything throws. Exceptions are logged and not
        /// rethrown.
        /// </summary>
        public RetornoPadrao OcorrenciasMIDeClient(DadosPdvDS.Ocorrencias ocorrencias, string sURL)
        {
            var retorno = new RetornoPadrao();

            _logger.LogAsInformation("Ocorrencias", ocorrencias);
            var inicioProc = DateTime.Now;
            try
            {
                // Recupera as consigurações da Comunicação no Banco, pois no reload da configurações, apenas as configurações locais são recarregadas
                comunicacao = new Comunicacao(_dadosAutorizacao, _db, _logger);

                var retornoErro = comunicacao.RetornaDadosComunicacao(ref _dadosAutorizacao);

                //Trecho de codigo para Implementação da url do retorno Client–e 
                if (retornoErro != null && !sURL.IsNullOrEmpty())
                {
                    // When the first lookup fails and a URL was given, the URL and flag are stored
                    // on the instance and the lookup runs once more.
                    sURL_Especifica = sURL;
                    bSomente_URL_Central = false;
                    retornoErro = comunicacao.RetornaDadosComunicacao(ref _dadosAutorizacao);
                }

                // The POST happens only when the last lookup returned null.
                if (retornoErro == null)
                {
                    retorno = (RetornoPadrao) System.Text.Json.JsonSerializer.Deserialize(
                        comunicacao.ExecutaHttp(TipoHttp.POST,
                            "api/MIDWebApi/OcorrenciasMIDeClient",
                            System.Text.Json.JsonSerializer.Serialize(ocorrencias, typeof(DadosPdvDS.Ocorrencias),
                                new System.Text.Json.JsonSerializerOptions {IgnoreNullValues = true}),
                            "application/json; charset=utf-8"), typeof(RetornoPadrao));
                }
                
            }
            catch (Exception exInterno)
            {
                _logger.LogAsError(exInterno, "Erro inesperado");
            }

            _logger.LogAsInformation(
                proxyutil.TempoRetornoProcessamento(inicioProc, comunicacao.IsNullOrEmpty()? null : comunicacao.Tempo_Autenticacao,
                    comunicacao.IsNullOrEmpty() ? null : comunicacao.Tempo_Autorizacao), retorno);

            return retorno;
        }

        /// <summary>
        /// Returns the contingency parameters stored in an emitter's data: series-use flag, allowed
        /// contingency series and recipient-identification requirement. An empty CNPJ or unknown
        /// emitter fills erro instead of throwing.
        /// </summary>
        public DadosPdvDS.RetornoParametrosContingencia ParametrosContingencia(string cnpj)
        {
            var retorno = new DadosPdvDS.RetornoParametrosContingencia();
            DadosEmissor dadosEmissor = null;
            try
            {
                if (string.IsNullOrEmpty(cnpj))
                {
                    throw new Exception("CNPJ não pode ser nulo!");
                }

                var emit = _emitBLL.GetEmitByCNPJ(cnpj);
                if (!emit.IsNullOrEmpty())
                {
                    dadosEmissor = (DadosEmissor) System.Text.Json.JsonSerializer.Deserialize(emit.dadosEmissor,
                        typeof(DadosEmissor));
                }
                else
                {
                    throw new Exception("MC003 - Emissor não está cadastrado no MID-Client. CNPJ= " + cnpj);
                }

                retorno.ufUtilizaSerieContingencia = dadosEmissor.UFUtilizaSerieContingencia;
                retorno.serieContingenciaPermitida = dadosEmissor.SerieContingencia;
                retorno.exigeIndentificacaoDestinatario = dadosEmissor.ExigeIdentificacaoDestinatarioContingencia;
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "ParametrosContingencia_Erro:" + ex.Message.ToString());
                retorno.erro = ex.Message.ToString();
            }


            return retorno;
        }

        /// <summary>
        /// Returns the stored persistence flag for one manufacturer, or false when it is not in the
        /// authorized table.
        /// </summary>
        public bool Situacao_PersistenciaSessaoTela(Models.PersistenciaSessao persistenciaSessao)
        {
            _logger.LogAsInformation("PersistenciaSessao", persistenciaSessao);

            var dados = _fabricantesAutorizadosDAL.GetAll().Where(f => f.Id_fabricante == persistenciaSessao.Fabricante)
                .FirstOrDefault();

            if (dados.IsNullOrEmpty())
            {
                return false;
            }
            else
            {
                return dados.usa_persistencia_sessao;
            }
        }

        /// <summary>
        /// Returns SAP integration results for one note, main entry first and event entry second
        /// when an event XML exists. SAP endpoint and credentials are left null. A missing record
        /// gives one entry saying the note does not exist for integration.
        /// </summary>
        public RetornoConsultaSap StatusCupom(DadosConsulta dadosConsulta)
        {
            var rz = new RetornoConsultaSap();
            rz.EnderecoSap = null;
            rz.Usuario = null;
            rz.Senha = null;
            rz.ListrRtornoSap = new List<RetornoSap>();
            var RetornoSap = new RetornoSap();
            var inicioProc = DateTime.Now;

            _logger.LogAsInformation("dadosConsulta", dadosConsulta);

            try
            {
                var integracao = _integracaoSAPBLL.GetIntegracaoSAP().Where(f =>
                        f.CNPJ == dadosConsulta.CNPJ &&
                        f.Serie == dadosConsulta.serie &&
                        f.NumeroNota == dadosConsulta.nNF)
                    .FirstOrDefault();

                if (integracao.IsNullOrEmpty())
                {
                    RetornoSap.Mensagem = "Cupom não existe para Integração";
                    RetornoSap.CupomFiscal = dadosConsulta.nNF.ToString();
                    rz.ListrRtornoSap.Add(RetornoSap);
                }
                else
                {
                    if (!integracao.Retorno.IsNullOrEmpty())
                    {
                        try
                        {
                            // Brackets are removed so a one-element array reply parses as one
                            // object; a parse failure keeps the raw text as the message.
                            RetornoSap = (RetornoSap) System.Text.Json.JsonSerializer.Deserialize(
                                integracao.Retorno.Replace("[", "").Replace("]", ""), typeof(RetornoSap));
                        }
                        catch
                        {
                            RetornoSap.CupomFiscal = dadosConsulta.nNF.ToString();
                            RetornoSap.Mensagem = integracao.Retorno;
                        }
                    }
                    else
                    {
                        RetornoSap.CupomFiscal = dadosConsulta.nNF.ToString();
                        RetornoSap.Mensagem = "Cupom de autorização/inutilização ainda não foi integrado";
                    }

                    rz.ListrRtornoSap.Add(RetornoSap);

                    // The event entry is added only for notes with an event XML.
                    if (!integracao.xmlEvento.IsNullOrEmpty())
                    {
                        if (!integracao.RetornoEvento.IsNullOrEmpty())
                        {
                            try
                            {
                                RetornoSap = (RetornoSap) System.Text.Json.JsonSerializer.Deserialize(
                                    integracao.RetornoEvento.Replace("[", "").Replace("]", ""), typeof(RetornoSap));
                            }
                            catch
                            {
                                RetornoSap.Mensagem = integracao.Retorno;
                                RetornoSap.CupomFiscal = dadosConsulta.nNF.ToString();
                            }
                        }
                        else
                        {
                            RetornoSap = new RetornoSap();
                            RetornoSap.CupomFiscal = dadosConsulta.nNF.ToString();
                            RetornoSap.Mensagem = "Cupom de cancelamento ainda não foi integrado";
                        }

                        rz.ListrRtornoSap.Add(RetornoSap);
                    }
                }
            }
            catch (Exception e)
            {
                RetornoSap.Mensagem = "Erro ao verificar status da Integração. Erro=" + e.ToString();
                rz.ListrRtornoSap.Add(RetornoSap);
                _logger.LogAsError(e, "Erro inesperado");
            }

            _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(inicioProc), rz);

            return rz;
        }

        /// <summary>
        /// Forwards a certificate upload to the central API for the principal emitter and returns
        /// its reply. An inactive emitter returns an error without any call; a failed communication
        /// lookup throws.
        /// </summary>
        public RetornoPadrao UploadCertificadoC(DadosPdvDS.UploadCertificado UploadCertificado)
        {
            _logger.LogAsInformation("Carregando novo Certificado", UploadCertificado);

            var dadosEmissor = new DadosEmissor();
            RetornoPadrao proc = null;
            var emitBLLDTO = _emitBLL.GetEmitByCNPJ(_emissorPrincipalBLL.GetEmissorPrincipal().CNPJ);
            dadosEmissor =
                (DadosEmissor) System.Text.Json.JsonSerializer.Deserialize(emitBLLDTO.dadosEmissor,
                    typeof(DadosEmissor));

            if (dadosEmissor.Inativo == 1)
            {
                // The error object starts from the DadosJsonNulo entry and then has its cStat set
                // to "M0002" and its message replaced.
                proc = msgErros.RetornaErro(CodErro.DadosJsonNulo);
                proc.cStat = "M0002";
                proc.xMotivo = "O CNPJ está inativo para emissão";
            }
            else
            {
                comunicacao = new Comunicacao(_dadosAutorizacao, _db, _logger);

                // This exception is not caught here and goes to the caller.
                if (comunicacao.RetornaDadosComunicacao(ref _dadosAutorizacao) != null)
                {
                    throw new ApplicationException(msgErros.RetornaDescErro(CodErro.URLComunicacaoNaoExiste));
                }

                proc = (RetornoPadrao) System.Text.Json.JsonSerializer.Deserialize(
                    comunicacao.ExecutaHttp(TipoHttp.POST,
                        "api/MIDWebApi/UploadCertificado",
                        System.Text.Json.JsonSerializer.Serialize(UploadCertificado,
                            typeof(DadosPdvDS.UploadCertificado), new System.Text.Json.JsonSerializerOptions {IgnoreNullValues = true}),
                        "application/json; charset=utf-8"), typeof(RetornoPadrao));
            }

            return proc;
        }
    }
}
