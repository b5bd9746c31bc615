/*
 * Runs a background loop that, every five seconds, checks the head of the shared SAT request queue
 * and passes stale or flagged entries to FilaRequisicaoSAT.SairDaFila. Each entry is a string that
 * is split on '-' into a parseable date and a timeout in seconds.
 */
using System;
using Beltaro.MIDe.Client.Core.BLL.Produtos;
using Microsoft.Extensions.Hosting;
using System.Threading;
using System.Threading.Tasks;
using Beltaro.MIDe.Client.Core.Extensions;
using Microsoft.Extensions.Logging;
using System.Linq;

namespace Beltaro.MIDe.Client.Core.HostedServices
{
	public class RemoveThreadsQueueSatWorker : BackgroundService
	{
		readonly ILogger<RemoveThreadsQueueSatWorker> _logger;

		void Processar()
		{
			Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR", false);

			try
			{
				FilaRequisicaoSAT.Queue.TryPeek(out var aux);

				// An empty or blank head discards every pending removal request.
				if (string.IsNullOrWhiteSpace(aux))
				{
					FilaRequisicaoSAT.ListOfThreadsToRemove.Clear();
					return;
				}

				var itemValues = aux.Split('-');

				var timeSpanAdd = DateTime.Parse(itemValues[0]);

				// An unparsable timeout falls back to 60 seconds. For example, a head added 61
				// seconds ago gives 61 >= 60, so it leaves the queue.
				if (!int.TryParse(itemValues[1], out var timeSpanSAT))
					timeSpanSAT = 60;

				if (Math.Truncate((DateTime.Now - timeSpanAdd).TotalSeconds) >= timeSpanSAT)
				{
					FilaRequisicaoSAT.SairDaFila(aux);
					_logger.LogAsInformation($"Removendo {aux}");
				}

				if (!FilaRequisicaoSAT.ListOfThreadsToRemove.Any()) return;

				// Only an item that is currently the queue head is removed, at most one per pass.
				// The break also stops enumeration right after the list is modified.
				foreach (var item in FilaRequisicaoSAT.ListOfThreadsToRemove)
				{
					FilaRequisicaoSAT.Queue.TryPeek(out var itemQueue);

					if (itemQueue != item) continue;

					FilaRequisicaoSAT.SairDaFila(itemQueue);
					FilaRequisicaoSAT.ListOfThreadsToRemove.Remove(item);

					_logger.LogAsInformation($"Removendo {item}");
					break;
				}
			}
			catch (Exception e)
			{
				_logger.LogAsError(e, "Erro inesperado");
			}
		}

		protected override async Task ExecuteAsync(CancellationToken stoppingToken)
		{
			_logger.LogAsInformation("Remove Thread Queue Sat (START)");

			while (!stoppingToken.IsCancellationRequested)
			{
				await Task.Delay(TimeSpan.FromSeconds(5));
				Processar();
			}

			_logger.LogAsInformation("Remove Thread Queue Sat (END)");

			await Task.CompletedTask;
		}

		public RemoveThreadsQueueSatWorker(ILogger<RemoveThreadsQueueSatWorker> logger)
		{
			_logger = logger;

			_logger.InitializeContextId();
		}
	}
}
