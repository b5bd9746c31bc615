/*
 * A recurring background worker that queries a SAT fiscal device's operational status and stores
 * the reported firmware and layout versions. Each run goes through ExecuteRecurrenceAsync into
 * ProcessarSAT, which uses the given database context. ProcessarSAT checks a service gate, then
 * loads the configuration, the main emitter and that emitter's data, and only then talks to the
 * device through SAT. The device is queried at most once per day when a fiscal integrator is in
 * use, and on every run otherwise. Any exception inside ProcessarSAT is logged, not rethrown.
 */
using Beltaro.MIDe.Client.Core.BLL;
using Beltaro.MIDe.Client.Core.BLL.Common;
using Beltaro.MIDe.Client.Core.BLL.Infrastructure;
using Beltaro.MIDe.Client.Core.BLL.Produtos;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Common;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.MIDe.Client.Core.Extensions;
using Beltaro.MIDe.Client.Core.Infrastructure;
using Beltaro.MID6600.BO;
using Beltaro.Tools;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;

namespace Beltaro.MIDe.Client.Core.HostedServices
{
    public class ProcessarSATWorker : BackgroundRecurrentWorker
    {
        private readonly ILogger<ProcessarSATWorker> _logger;
        private readonly ILoggerAdapter _loggerAdapter;
        private readonly IServiceScopeFactory _serviceScopeFactory;

        /// <summary> 
        /// A cada 10 minutos, processa SAT para retornar consulta status do SAT e popular tabela MFE de versão do SAT e Layout  
        /// / </summary> 
        protected override TimeSpan IntervalConfiguration(configuracoes config)
        {
            return TimeSpan.FromMilliseconds(600000);
        }

        /// <summary>
        /// The logger is wrapped in a LoggerDelegate, so UtilCommon and SAT log through the same
        /// ILogger as the worker.
        /// </summary>
        public ProcessarSATWorker(ILogger<ProcessarSATWorker> logger, IServiceScopeFactory serviceScopeFactory) : base(logger, serviceScopeFactory)
        {
            _logger = logger;
            _logger.InitializeContextId();
            _loggerAdapter = new LoggerDelegate(_logger);
            _serviceScopeFactory = serviceScopeFactory;
        }

        protected override async Task ExecuteRecurrenceAsync(ClientCoreDBContext db, CancellationToken stoppingToken)
        {
            using (_serviceScopeFactory.CreateScope())
            {
                _logger.LogAsInformation($"Processar SAT (START)", $"{nameof(ExecuteRecurrenceAsync)}");
                // ProcessarSAT runs synchronously, so the awaited completed task only satisfies
                // the async signature.
                ProcessarSAT(db);
                _logger.LogAsInformation($"Processar SAT (END)", $"{nameof(ExecuteRecurrenceAsync)}");
            }
            await Task.CompletedTask;
        }

