/*
 * Starts the API process: it builds the Serilog logger from the log configuration, loads WmsConfig
 * into the static Config, then builds and runs the generic host with Autofac and the Startup
 * class. Config must be loaded before CreateWebHostBuilder, which reads it. Main returns 0 after a
 * normal shutdown and 1 when startup or running throws, and the logger is flushed either way.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Autofac.Extensions.DependencyInjection;
using Microsoft.AspNetCore;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Hosting;
using Serilog;
using Serilog.Events;
using ZalmeMex.Api.Helpers;
using ZalmeMex.Common.Settings;

namespace ZalmeMex.Api
{
	public class Program
	{
		private static ILogger _logger;
		public static WmsConfig Config { get; set; }

		public static async Task<int> Main(string[] args)
		{
			Log.Logger = new Serilog.LoggerConfiguration()
				.ReadFrom.Configuration(ConfigurationHelper.Log())
				.CreateLogger();
			_logger = Log.ForContext<Program>();

			try
			{

				_logger.Information("Starting web host");

				Config = ConfigurationHelper.WmsConfig();
				var host = CreateWebHostBuilder(args).Build();

				// When WMS_PARENT_PROC_ID is set, a background loop checks every 500 ms whether
				// that process ID is still listed and stops the host once it is gone. A
				// non-numeric value makes int.Parse throw, so Main exits with code 1.
				var parentProcIdString = Environment.GetEnvironmentVariable("WMS_PARENT_PROC_ID");
				if (!string.IsNullOrEmpty(parentProcIdString))
				{
					var processId = int.Parse(parentProcIdString);
					_logger.Information("Parent Process ID: {0}", processId);
					Task.Run(async () =>
					{
						do
						{
							await Task.Delay(500);
						} while (System.Diagnostics.Process.GetProcesses().Any(x => x.Id == processId));
						await host.StopAsync();
					});
				}

				await host.RunAsync();

				return 0;
			}
			catch (Exception ex)
			{
				_logger.Fatal(ex, "Host terminated unexpectedly");
				return 1;
			}
			finally
			{
				Log.CloseAndFlush();
			}
		}

		public static IHostBuilder CreateWebHostBuilder(string[] args)
		{
			_logger.Debug("Configuration: {Config}", Config);
			return Host.CreateDefaultBuilder(args)
				.ConfigureAppConfiguration((hostingContext, config) =>
				{
				})
				.UseServiceProviderFactory(new AutofacServiceProviderFactory())
				.ConfigureWebHostDefaults(webBuilder =>
				{
					webBuilder.UseStartup<Startup>();
					if (!string.IsNullOrEmpty(Config.ApiUrls))
					{
						var apiUrls = Config.ApiUrls.Replace("localhost", "0.0.0.0");
						_logger.Information("Url: {0}", apiUrls);
						webBuilder.UseUrls(apiUrls);
					}
				})
				.UseSerilog()
				;
		}
	}
}
