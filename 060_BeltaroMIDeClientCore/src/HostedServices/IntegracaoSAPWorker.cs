/*
 * Sends record XML, and then the related event XML, to each issuer's SAP API address. The base
 * interval is 5 seconds, and the work stretches it through Cycles.RecurrencePeriod. IntegracaoSAP
 * first checks AvailableToRun and whether any issuer has Endereco_API_SAP set. It then sends up to
 * 100 pending main records, or only one when UtilCommon.ValidaPastaBDCorrompido returns true.
 * Unless interrupted, it then sends every pending event record whose main sync is no longer
 * pending. Each record's result text, status and next-attempt time data_fim are written back
 * through IntegracaoSAPBLL. Issuer data per CNPJ comes from RecoversSenderData, which relies on
 * the emitBll field set during the pass.
 */
using Beltaro.MIDe.Client.Core.BLL;
using Beltaro.MIDe.Client.Core.BLL.Common;
using Beltaro.MIDe.Client.Core.BLL.Models;
using Beltaro.MIDe.Client.Core.BLL.Produtos;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Common;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.MIDe.Client.Core.Extensions;
using Beltaro.MIDe.Client.Core.Infrastructure;
using Beltaro.Tools;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;

namespace Beltaro.MIDe.Client.Core.HostedServices
{
    public class IntegracaoSAPWorker : BackgroundRecurrentWorker
    {
        private readonly ILogger<IntegracaoSAPWorker> _logger;
        private readonly ILoggerAdapter _loggerAdapter;
        /// <summary>
        /// Assigned inside IntegracaoSAP just before the send loops; it must be set before
        /// RecoversSenderData is called.
        /// </summary>
        private BLL.emitBLL emitBll;