        public  void ProcessarSAT(ClientCoreDBContext db)
        {
            var util = new UtilCommon(db, _loggerAdapter, null);
            var configuracoesBLL = new configuracoesBLL(db);
            var emissorPrincipalBLL = new EmissorPrincipalBLL(db);
            var emitBLL = new emitBLL(db);

            // The thread-number hex and the daily log file name are passed to both the service
            // gate and the SAT object. The file name is "LogServicosSAT", then the year, the
            // two-digit month and the two-digit day, then ".txt".
            string hexClientThreadId = InfrastructureUtil.IntToHex(InfrastructureUtil.Seleciona_Numero_Thread());
            string nomeArqLogServico = "LogServicosSAT" + DateTime.Today.Year + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + ".txt";

            try
            {
                // When the gate returns false, the run ends before any configuration or device
                // access.
                if (!util.Executar_Servicos("ServicoClient.ProcessarSAT", nomeArqLogServico, hexClientThreadId, DateTime.Now)) return;

                var configuracoesDTO = configuracoesBLL.GetConfiguracoesDTO();

                // Without a main emitter, emitDTO stays null, dadosEmissor stays null, and the
                // device is not queried.
                var emissorPrincipal = emissorPrincipalBLL.GetEmissorPrincipal();
                emit emitDTO = null;
                if (emissorPrincipal is not null)
                    emitDTO = emitBLL.GetEmitByCNPJ(emissorPrincipal.CNPJ);


                DadosEmissor dadosEmissor = null;
                if (!emitDTO.IsNullOrEmpty())
                {
                    // The emitter's data is held as a JSON string and is deserialized here into a
                    // DadosEmissor.
                    dadosEmissor = (DadosEmissor)JsonSerializer.Deserialize(emitDTO.dadosEmissor, typeof(DadosEmissor));
                }

                // The stored date lets a run that uses the fiscal integrator query the device only
                // on the first pass of each day.
                var dataAlterada = ClientParameters.ProcessatSAT.MFeConsultationDate != DateTime.Today;
                if (!dadosEmissor.IsNullOrEmpty())
                    if (dataAlterada || !AbstractIntegradorFiscal.UsaIntegradorFiscal(dadosEmissor, configuracoesDTO))
                    {
                        // The date is stored before the NFCe and integrator-manufacturer checks. A
                        // run that returns at those checks still counts as the day's consultation.
                        ClientParameters.ProcessatSAT.MFeConsultationDate = DateTime.Today;

                        // GetHashCode on an enum returns its underlying integer, which is compared
                        // with the integer codes in the configuration.
                        if (configuracoesDTO.utilizaSAT == TipoEmissao.NFCe.GetHashCode())
                            return;

                        if (configuracoesDTO.fabricante == Fabricante.INTEGRADORFISCAL.GetHashCode())
                            return;

                        _logger.LogAsInformation("Carregando Fabricante pelo Serviço " + Nome_Fabricante.RetornaNomeFabricante(configuracoesDTO.fabricante), nameof(ProcessarSAT));

                        var sat = new SAT(_loggerAdapter, "ProcessarSAT ConsultarStatusOperacional", "", hexClientThreadId, db, nomeArqLogServico, "");

                        // The device is queried only when the SAT object reports SAT use and the
                        // driver has initialized.
                        var fabricanteOk = sat.Utiliza_SAT && SATDeviceDriver.Initialized;
                        if (!fabricanteOk)
                        {
                            // LOG 
                            _logger.LogAsInformation("Não foi possível carregar a DLL do Fabricante", nameof(ProcessarSAT));
                            return;
                        }

                        //Consulta Status Operacional SAT
                        var resultSat = sat.ConsultarStatusOperacional(configuracoesDTO.codigoAtivacaoSAT);

                        // When the device returns nothing, this fallback text is logged, and no
                        // version update follows.
                        var logSATStatus = "Não houve retorno do aparelho";
                        if (resultSat is not null)
                        {
                            logSATStatus = JsonSerializer.Serialize(resultSat, new JsonSerializerOptions() { WriteIndented = true });
                            logSATStatus = "Status Operacional SAT: " + logSATStatus;
                        }

                        // LOG 
                        _logger.LogAsInformation(logSATStatus, nameof(ProcessarSAT));

                        if (resultSat is not null)
                        {
                            var modeloSATBLL = new modeloSATBLL(db);
                            var modeloSAT = modeloSATBLL.Get(configuracoesDTO.modeloSAT);

                           
                            // The model record is updated only when EEEEE equals the literal
                            // "10000". Any other status is logged and left at that.
                            if (resultSat.EEEEE == "10000")
                            {
                                modeloSAT.Versao_SAT = resultSat.VER_SB;
                                // For example, "00.07" starts with "00", so every "00" becomes
                                // "0", giving "0.07". A value that does not start with "00" is
                                // kept as it is.
                                modeloSAT.Versao_layout = resultSat.VER_LAYOUT.StartsWith("00") ? resultSat.VER_LAYOUT.Replace("00", "0") : resultSat.VER_LAYOUT;

                                // A normalized layout of "0.06" is stored as "0.07".
                                if (modeloSAT.Versao_layout == "0.06")
                                {
                                    modeloSAT.Versao_layout = "0.07";
                                }

                                modeloSATBLL.Update(modeloSAT);
                            }
                        }


                    }


            }


            catch (Exception ex)
            {
                // Errors from the gate, configuration, deserialization or device are all logged
                // here, and the worker goes on to its next interval.
                _logger.LogAsError(ex, "Erro inesperado", nameof(ProcessarSAT));
            }

        }



    }
}
