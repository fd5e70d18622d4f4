/*
 * Builds configuration objects from JSON files kept in one directory, layered per environment, and
 * assembles the application's WmsConfig from the main set. The directory and the environment name
 * are read only once, when the class is first used, so later changes to those variables are not
 * seen. Each of the four loaders reads a base file that must exist, then an optional environment
 * file and an optional local file whose keys replace earlier ones. WmsConfig calls Main and then
 * lets environment variables override selected values.
 */
using System.IO;
using Microsoft.Extensions.Configuration;
using ZalmeMex.Common.Settings;

namespace ZalmeMex.Api.Helpers
{
	public static class ConfigurationHelper
	{
		/// <summary>
		/// Null when the variable is unset; the optional file names then become, for example,
		/// "main..json" and "main..local.json", which are skipped if absent.
		/// </summary>
		public static string Environment { get; } = System.Environment.GetEnvironmentVariable("ASPNETCORE_ENVIRONMENT");
		public static string ConfigDirectory { get; }

		static ConfigurationHelper()
		{
			// WMS_CONFIG_DIR wins; an unset or empty value falls back to a configuration folder
			// under the current working directory.
			ConfigDirectory = System.Environment.GetEnvironmentVariable("WMS_CONFIG_DIR");
			if (string.IsNullOrEmpty(ConfigDirectory))
			{
				ConfigDirectory = Path.Combine(Directory.GetCurrentDirectory(), "configuration");
			}
		}

		public static IConfiguration Log()
		{
			// Every call builds a new configuration and reads the files again; nothing is cached
			// here.
			return new ConfigurationBuilder()
				.SetBasePath(ConfigDirectory)
				.AddJsonFile("log.json", optional: false)
				.AddJsonFile($"log.{Environment}.json", optional: true)
				.AddJsonFile($"log.{Environment}.local.json", optional: true)
				.Build();
		}

		public static IConfiguration Main()
		{
			return new ConfigurationBuilder()
				.SetBasePath(ConfigDirectory)
				.AddJsonFile("main.json", optional: false)
				.AddJsonFile($"main.{Environment}.json", optional: true)
				.AddJsonFile($"main.{Environment}.local.json", optional: true)
				.Build();
		}

		public static IConfiguration Event()
		{
			return new ConfigurationBuilder()
				.SetBasePath(ConfigDirectory)
				.AddJsonFile("event.json", optional: false)
				.AddJsonFile($"event.{Environment}.json", optional: true)
				.AddJsonFile($"event.{Environment}.local.json", optional: true)
				.Build();
		}

		public static IConfiguration Security()
		{
			return new ConfigurationBuilder()
				.SetBasePath(ConfigDirectory)
				.AddJsonFile("security.json", optional: false)
				.AddJsonFile($"security.{Environment}.json", optional: true)
				.AddJsonFile($"security.{Environment}.local.json", optional: true)
				.Build();
		}

		public static WmsConfig WmsConfig()
		{
			var database = new WmsDatabaseConfig();
			var main = Main();
			main.GetSection("Database").Bind(database);

			var connString = System.Environment.GetEnvironmentVariable("WMS_CONN_STRING");
			if (!string.IsNullOrEmpty(connString))
			{
				database.ConnString = connString;
			}

			var eventConnString = System.Environment.GetEnvironmentVariable("WMS_EVENT_CONN_STRING");
			if (!string.IsNullOrEmpty(eventConnString))
			{
				database.EventConnString = eventConnString;
			}

			// Runs after both overrides, so the event database defaults to whatever ConnString
			// ended with: if only WMS_CONN_STRING is set and no event string exists anywhere, both
			// fields hold that variable's value.
			if (string.IsNullOrEmpty(database.EventConnString))
			{
				database.EventConnString = database.ConnString;
			}

			var modules = new WmsModulesConfig();
			main.GetSection("Modules").Bind(modules);

			var config = new WmsConfig
			{
				Database = database,
				Modules = modules,
				ApiUrls = main.GetValue("ApiUrls", ""),
				ChromeExe = main.GetValue("ChromeExe", ""),
				DownloadChromeLocal = main.GetValue("DownloadChromeLocal", ""),
				NbpAddress = main.GetValue("NbpAddress", "https://www.nbp.pl"),
				TemplateServerAddress = main.GetValue("TemplateServerAddress", "https://manager.example/"),
				GusServiceAddress = main.GetValue("GusServiceAddress", new LocalSettings().GusServiceAddress)
			};

			// ApiUrls can be replaced by WMS_API_URLS after binding; an empty variable keeps the
			// file value.
			var apiUrls = System.Environment.GetEnvironmentVariable("WMS_API_URLS");
			if (!string.IsNullOrEmpty(apiUrls))
			{
				config.ApiUrls = apiUrls;
			}

			return config;
		}
	}
}
