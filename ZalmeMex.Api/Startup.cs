/*
 * Configures the web host in three stages that the host calls in order. ConfigureServices adds
 * MVC, Swagger, SignalR, Hangfire and compression. ConfigureContainer initializes or upgrades the
 * database, then registers NHibernate, the event store, repositories, caches and the MediatR
 * pipeline in Autofac. Configure builds the middleware chain, stores the Autofac root, and ties
 * the event processor and worker to the application's start and stop events. Program.Config
 * supplies the connection strings, provider name and module switches used throughout.
 */
using System;
using System.Reflection;
using System.Text.Json.Serialization;
using Autofac;
using Autofac.Extensions.DependencyInjection;
using Autofac.Features.OwnedInstances;
using FluentValidation;
using Hangfire;
using Hangfire.PostgreSql;
using Hangfire.SqlServer;
using MediatR;
using MediatR.Pipeline;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Localization;
using Microsoft.AspNetCore.ResponseCompression;
using Microsoft.AspNetCore.Rewrite;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.OpenApi.Models;
using NHibernate;
using RazorEngine.Configuration;
using RazorEngine.Templating;
using Serilog;
using Swashbuckle.AspNetCore.SwaggerUI;
using ZalmeMex.Api.Formatter;
using ZalmeMex.Api.Helpers;
using ZalmeMex.Api.Hubs;
using ZalmeMex.Api.Json;
using ZalmeMex.Api.Mediator;
using ZalmeMex.Api.Middleware;
using ZalmeMex.Api.Security;
using ZalmeMex.Common.Settings;
using ZalmeMex.Events.Projections;
using ZalmeMex.Infrastructure.Bootstrapping;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Caches;
using ZalmeMex.Logic.Commands.Worker;
using ZalmeMex.Logic.Events;
using ZalmeMex.Logic.Helpers;
using ZalmeMex.Logic.Initializer;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.Logic.Validators;

namespace ZalmeMex.Api
{
	public class Startup
	{
		private readonly ILogger _logger;

		public ILifetimeScope AutofacContainer { get; private set; }

		public Startup()
		{
			_logger = Log.ForContext<Startup>();
		}

		public void ConfigureServices(IServiceCollection services)
		{
			// Inserting at index 0 means DynamicFilterModelBinder is asked before the built-in
			// binder providers. JSON output omits null properties and writes TimeSpan values
			// through the custom converter.
			services.AddControllers(options => options.ModelBinderProviders.Insert(0, new DynamicFilterModelBinder()))
				.AddJsonOptions(options => {
					options.JsonSerializerOptions.Converters.Add(new TimeSpanToStringConverter());
					options.JsonSerializerOptions.IgnoreNullValues = true;
				});

			services.AddSwaggerGen(c =>
			{
				c.SwaggerDoc("v1", new OpenApiInfo { Title = "WMS API", Version = "v1" });
				// Declares a header-based "Bearer" scheme, and the requirement below applies it to
				// every operation, so the Swagger UI sends the entered Authorization value with
				// each call.
				c.AddSecurityDefinition("Bearer",
					new OpenApiSecurityScheme
					{
						In = ParameterLocation.Header,
						Description = "Please insert JWT with Bearer into field",
						Name = "Authorization",
						Type = SecuritySchemeType.ApiKey,
					});
				c.AddSecurityRequirement(new OpenApiSecurityRequirement
				{
					{
						new OpenApiSecurityScheme
						{
							Reference = new OpenApiReference
							{
								Type = ReferenceType.SecurityScheme,
								Id = "Bearer"
							},
							Scheme = "oauth2",
							Name = "Bearer",
							In = ParameterLocation.Header,

						},
						new System.Collections.Generic.List<string>()
					}
				});
			});

			services.AddSignalR();

			services.AddHangfire(configuration => {
				configuration
				.SetDataCompatibilityLevel(CompatibilityLevel.Version_170)
				.UseSimpleAssemblyNameTypeSerializer()
				.UseRecommendedSerializerSettings();
				// Hangfire storage follows the database provider: "PostgreSQL" in any letter case
				// selects PostgreSQL, and any other value falls back to SQL Server on the same
				// connection string.
				if (string.Equals(Program.Config.Database.Provider, "PostgreSQL", StringComparison.OrdinalIgnoreCase))
					configuration.UsePostgreSqlStorage(o => o.UseNpgsqlConnection(Program.Config.Database.ConnString));
				else configuration
				.UseSqlServerStorage(Program.Config.Database.ConnString, new SqlServerStorageOptions
				{
					CommandBatchMaxTimeout = TimeSpan.FromMinutes(5),
					SlidingInvisibilityTimeout = TimeSpan.FromMinutes(5),
					QueuePollInterval = TimeSpan.Zero,
					UseRecommendedIsolationLevel = true,
					DisableGlobalLocks = true
				});
			});

			// Jobs are processed in this process only when the Hangfire module is on; otherwise
			// jobs can still be enqueued to storage and viewed in the dashboard.
			if (Program.Config.Modules.Hangfire)
				services.AddHangfireServer();

			services.AddResponseCompression(options =>
			{
				// Compression also covers HTTPS responses; Brotli is added before gzip.
				options.EnableForHttps = true;
				options.Providers.Add<BrotliCompressionProvider>();
				options.Providers.Add<GzipCompressionProvider>();
			});
		}