        private void IntegracaoSAP(ClientCoreDBContext db)
        {
            // Starts true so that the early AvailableToRun return does not trigger the finally
            // block's "no SAP integration" log and 60-minute period. It turns false just before
            // the issuer scan.
            bool integracaoSAP = true;
            try
            {
                bool consoleMode = AvailableToRun(DateTime.Now);
                bool sincronizado = false;

                if (consoleMode)
                {
                    Cycles.RecurrencePeriod = TimeSpan.FromMilliseconds(60000);

                    return;
                }

                integracaoSAP = false;

                emitBLL emitBLL = new emitBLL(db);
                var emissores = emitBLL.GetEmissores();
                // With no issuers the method returns while integracaoSAP is false, so the finally
                // block sets the period to 60 minutes.
                if (!emissores.Any())
                {
                    return;
                }

                DadosEmissor emitenteConfig = null;
                // The scan stops at the first issuer with a non-blank SAP address. This only
                // decides whether SAP is used at all; each record's address comes later from
                // RecoversSenderData.
                foreach (emit e in emissores)
                {
                    emitenteConfig = (DadosEmissor)JsonSerializer.Deserialize(e.dadosEmissor, typeof(DadosEmissor));
                    if (!string.IsNullOrWhiteSpace(emitenteConfig.Endereco_API_SAP))
                    {
                        integracaoSAP = true;
                        break;
                    }
                }

                if (!integracaoSAP)
                {
                    return;
                }

                //Vamos tentar mexer no DB no máximo apenas 1x quando houver erro durante a atualização     
                UtilCommon tools = new UtilCommon(db, _loggerAdapter, null);
                bool bdCorrompido = tools.ValidaPastaBDCorrompido();
                // Normally up to 100 records with StatusSincronizacaoSAP 1 and data_fim before
                // dtBase are taken. When the check is true, only one pending record is taken and
                // its data_fim is ignored.
                int take = bdCorrompido ? 1 : 100;
  
                var integracaoBll = new IntegracaoSAPBLL(db);
                // dtBase is captured once. A record whose data_fim is set during this pass ends up
                // at or after dtBase, so the event query below does not pick it up in the same
                // pass.
                DateTime dtBase = DateTime.Now;

                var pendentesIntegracao = integracaoBll.GetIntegracaoSAP()
                                                       .Where(o => o.StatusSincronizacaoSAP == 1);
                if (!bdCorrompido)
                {
                    pendentesIntegracao = pendentesIntegracao.Where(o => o.data_fim < dtBase);
                }

                // ToList runs the query once, before any record in the batch is changed.
                var lstTransferErrosRepository = pendentesIntegracao.Take(take).ToList();

                configuracoes configEmissor = new configuracoesBLL(db).GetConfiguracoesDTO();

                var currentCnpj = "";
                DataNota opxml = null;
                TransferDataToRepositoryResolve repository = new TransferDataToRepositoryResolve(db, _loggerAdapter);
                var errorEncontrado = false;
                emitBll = new BLL.emitBLL(db);

                foreach (IntegracaoSAP item in lstTransferErrosRepository)
                {
                    // A true AvailableToRun result mid-batch stops the loop and leaves the
                    // remaining records for later; the period then becomes one minute below.
                    consoleMode = AvailableToRun(DateTime.Now);
                    if (consoleMode)
                    {
                        errorEncontrado = true;
                        break;
                    }

                    // Issuer data is reloaded only when the CNPJ differs from the previous
                    // record's, so consecutive records of one issuer share a single lookup.
                    if (currentCnpj != item.CNPJ)
                    {
                        emitenteConfig = RecoversSenderData(item.CNPJ);
                        currentCnpj = item.CNPJ;
                    }

                    // Without issuer data or an SAP address, the record is postponed: data_fim
                    // becomes now plus one hour, so the date filter skips it until then.
                    if (emitenteConfig == null || emitenteConfig.Endereco_API_SAP.IsNullOrEmpty())
                    {
                        item.Retorno = "Emissor não cadastrado ou Falta Endereço da API SAP";
                        item.data_fim = DateTime.Now.AddHours(1);
                        integracaoBll.Atualizar(item);
                        continue;
                    }

                    // Marks that at least one record reached the send step; if none did, the
                    // period becomes two minutes at the end.
                    sincronizado = true;
                    var referente = "";
                    try
                    {
                        // A record with no XML is closed at status 3 with a message and never
                        // sent.
                        if (item.xml.IsNullOrEmpty())
                        {
                            referente = "Sem XML para Sincronização";
                            item.StatusSincronizacaoSAP = 3;
                        }
                        else
                        {
                            opxml = new DataNota()
                            {
                                GravarNovoRegistro = false,
                                Xml = item.xml,
                                TipoIntegracao = configEmissor.TipoIntegracao
                            };
                            // Status codes listed in LstCodigosIntegracaoSAPInutilizacao are sent
                            // as Inutilizacao; every other code is sent as Distribuicao.
                            if (Common.Models.CodigosIntegracao.LstCodigosIntegracaoSAPInutilizacao.Contains(item.Cod_Status_Sefaz))
                            {
                                opxml.TipoProcessamento = Common.Models.Tipo_Processamento.Inutilizacao.GetHashCode();
                            }
                            else
                            {
                                opxml.TipoProcessamento = Common.Models.Tipo_Processamento.Distribuicao.GetHashCode();
                            }

                            opxml.EnderecoApiSap = emitenteConfig.Endereco_API_SAP;
                            opxml.IdProduto = item.Id_produto;
                            opxml.CodStatusSefaz = item.Cod_Status_Sefaz;

                            // The returned text becomes the record's Retorno; an empty result
                            // means Atualizar is not called for this record.
                            referente = repository.TryTransferXmlToSAPRepository(opxml);
                        }

                        item.data_fim = DateTime.Now;
                    }
                    catch (Exception ex)
                    {
                        _logger.LogAsError(ex, "Erro inesperado", nameof(IntegracaoSAP));
                        // A failed send sets data_fim two minutes ahead, so the retry waits at
                        // least that long, and the exception message is stored as Retorno.
                        item.data_fim = DateTime.Now.AddMinutes(2);
                        referente = ex.Message;
                    }
                    if (!referente.IsNullOrEmpty())
                    {
                        item.Retorno = referente;
                        // When opxml reports ProcessoFinalizado, the main sync is closed at status
                        // 3 and leaves the pending filter.
                        if (opxml != null && opxml.ProcessoFinalizado)
                        {
                            item.StatusSincronizacaoSAP = 3;
                        }

                        integracaoBll.Atualizar(item);
                    }
                }

                // Encontrou algo de erro ou sistema sendo utilizado no CmdLine - rodar novamente o brigadeiro rápido
                if (errorEncontrado)
                {
                    Cycles.RecurrencePeriod = TimeSpan.FromMilliseconds(60000);

                    return;
                }

                // segunda consulta, se ja tiver atualizado o SAP no processo anterior 
                // tentar atualizar somente o evento
                // quando o router estiver atualizado ao final o statusSincronizacaoSAP receberá 3
                lstTransferErrosRepository = integracaoBll.GetIntegracaoSAP()
                                                    .Where(o => o.StatusSincronizacaoSAP != 1
                                                            && o.StatusSincronizacaoSAPEv == 1
                                                            && o.data_fim < dtBase)
                                                    .ToList();

                // enviar eventos
                foreach (IntegracaoSAP item in lstTransferErrosRepository)
                {
                    consoleMode = AvailableToRun(DateTime.Now);
                    if (consoleMode)
                    {
                        // An interruption here clears sincronizado, so the period ends up at two
                        // minutes rather than one.
                        sincronizado = false;
                        break;
                    }

                    if (currentCnpj != item.CNPJ)
                    {
                        emitenteConfig = RecoversSenderData(item.CNPJ);
                        currentCnpj = item.CNPJ;
                    }

                    // Applies the same one-hour postponement as the first loop.
                    if (emitenteConfig.IsNullOrEmpty() || emitenteConfig.Endereco_API_SAP.IsNullOrEmpty())
                    {
                        item.Retorno = "Emissor não cadastrado ou Falta Endereço da API SAP";
                        item.data_fim = DateTime.Now.AddHours(1);
                        integracaoBll.Atualizar(item);
                        continue;
                    }

                    sincronizado = true;
                    var referente = "";
                    try
                    {
                        if (item.xmlEvento.IsNullOrEmpty())
                        {
                            referente = "Sem XML para Sincronização";
                            item.StatusSincronizacaoSAPEv = 3;
                        }
                        else
                        {
                            // Events are always sent with the event XML as
                            // Tipo_Processamento.Evento, whatever the SEFAZ status code.
                            opxml = new DataNota()
                            {
                                GravarNovoRegistro = false,
                                Xml = item.xmlEvento,
                                TipoIntegracao = configEmissor.TipoIntegracao,
                                TipoProcessamento = Common.Models.Tipo_Processamento.Evento.GetHashCode(),
                                EnderecoApiSap = emitenteConfig.Endereco_API_SAP,
                                IdProduto = item.Id_produto,
                                CodStatusSefaz = item.Cod_Status_Sefaz
                            };

                            referente = repository.TryTransferXmlToSAPRepository(opxml);
                        }

                        item.data_fim = DateTime.Now;
                    }
                    catch (Exception ex)
                    {
                        _logger.LogAsError(ex, "Erro inesperado", nameof(IntegracaoSAP));
                        item.data_fim = DateTime.Now.AddMinutes(2);
                        referente = ex.Message;
                    }

                    if (!referente.IsNullOrEmpty())
                    {
                        item.Retorno = referente;
                        if (opxml != null && opxml.ProcessoFinalizado)
                        {
                            // A finished event closes both the main sync and the event sync at
                            // status 3.
                            item.StatusSincronizacaoSAP = 3;
                            item.StatusSincronizacaoSAPEv = 3;
                        }

                        integracaoBll.Atualizar(item);
                    }
                }

                // The period becomes two minutes when no record reached the send step or the event
                // loop was interrupted; otherwise this method leaves it unchanged here.
                if (!sincronizado)
                {
                    Cycles.RecurrencePeriod = TimeSpan.FromMilliseconds(120000);
                }
            }
            catch (Exception ex)
            {
                // Any uncaught error sets five minutes. If the error happens before an issuer with
                // an SAP address was found, the finally block then replaces this with 60 minutes.
                Cycles.RecurrencePeriod = TimeSpan.FromMilliseconds(300000);
                _logger.LogAsError(ex, "Erro inesperado", nameof(IntegracaoSAP));
            }
            finally
            {
                // Runs on every exit. integracaoSAP is false only when the pass ended before an
                // issuer with an SAP address was found.
                if (!integracaoSAP)
                {
                    _logger.LogAsInformation("Emissor não utiliza Integração SAP", nameof(IntegracaoSAP));

                    Cycles.RecurrencePeriod = TimeSpan.FromMinutes(60);
                }
            }
        }

