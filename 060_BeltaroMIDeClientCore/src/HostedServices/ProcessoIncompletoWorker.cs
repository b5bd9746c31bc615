using Beltaro.MIDe.Client.Core.BLL;
using Beltaro.MIDe.Client.Core.BLL.Produtos;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.MIDe.Client.Core.Extensions;
using Beltaro.MIDe.Client.Core.Infrastructure;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Beltaro.MIDe.Client.Core.HostedServices
{
    /// <summary>
    /// Completes the NFC-e issues that were interrupted (table notaProcessoIncompleto): each pending note goes through
    /// NFCe.AutorizaProcessoIncompleto, the same call as the API's NFCeCripto/AutorizaProcessoIncompleto, which
    /// asks the central to void the number and marks the row sent, processed or pending again. One history row
    /// per pass that handled notes.
    /// </summary>
    public class ProcessoIncompletoWorker : BackgroundRecurrentWorker
    {
        readonly ILogger<ProcessoIncompletoWorker> _logger;
        readonly ILoggerAdapter _loggerAdapter;
        readonly IHttpClientEvo _httpClientEvo;

        public ProcessoIncompletoWorker(
            ILogger<ProcessoIncompletoWorker> logger,
            IServiceScopeFactory serviceScopeFactory,
            IHttpClientEvo httpClientEvo
            ) : base(logger, serviceScopeFactory, httpClientEvo)
        {
            _logger = logger;

            _logger.InitializeContextId();
            _loggerAdapter = new LoggerDelegate(_logger);
            _httpClientEvo = httpClientEvo;
        }

        private void Verifica_Processo_Incompleto(ClientCoreDBContext db)
        {
            if (AvailableToRun(ClientParameters.ProcessoIncompleto.LastExecutionDate))
                return;

            var pendentes = new notaProcessoIncompletoBLL(db).GetNotaProcessoIncompletoPendente();
            if (pendentes.Count == 0)
                return;

            var comunicacoesHistInsert = new comunicacoesHist()
            {
                tipoComunicacao = "Processo Incompleto NFC-e",
                data = DateTime.Now
            };
            var qtdeNotas = 0;
            var mensagem = "";

            var nfce = new NFCe(db, _loggerAdapter, _httpClientEvo, null);
            foreach (var nota in pendentes)
            {
                try
                {
                    var retorno = nfce.AutorizaProcessoIncompleto(nota.id_nota);
                    if (retorno != null)
                        qtdeNotas++;
                }
                catch (Exception ex)
                {
                    mensagem = $"Nota {nota.numeroNota} Série {nota.serie} não pode ser processada. {ex.Message}";
                    _logger.LogAsError(ex, "Erro inesperado", nameof(Verifica_Processo_Incompleto));
                }
            }

            comunicacoesHistInsert.erro = mensagem;
            comunicacoesHistInsert.dataRetorno = DateTime.Now;
            comunicacoesHistInsert.qtdeNotas = qtdeNotas;
            comunicacoesHistInsert.sucesso = (byte)(mensagem == "" ? 1 : 0);
            new comunicacoesHistBLL(db).Salvar(comunicacoesHistInsert);

            ClientParameters.ProcessoIncompleto.LastExecutionDate = DateTime.Now;
        }

        protected async override Task ExecuteRecurrenceAsync(ClientCoreDBContext db, CancellationToken stoppingToken)
        {
            _logger.LogAsInformation("ProcessoIncompleto (START)", nameof(ExecuteRecurrenceAsync));
            Verifica_Processo_Incompleto(db);
            _logger.LogAsInformation("ProcessoIncompleto (END)", nameof(ExecuteRecurrenceAsync));
            await Task.CompletedTask;
        }

        protected override TimeSpan IntervalConfiguration()
        {
            return TimeSpan.FromMilliseconds(60000);
        }
    }
}