		public void ConfigureContainer(ContainerBuilder builder)
		{
			// Database initialization runs inside this call, so it happens while the container is
			// being built, before any request is served.
			RegisterWmsModule(builder);
			builder.RegisterType<JwtService>().As<IJwtService>().SingleInstance();
			builder.RegisterType<HttpContextAccessor>().As<IHttpContextAccessor>().SingleInstance();

			var authConfig = new AuthConfig();
			ConfigurationHelper.Security().GetSection("Auth").Bind(authConfig);
			builder.RegisterInstance(authConfig);

			ConfigureMediator(builder);
		}

		/// <summary>
		/// Builds the session factory and brings the database up to date, then registers the data,
		/// event and helper services. A missing schema gets a full initialization followed by a
		/// version stamp; an existing schema is upgraded in place with its data.
		/// </summary>
		private void RegisterWmsModule(ContainerBuilder builder)
		{
			_logger.Information("Database: Initializing");
			if (Program.Config.Database.UseCache)
				_logger.Information("Database: Cache enabled");
			var configuration = ConfigurationHelper.Log();
			var showSql = configuration.GetValue<bool>("Middleware:Sql");
			var hiberBootstrapper = new HibernateBootstrapper(Program.Config.Database.ConnString, Program.Config.Database.UseCache, showSql, Program.Config.Database.Provider);
			var schemaInitializer = new SchemaInitializer(Program.Config.Database.ConnString, null, Program.Config.Database.Provider);
			schemaInitializer.CreateLocalDbDatabases();
			var fullInitRequired = !schemaInitializer.SchemaExist();
			var phonePrefixesAddress = ConfigurationHelper.Main().GetValue<string>("PhonePrefixesAddress");

			// The session factory is built before the update steps because DataUpdater works
			// through a UnitOfWorkFactory over it; fullInitRequired is passed on so the
			// bootstrapper can create the schema when none exists.
			var sessionFactory = hiberBootstrapper.BuildSessionFactory(fullInitRequired);
			if (fullInitRequired)
			{
				_logger.Information("Database: Updating version");
				schemaInitializer.UpdateDbSchemaVersion();
				var dataUpdater = new DataUpdater(new UnitOfWorkFactory(sessionFactory), phonePrefixesAddress);
				dataUpdater.UpdateDbDataVersion();
				_logger.Information("Database: Updating version - finish");
			}
			else
			{
				_logger.Information("Database: Updating");
				schemaInitializer.UpdateDatabase();
				var dataUpdater = new DataUpdater(new UnitOfWorkFactory(sessionFactory), phonePrefixesAddress);
				dataUpdater.UpdateData();
				_logger.Information("Database: Updating - finish");
			}
			_logger.Information("Database: Initializing - finish");

			var eventConfiguration = ConfigurationHelper.Event();
			var eventProcessorSettings = new EventProcessorSettings();
			eventConfiguration.GetSection("EventsProcessor").Bind(eventProcessorSettings);
			// The event store receives a delegate instead of the container, because
			// AutofacContainer is only set in Configure, after the container has been built.
			new EventStoreConfigurator().Configure(builder,
				() => AutofacContainer,
				Program.Config.Database.EventConnString,
				new EventProcessorLogger(),
				eventProcessorSettings,
				Program.Config.Database.Provider
			);
			var eventProjectionSettings = new EventProjectionSettings();
			eventConfiguration.GetSection("EventsProjection").Bind(eventProjectionSettings);
			builder.RegisterInstance(eventProjectionSettings);

			builder.Register(c => sessionFactory).As<ISessionFactory>().SingleInstance();
			builder.RegisterType<UnitOfWorkFactory>().AsSelf().InstancePerLifetimeScope();

			// Every type whose name ends in "Repository" in the repositories assembly is
			// registered, so the name suffix is what decides inclusion.
			builder.RegisterAssemblyTypes(typeof(UserRepository).Assembly)
				.Where(t => t.Name.EndsWith("Repository"))
				.AsSelf();
			// Every class implementing IHelper in that assembly is registered.
			builder.RegisterAssemblyTypes(typeof(IHelper).GetTypeInfo().Assembly)
				.Where(t => typeof(IHelper).IsAssignableFrom(t));
			builder.RegisterType<WmsMemoryCache>().As<IWmsCache>().SingleInstance();
			var config = new TemplateServiceConfiguration
			{
				Debug = true
			};
			var templateService = RazorEngineService.Create(config);
			builder.Register(x => templateService).As<IRazorEngineService>().SingleInstance();
			builder.Register(x => Program.Config).As<WmsConfig>().SingleInstance();
		}

