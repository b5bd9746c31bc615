/*
 * Extension methods that register the client's services at startup: the database context, MVC
 * controllers with shared JSON settings, the background workers, and Serilog as the only logging
 * provider. Each method returns the same collection so calls can be chained.
 */
using System;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.HostedServices;
using Beltaro.MIDe.Client.Core.Tools.Json.Extensions;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Serilog;

namespace Beltaro.MIDe.Client.Core
{
    /// <summary>
    /// Clase de extensão responsável por adicionar os serviços ao IOC
    /// </summary>
    public static class ServiceCollectionExtentions
    {
        public static IServiceCollection AddClientEFCoreDbContext(this IServiceCollection services, IConfiguration configuration)
        {
            // No options action is passed, so provider and connection setup are left to the
            // context type itself. Both the context and its options are scoped, giving one context
            // per request or service scope.
            services.AddDbContext<ClientCoreDBContext>((Action<DbContextOptionsBuilder>)null, ServiceLifetime.Scoped, ServiceLifetime.Scoped);

            return services;
        }

        public static IServiceCollection AddAllControllers(this IServiceCollection services)
        {
            // Both registrations apply the same Default() JSON settings, so API and view
            // controllers serialize alike.
            services.AddControllers().AddJsonOptions(options =>
                options.JsonSerializerOptions.Default());

            services.AddControllersWithViews().AddJsonOptions(options =>
                options.JsonSerializerOptions.Default());

            return services;
        }
        #region HostedServices
        /// <summary>
        /// Metodo de extensão para adicionar os servicos de execução em background
        /// </summary>
        /// <param name="services"></param>
        /// <returns>Service Collection</returns>
        /// <remarks>
        /// Após criar novos workers deve-se dar AddHostedService no novo Worker aqui.
        /// </remarks>
        /// <example>
        /// Exemplo de uso:
        /// <code>
        /// services.AddHostedService&lt;NomeDoWorker&gt;();
        /// </code>
        /// </example>
        public static IServiceCollection AddBackgroundWorkers(this IServiceCollection services)
        {
            // The generic host calls each hosted service's start in the order registered here, so
            // DataBaseManagementWorker starts first.
            services.AddHostedService<DataBaseManagementWorker>();
            services.AddHostedService<AtualizaEmissoresWorker>();
            services.AddHostedService<BancoCorrompidoWorker>();
            services.AddHostedService<CarregaStatusSefazPrimeiraVezWorker>();
            services.AddHostedService<ContingenciaWorker>();
            services.AddHostedService<FaltaSincronizacaoWorker>();
            services.AddHostedService<FinalizaProcessosIntegradorWorker>();
            services.AddHostedService<GerarDanfeWorker>();
            services.AddHostedService<GuardaNFCeIntegradorWorker>();
            services.AddHostedService<IntegracaoSAPWorker>();
            services.AddHostedService<NotasEnviadasSefazWorker>();
            services.AddHostedService<ProcessarBackupWorker>();
            services.AddHostedService<ProcessarLimpezaWorker>();
            services.AddHostedService<ProcessarSATWorker>();
            services.AddHostedService<ProcessarWorker>();
            services.AddHostedService<ProcessoIncompletoWorker>();
            services.AddHostedService<SincronizaConciliacoesIntegradorComCentralWorker>();
            return services;
        }

        #endregion
        /// <summary>
        /// Sobreescreve o logger utilizado
        /// </summary>
        /// <param name="services"></param>
        public static IServiceCollection AddSerilog(this IServiceCollection services)
        {
            services.AddLogging(configure =>
            {
                // Clearing first removes the default providers, so log output goes only through
                // Serilog. Called with no argument, AddSerilog writes through Serilog's static
                // Log.Logger.
                configure.ClearProviders();
                configure.AddSerilog();
            });

            return services;
        }
    }
}
