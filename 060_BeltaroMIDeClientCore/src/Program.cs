using Beltaro.MIDe.Client.Core.Extensions;
using Beltaro.MIDe.Client.Core.Helpers;
using Beltaro.MIDe.Client.Core.HostedServices;
using Beltaro.MIDe.Client.Core.HostedServices.Management;
using Beltaro.MIDe.Client.Core.Tools.IO;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Serilog;
using System;
using System.Linq;

namespace Beltaro.MIDe.Client.Core
{
	public static class Program
	{
		/// <summary>
		/// Paths are set in CreateHostBuilder and read later by the configuration callback.
		/// </summary>
		private static string _appSettingsDbPath { get; set; }
		private static string _appSettingsPath { get; set; }
		private static string[] _commandLineArgs { get; set; }

		private static void AddJsonFiles(IConfigurationBuilder config)
		{
			// Both files are optional and reload on change, so a missing file does not stop
			// startup and edits are picked up live.
			_ = config.AddJsonFile(_appSettingsPath, optional: true, reloadOnChange: true);
			_ = config.AddJsonFile(_appSettingsDbPath, optional: true, reloadOnChange: true);
		}

		/// <summary>
		/// Captura argumentos de inicialização
		/// </summary>
		private static void CommandLineArguments()
		{
			// The array includes the executable path as its first element.
			_commandLineArgs = Environment.GetCommandLineArgs();

			try
			{
				// The flag is matched by substring and its value is taken from the first argument
				// containing "true" or "false", not necessarily the one after the flag.
				var arg = _commandLineArgs.FirstOrDefault(x => x.Contains("--run-background-services"));

				if (string.IsNullOrEmpty(arg))
					return;

				var value = _commandLineArgs.FirstOrDefault(x => x.Contains("false") || x.Contains("true"))?
					.Replace("--run-background-services", string.Empty).Trim('=', ':', ' ');

				if (string.IsNullOrEmpty(value))
					return;

				// A failed parse leaves false, which turns background services off.
				_ = bool.TryParse(value, out var runBackgroundServices);

				ClientParameters.SetBackgroundServicesState(runBackgroundServices);
			}
			catch
			{
				throw new ArgumentException("A aplicação não pode ser inicializada. Argumento(s) inválido(s)");
			}
		}

		private static void ConfigureCustomWebHost(IWebHostBuilder hostBuilder)
		{
			// Listens on port 8089 over plain HTTP on every interface.
			_ = hostBuilder.UseUrls("http://*:8089");
			_ = hostBuilder.UseStartup<Startup>();
		}

		/// <summary>
		/// Builder para subida da aplicação
		/// </summary>
		/// <returns></returns>
		public static IHostBuilder CreateHostBuilder()
		{
			_appSettingsPath = PathExtensions.PathCombineOSPlatform(PathExtensions.AppDirectories.WorkingDirectoryFullPath, "Settings", "appsettings.json");
			_appSettingsDbPath = PathExtensions.PathCombineOSPlatform(PathExtensions.AppDirectories.WorkingDirectoryFullPath, "Settings", "appsettings.db.json");

			// Command-line arguments come from the earlier CommandLineArguments call, so Main must
			// run that first. Their first element, the program's path, is left out: an absolute path
			// on Linux starts with '/', which the host reads as a switch taking the next argument.
			return Host.CreateDefaultBuilder(_commandLineArgs.Skip(1).ToArray())
			.ConfigureAppConfiguration((hostingContext, config) =>
			{
				AddJsonFiles(config);
			})
			.UseOSPlatformBackgroundServiceHost()
			.ConfigureServices(services =>
			{
				services.AddBackgroundWorkers();
			})
			.ConfigureWebHostDefaults(webHostBuilder => ConfigureCustomWebHost(webHostBuilder))
			.UseSerilog();
		}

		/// <summary>
		/// Execução de todos módulos, serviços e configurações da aplicação
		/// </summary>
		public static void LoadAllAppSettings()
		{
			var builder = new ConfigurationBuilder()
				.Build();
		}

		public static void Main()
		{
			// Must run before CreateHostBuilder, which reads the captured arguments.
			CommandLineArguments();

			// The logger is built before the host so startup errors are logged too.
			Log.Logger = new LoggerConfiguration()
				.ConfigureDefault()
				.ConfigureFromControllers()
				.ConfigureFromHostedServices()
				.ConfigureFromSATHostedServices()
				.ConfigureOtherLogs()
				.CreateLogger();

			var build = CreateHostBuilder().Build();

			build.Run();
		}
	}
}
