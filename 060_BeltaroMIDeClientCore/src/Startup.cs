/*
 * Configures the ASP.NET Core app: ConfigureServices loads settings and registers services, then
 * Configure builds the middleware pipeline, routes and SignalR hubs. The host calls
 * ConfigureServices before Configure, so everything registered here is available when the pipeline
 * is built.
 */
using DanfeGenerator.FastReport;
using DanfeGenerator.Interfaces;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Extensions;
using Beltaro.MIDe.Client.Core.Handlers;
using Beltaro.MIDe.Client.Core.Helpers;
using Beltaro.MIDe.Client.Core.Hubs;
using Beltaro.MIDe.Client.Core.Infrastructure;
using Beltaro.MIDe.Client.Core.Interfaces;
using Beltaro.MIDe.Client.Core.Tools.ApplicationSettings;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System;

namespace Beltaro.MIDe.Client.Core
{
	public class Startup
	{
		public IConfiguration Configuration { get; }
		public Startup(IConfiguration configuration)
		{
			Configuration = configuration;
			EncodingConfiguration.RegisterProviders();
		}

		private void AddSettings()
		{
			// Loads settings from the host configuration, which Program fills from the same two
			// JSON files, before any registration below that reads ConfigurationAppSettings.
			ConfigurationAppSettings.Load(Configuration, "appsettings.json", "appsettings.db.json");
		}

		public void Configure(IApplicationBuilder app, IServiceProvider service, IWebHostEnvironment env)
		{
			app.DevelopmentSettings(env);
			app.InitializePathExtensions();

			app.UseHttpsRedirection();
			app.UseStaticFiles();
			// UseRouting must come before UseAuthentication, UseAuthorization and UseCors so they
			// can see the selected endpoint, and all of them must precede UseEndpoints.
			app.UseRouting();
			app.UseAuthentication();
			app.UseAuthorization();

			app.UseGlobalExceptionHandler(service);
			app.UseCors("CorsPolicy");

			app.UseEndpoints(endpoints =>
			{
				// A request to / runs the Status action of the Initialization controller.
				endpoints.MapControllerRoute(
					name: "default",
					pattern: "{controller=Initialization}/{action=Status}/{id?}");

				endpoints.MapHub<ProgressHub>("/loginProgress");
				endpoints.MapHub<InitializationHub>("/initializationProgress");
				endpoints.MapHub<DataBaseProgressHub>("/dataBaseProgress");
			});
		}

		public void ConfigureServices(IServiceCollection services)
		{
			AddSettings();

			services.AddCorsConfiguration();
			services.AddSerilog();

			services.AddAllControllers();
			services.AddHttpContextAccessor();
			services.AddAuthenticationConfiguration();

			services.AddClientEFCoreDbContext();

			services.AddCacheAsSingleton();
			services.AddHttpClientAsSingleton();

			services.AddTransient<WebAPIFilters>();
			services.AddTransient<IAdapter, DefaultAdapter>();
			// Fully qualified because Microsoft.Extensions.Configuration's IConfiguration is also
			// in scope.
			services.AddSingleton<DAL.Struct.IConfiguration, DAL.Struct.Configuration>();
			services.AddTransient<Common.Interfaces.ILoggerAdapter>(s => new LoggerDelegate(s.GetRequiredService<ILogger<LoggerDelegate>>()));
			#region Danfe Factory
			services.AddTransient<IDanfeFactory, DanfeGeneratorFactory>();
			#endregion Danfe Factory

			// Required for the MapHub calls in Configure.
			services.AddSignalR();
		}
	}
}