        /// <summary>
        /// Returns null when no emit row has this CNPJ. Otherwise it returns the deserialized
        /// issuer JSON, which is itself null for a JSON null literal.
        /// </summary>
        private DadosEmissor RecoversSenderData(string cnpj)
        {
            emit dadosEmissor = emitBll.GetEmitByCNPJ(cnpj);
            if (dadosEmissor == null)
            {
                return null;
            }

            var emitenteConfig = (DadosEmissor)JsonSerializer.Deserialize(dadosEmissor.dadosEmissor, typeof(DadosEmissor));
            return emitenteConfig;
        }

        /// <summary>
        /// <see cref="https://docs.microsoft.com/en-us/aspnet/core/fundamentals/host/hosted-services"/>
        /// </summary>
        /// <param name="stoppingToken"></param>
        /// <returns></returns>
        protected override async Task ExecuteRecurrenceAsync(ClientCoreDBContext db, CancellationToken stoppingToken)
        {
            _logger.LogAsInformation("IntegracaoSAP (START)", nameof(ExecuteRecurrenceAsync));

            IntegracaoSAP(db);

            _logger.LogAsInformation("IntegracaoSAP (END)", nameof(ExecuteRecurrenceAsync));

            await Task.CompletedTask;
        }

        protected override TimeSpan IntervalConfiguration()
        {
            // This 5-second base interval is raised by IntegracaoSAP to 1, 2, 5 or 60 minutes
            // depending on how a pass ends.
            return TimeSpan.FromMilliseconds(5000);
        }

        public IntegracaoSAPWorker(ILogger<IntegracaoSAPWorker> logger,
                                          IServiceScopeFactory serviceScopeFactory,
                                          IHttpClientEvo httpClientEvo)
            : base(logger, serviceScopeFactory, httpClientEvo)
        {
            _logger = logger;
            _logger.InitializeContextId();

            _loggerAdapter = new LoggerDelegate(_logger);
        }
    }
}
