/*
 * Builds the Serilog pipeline: a console sink plus hourly rolling files in a per-machine log
 * folder, with separate files for controllers, hosted services, the SAT worker and everything
 * else, routed by SourceContext filters. Each Configure method adds to the same
 * LoggerConfiguration, so the methods are chained. ConfigureDefault sets the global Debug minimum
 * and enables LogContext enrichment. The ContextId, CallerMemberName and StateObject placeholders
 * depend on that enrichment, because LoggingExtensions pushes those properties into LogContext.
 */
using Beltaro.MIDe.Client.Core.Infrastructure;
using Beltaro.MIDe.Client.Core.Tools.IO;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Serilog;
using Serilog.Events;
using System;

namespace Beltaro.MIDe.Client.Core.Extensions
{
    public static class LoggerConfigurationExtensions
    {
        /// <summary>
        /// These static fields are computed on first use of this class, so
        /// PathExtensions.AppDirectories.Log must resolve by then. All files sit under a folder
        /// named after the machine.
        /// </summary>
        private static readonly string _directoryLogs = PathExtensions.CombineOSPlatform(PathExtensions.AppDirectories.Log, Environment.MachineName);
        private static readonly string _pathControllers = PathExtensions.CombineOSPlatform(_directoryLogs, "\\LogControllers.log");
        private static readonly string _pathOther = PathExtensions.CombineOSPlatform(_directoryLogs, "\\LogOther.log");
        private static readonly string _pathServices = PathExtensions.CombineOSPlatform(_directoryLogs, "\\LogServicos.log");
        private static readonly string _pathServicesSat = PathExtensions.CombineOSPlatform(_directoryLogs, "\\LogServicosSAT.log");
        /// <summary>
        /// {Message:lj} renders string values without quotes and structured values as JSON. The
        /// placeholders in angle and square brackets come from LogContext properties.
        /// </summary>
        private static readonly string _template = "{Timestamp:yyyy-MM-dd HH:mm:ss.fff zzz} [{Level:u3}] <{ContextId}> [{SourceContext}] [{CallerMemberName}] {Message:lj} {StateObject}{NewLine}{Exception}";

        /// <summary>
        /// FromSource matches a SourceContext equal to the name or starting with the name plus a
        /// dot. So IsSATHostedService matches a subset of what IsHostedService matches.
        /// </summary>
        private static Func<LogEvent, bool> IsController { get; set; } = Serilog.Filters.Matching.FromSource("Beltaro.MIDe.Client.Core.Controllers");

        private static Func<LogEvent, bool> IsHostedService { get; set; } = Serilog.Filters.Matching.FromSource("Beltaro.MIDe.Client.Core.HostedServices");

        private static Func<LogEvent, bool> IsMicrosoft { get; set; } = Serilog.Filters.Matching.FromSource("Microsoft");

        private static Func<LogEvent, bool> IsSATHostedService { get; set; } = Serilog.Filters.Matching.FromSource("Beltaro.MIDe.Client.Core.HostedServices.ProcessarSATWorker");

        public static LoggerConfiguration ConfigureDefault(this LoggerConfiguration config)
        {
            // Microsoft categories below Error are discarded before they reach any sink. The async
            // wrapper queues up to 10,000 events, and with blockWhenFull false it drops new events
            // when the queue is full instead of blocking the caller.
            return config.MinimumLevel.Debug()
                         .MinimumLevel.Override("Microsoft", LogEventLevel.Error)
                         .Enrich
                         .FromLogContext()
                         .WriteTo
                         .Async(w => w.Console(restrictedToMinimumLevel: LogEventLevel.Debug,
                                               outputTemplate: _template),
                                bufferSize: 10_000,
                                blockWhenFull: false);
        }

        public static LoggerConfiguration ConfigureFromControllers(this LoggerConfiguration config)
        {
            return config.WriteTo
                         .Logger(lc =>
                         {
                             // Only controller-namespace events reach this file. Hourly rolling
                             // puts the hour into the file name, so a new file starts every hour.
                             lc.Filter
                              .ByIncludingOnly(i => IsController(i))
                              .WriteTo
                              .Async(w => w.File(_pathControllers,
                                                 restrictedToMinimumLevel: LogEventLevel.Debug,
                                                 outputTemplate: _template,
                                                 rollingInterval: RollingInterval.Hour),
                                     bufferSize: 10_000,
                                     blockWhenFull: false);
                         });
        }

        public static LoggerConfiguration ConfigureFromHostedServices(this LoggerConfiguration config)
        {
            return config.WriteTo
                         .Logger(lc =>
                         {
                             // The SAT worker lives inside the hosted-services namespace, so it is
                             // excluded here. Without that exclusion its events would be written
                             // both here and to the SAT file.
                             lc.Filter
                              .ByIncludingOnly(i => IsHostedService(i) && !IsSATHostedService(i))
                              .WriteTo
                              .Async(w => w.File(_pathServices,
                                                 restrictedToMinimumLevel: LogEventLevel.Debug,
                                                 outputTemplate: _template,
                                                 rollingInterval: RollingInterval.Hour),
                                     bufferSize: 10_000,
                                     blockWhenFull: false);
                         });
        }

        /// <summary>
        /// Configura os logs do serviço de emissão SAT separadamente.
        /// </summary>
        /// <param name="config"></param>
        /// <returns></returns>
        public static LoggerConfiguration ConfigureFromSATHostedServices(this LoggerConfiguration config)
        {
            return config.WriteTo
                         .Logger(lc =>
                         {
                             // Matches only the SAT worker and any source nested under its name.
                             lc.Filter
                              .ByIncludingOnly(i => IsSATHostedService(i))
                              .WriteTo
                              .Async(w => w.File(_pathServicesSat,
                                                 restrictedToMinimumLevel: LogEventLevel.Debug,
                                                 outputTemplate: _template,
                                                 rollingInterval: RollingInterval.Hour),
                                     bufferSize: 10_000,
                                     blockWhenFull: false);
                         });
        }

        public static LoggerConfiguration ConfigureOtherLogs(this LoggerConfiguration config)
        {
            return config.WriteTo
                         .Logger(lc =>
                         {
                             // Catch-all for sources no other file takes; SAT events are excluded
                             // here too, because IsHostedService covers them. This sink writes
                             // synchronously, unlike the others.
                             lc.Filter
                               .ByIncludingOnly(i => !IsMicrosoft(i) && !IsController(i) && !IsHostedService(i))
                               .WriteTo
                               .File(_pathOther,
                                     restrictedToMinimumLevel: LogEventLevel.Debug,
                                     outputTemplate: _template,
                                     rollingInterval: RollingInterval.Hour);
                         });
        }

        public static IApplicationBuilder UseGlobalExceptionHandler(this IApplicationBuilder builder, IServiceProvider services)
        {
            // GetService returns null when no such logger is registered. The logger is passed to
            // the middleware as an explicit constructor argument.
            var logger = services.GetService<ILogger<ExceptionHandlerGlobalMiddleware>>();
            return builder.UseMiddleware<ExceptionHandlerGlobalMiddleware>(logger);
        }
    }
}