		private static void ConfigureMediator(ContainerBuilder builder)
		{
			// mediator itself
			builder
				.RegisterType<MediatR.Mediator>()
				.As<IMediator>()
				.InstancePerLifetimeScope();

			// Resolving IComponentContext inside the delegate captures a context that can be used
			// later; MediatR calls the returned factory to resolve handlers and behaviors by type.
			builder.Register<ServiceFactory>(context =>
			{
				var c = context.Resolve<IComponentContext>();
				return t => c.Resolve(t);
			});

			// These pipeline behaviors wrap every request handler. Autofac hands them to MediatR
			// in registration order, so reordering these blocks can change how the behaviors nest.
			builder
				.RegisterGeneric(typeof(RequestPreProcessorBehavior<,>))
				.AsImplementedInterfaces();

			builder
				.RegisterGeneric(typeof(RequestPostProcessorBehavior<,>))
				.AsImplementedInterfaces();

			builder
				.RegisterGeneric(typeof(CorrelationBehaviour<,>))
				.AsImplementedInterfaces();

			builder
				.RegisterGeneric(typeof(ProgressNotificationsSignalRChannelBehavior<,>))
				.AsImplementedInterfaces();

			builder
				.RegisterType(typeof(SignInBehavior))
				.AsImplementedInterfaces();

			builder
				.RegisterGeneric(typeof(AuthenticateUserRequestBehavior<,>))
				.AsImplementedInterfaces();

			builder
				.RegisterGeneric(typeof(ValidationBehavior<,>))
				.AsImplementedInterfaces();

			var mediatorOpenTypes = new[]
			{
				typeof(IRequestHandler<,>),
				typeof(INotificationHandler<>),
			};

			// Scans the assembly that holds the command handlers for classes closing
			// IRequestHandler<,> or INotificationHandler<>, so new handlers in that assembly are
			// picked up without an explicit registration.
			foreach (var mediatorOpenType in mediatorOpenTypes)
			{
				builder
					.RegisterAssemblyTypes(typeof(Logic.Commands.Projects.SaveProjectCommandHandler).GetTypeInfo().Assembly)
					.Where(t => t.IsClosedTypeOf(mediatorOpenType))
					.AsClosedTypesOf(mediatorOpenType)
					.AsImplementedInterfaces();
			}
			builder
				.RegisterAssemblyTypes(typeof(Logic.Commands.Projects.SaveProjectCommandHandler).GetTypeInfo().Assembly)
				.Where(t => t.IsClosedTypeOf(typeof(IValidator<>)))
				.AsImplementedInterfaces();
		}

