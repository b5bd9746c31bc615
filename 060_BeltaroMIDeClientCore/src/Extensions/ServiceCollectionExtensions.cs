/*
 * Groups the app's dependency-injection registrations into extension methods: controllers with
 * shared JSON options, cookie authentication, hosted workers, memory cache, the EF Core context,
 * CORS, HTTP client services and Serilog. Startup.ConfigureServices calls most of them, while
 * Program's host builder calls AddBackgroundWorkers.
 */
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.MIDe.Client.Core.Common.Models;
using Beltaro.MIDe.Client.Core.Tools.ApplicationSettings;
using Beltaro.MIDe.Client.Core.Tools.Json.Extensions;
using Beltaro.MIDe.Client.Core.Common.Infrastructure;
using Beltaro.MIDe.Client.Core.Common.Helpers;
using Beltaro.MIDe.Client.Core.Common.Handler;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Serilog;
using System;

namespace Beltaro.MIDe.Client.Core.Extensions
{
	public static class ServiceCollectionExtensions
	{
		/// <summary>
		/// Extensão de configuração de Controllers
		/// </summary>
		/// <param name="services"></param>
		public static void AddAllControllers(this IServiceCollection services)
		{
			// Registers controller services and then view support, and gives each the same
			// Default() JSON options so API and view endpoints serialize alike.
			services.AddControllers().AddJsonOptions(options => options.JsonSerializerOptions.Default());
			services.AddControllersWithViews().AddJsonOptions(options => options.JsonSerializerOptions.Default());
		}

		/// <summary>
		/// Extensão de autenticação
		/// </summary>
		/// <param name="services"></param>
		public static void AddAuthenticationConfiguration(this IServiceCollection services)
		{
			// Loads the current settings; the cookie values below come from the static LoginOptions.
			ConfigurationAppSettings.GetCurrentAppSettings();

			// One scheme name is used as the default authentication scheme, the cookie handler's
			// scheme and the cookie's name, so changing LoginOptions.IdentitySchemeName renames
			// all three together.
			services.AddAuthentication(ConfigurationAppSettings.LoginOptions.IdentitySchemeName)
				.AddCookie(ConfigurationAppSettings.LoginOptions.IdentitySchemeName, config =>
				{
					config.Cookie.Name = ConfigurationAppSettings.LoginOptions.IdentitySchemeName;
					// Unauthenticated requests are redirected to /login and forbidden ones to
					// /error; a TimeoutLoginInMinutes of 30 makes the cookie expire after 30
					// minutes.
					config.LoginPath = "/login";
					config.AccessDeniedPath = "/error";
					config.ExpireTimeSpan = TimeSpan.FromMinutes(ConfigurationAppSettings.LoginOptions.TimeoutLoginInMinutes);
				}
				);
		}

		/// <summary>
		/// Serviço que mantêm o Banco de Dados pré inicializado e configurado de acordo com as configurações do AppSettings.json
		/// </summary>
		/// <param name="services"></param>
		public static void AddBackgroundWorkers(this IServiceCollection services)
		{
			// The generic host starts hosted services in registration order, so
			// DataBaseManagementWorker is started before the other workers listed here.
			services.AddHostedService<HostedServices.DataBaseManagementWorker>();
			services.AddHostedService<HostedServices.Management.ProcessarLimpezaWorker>();
			services.AddHostedService<HostedServices.AuthenticationWorker>();
			services.AddHostedService<HostedServices.AtualizaEmissoresWorker>();
			services.AddHostedService<HostedServices.BancoCorrompidoWorker>();
			services.AddHostedService<HostedServices.CarregaStatusSefazPrimeiraVezWorker>();
			services.AddHostedService<HostedServices.ContingenciaWorker>();
			services.AddHostedService<HostedServices.FinalizaProcessosIntegradorWorker>();
			services.AddHostedService<HostedServices.GerarDanfeWorker>();
			services.AddHostedService<HostedServices.GuardaNFCeIntegradorWorker>();
			services.AddHostedService<HostedServices.IntegracaoSAPWorker>();
			services.AddHostedService<HostedServices.NotasEnviadasSefazWorker>();
			services.AddHostedService<HostedServices.ProcessarBackupWorker>();
			services.AddHostedService<HostedServices.ProcessarSatWorker>();
			services.AddHostedService<HostedServices.ProcessarWorker>();
			services.AddHostedService<HostedServices.ProcessarConciliacaoFinanceiraWorker>();
			services.AddHostedService<HostedServices.ProcessoIncompletoWorker>();
			services.AddHostedService<HostedServices.MonitoriaWorker>();
			services.AddHostedService<HostedServices.RemoveThreadsQueueSatWorker>();
		}

		public static void AddCacheAsSingleton(this IServiceCollection services)
		{
			services.AddMemoryCache();
			// ICacheInMemory resolves to one shared CacheInMemory instance for the app's lifetime;
			// AddMemoryCache adds the framework IMemoryCache alongside it.
			services.AddSingleton<ICacheInMemory, CacheInMemory>();
		}

		/// <summary>
		/// Registra o Db Context da aplicação
		/// </summary>
		/// <param name="services"></param>
		public static void AddClientEFCoreDbContext(this IServiceCollection services)
		{
			// Turns off EF Core's caching of its internal service provider, and the context and
			// its options are both scoped, so each request scope gets its own ClientCoreDBContext.
			services.AddDbContext<ClientCoreDBContext>(x => x.EnableServiceProviderCaching(false), ServiceLifetime.Scoped, ServiceLifetime.Scoped);
		}

		public static void AddCorsConfiguration(this IServiceCollection services)
		{
			services.AddCors(options =>
			{
				// This policy name must match the string passed to UseCors in Startup.Configure.
				options.AddPolicy("CorsPolicy",
					builder => builder.AllowAnyMethod().AllowAnyHeader().AllowAnyOrigin());
			});
		}

		public static void AddHttpClientAsSingleton(this IServiceCollection services)
		{
			// The policy is created once, when services are registered, and the factory returns
			// that same object, so every IHttpConfigEvo resolution yields one shared instance.
			var policy = HttpConfigEvoHelper.CreatePolicy();
			services.AddSingleton<IHttpConfigEvo, HttpConfigEvo>(s => policy);
			services.AddSingleton<IHttpClientFactoryHandler, HttpClientFactoryHandler>();
			services.AddSingleton<IHttpClientEvo, HttpClientEvo>();
			services.AddHttpClient();
		}

		public static void AddSerilog(this IServiceCollection services)
		{
			services.AddLogging(configure =>
			{
				// Removes the default logging providers so ILogger output goes only through
				// Serilog, whose static Log.Logger is configured in Program.Main before the host
				// is built.
				configure.ClearProviders();
				configure.AddSerilog();
			});
		}
	}
}
