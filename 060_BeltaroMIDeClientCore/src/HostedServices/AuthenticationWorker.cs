/*
 * Every 15 seconds, through the base class loop, checks that an authentication token is in the
 * in-memory cache and fetches new authentication data when it is missing. All the work is in the
 * inherited CheckAutenticationAsync, which uses the per-cycle database context the base loop sets
 * before this override runs.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Beltaro.MIDe.Client.Core.BLL;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Common;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.MIDe.Client.Core.Extensions;
using Beltaro.MIDe.Client.Core.Infrastructure.Security;
using Beltaro.MIDe.Client.Core.Interfaces;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;

namespace Beltaro.MIDe.Client.Core.HostedServices
{
    public class AuthenticationWorker : BackgroundRecurrentWorker
    {

        protected override async Task ExecuteRecurrenceAsync(ClientCoreDBContext db, CancellationToken stoppingToken)
        {
            // Returns at once when the token is cached or no communication address exists, so most
            // cycles do no network work.
            await CheckAutenticationAsync();

            await Task.CompletedTask;
        }

        protected override TimeSpan IntervalConfiguration()
        {
            // Converte 15 segundos em milisegundos
            return TimeSpan.FromMilliseconds(15000);
        }
        public AuthenticationWorker(ILogger<AuthenticationWorker> logger,
                                    IServiceScopeFactory serviceScopeFactory,
                                    IHttpClientEvo httpClientEvo) : base(logger, serviceScopeFactory, httpClientEvo)
        {
        }
    }
}