		public void Configure(IApplicationBuilder app, IWebHostEnvironment env, IHostApplicationLifetime appLifetime)
		{
			// Compression comes first so that it wraps the responses of all later middleware.
			app.UseResponseCompression();
			app.UseHangfireDashboard();

			var supportedCultures = new[]
			{
				new System.Globalization.CultureInfo("pl"),
				new System.Globalization.CultureInfo("en"),
				new System.Globalization.CultureInfo("de"),
			};

			// Only the Accept-Language header sets the culture. A specific culture such as de-DE
			// falls back to its parent de, and an unsupported one such as fr falls back to the
			// default pl.
			app.UseRequestLocalization(new RequestLocalizationOptions
			{
				DefaultRequestCulture = new RequestCulture("pl"),
				SupportedCultures = supportedCultures,
				SupportedUICultures = supportedCultures,
				RequestCultureProviders = new System.Collections.Generic.List<IRequestCultureProvider> {
					new AcceptLanguageHeaderRequestCultureProvider()
				}
			});

			// From here on the event store delegate registered in RegisterWmsModule returns this
			// root scope.
			AutofacContainer = app.ApplicationServices.GetAutofacRoot();

			if (env.IsDevelopment())
			{
				app.UseDeveloperExceptionPage();
			}
			else
			{
				app.UseHsts();
			}

			app.UseSwagger();
			app.UseSwaggerUI(c =>
			{
				c.SwaggerEndpoint("v1/swagger.json", "WMS API V1");
				c.DefaultModelsExpandDepth(0);
				c.DocExpansion(DocExpansion.None);
			});

			// A request to the bare root path is redirected to the Swagger UI.
			var options = new Microsoft.AspNetCore.Rewrite.RewriteOptions()
				.AddRedirect("^$", "swagger/index.html");
			app.UseRewriter(options);
			app.UseRequestsIds();
			var configuration = ConfigurationHelper.Log();
			// Request and response logging is added only when the log configuration sets
			// Middleware:RequestResponse to true.
			var required = configuration.GetValue<bool>("Middleware:RequestResponse");
			if (required)
			{
				app.UseRequestLogger();
			}

			app.UseRouting();

			app.UseEndpoints(endpoints =>
			{
				endpoints.MapControllers();
				endpoints.MapHub<ProgressNotificationsHub>("/hubs/progress-notifications");
			});

			// Both services are resolved here whatever the module switches say; wrapping them in
			// Owned gives each its own lifetime scope, which is disposed on shutdown. They start
			// only after the host reports that it has started.
			var eventProcessor = AutofacContainer.Resolve<Owned<IEventProcessor>>();
			var workerRunner = AutofacContainer.Resolve<Owned<WorkerRunner>>();
			appLifetime.ApplicationStarted.Register(() =>
			{
				if (Program.Config.Modules.EventProcessor)
					eventProcessor.Value.RunContinuously();
				if (Program.Config.Modules.Worker)
					workerRunner.Value.Run();
			});
			// Shutdown waits for the event processor to finish stopping before disposing it, and
			// the logger is flushed only after both services have been stopped.
			appLifetime.ApplicationStopping.Register(() =>
			{
				if (Program.Config.Modules.EventProcessor)
				{
					eventProcessor.Value.Stop().GetAwaiter().GetResult();
					eventProcessor.Dispose();
				}
				if (Program.Config.Modules.Worker)
				{
					workerRunner.Value.Stop();
					workerRunner.Dispose();
				}

				Log.CloseAndFlush();
			});
		}
	}
}
