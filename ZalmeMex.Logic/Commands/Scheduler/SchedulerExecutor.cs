/*
 * Hangfire job target holding the methods that recurring scheduler jobs call. SendStock passes its
 * stored config on as a MailSendStockCommand. Prestashop finds the PrestaShop configuration whose
 * Name matches the worker config, then sends up to four PrestaShop commands in a fixed order, each
 * wrapped in start and stop log entries. Both methods run inside an operation context built for
 * user id 1, so the commands they send run under that user.
 */
using Hangfire;
using MediatR;
using Newtonsoft.Json;
using Serilog;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Context;
using ZalmeMex.Common.Settings;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Commands.Ecommerce.PrestaShop;
using ZalmeMex.Logic.Commands.Mail;
using ZalmeMex.Logic.Helpers;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.ServiceInterfaces.Ecommerce;
using ZalmeMex.ServiceInterfaces.Worker;

namespace ZalmeMex.Logic.Commands.Scheduler
{
    public class SchedulerExecutor : IHelper
    {
        private readonly IMediator _mediator;
        private readonly UnitOfWorkFactory _factory;
        private readonly JsonSettingRepository _jsonSettingRepository;


        public SchedulerExecutor(IMediator mediator, UnitOfWorkFactory factory, JsonSettingRepository jsonSettingRepository)
        {
            _mediator = mediator;
            _factory = factory;
            _jsonSettingRepository = jsonSettingRepository;
            // Sets the Polish culture on the thread that constructs the executor, which affects
            // culture-dependent formatting and localized text on that thread.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pl");
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("pl");
        }

        /// <summary>
        /// Hangfire attribute: runs of this method take a shared lock so they do not overlap,
        /// waiting up to 3600 seconds to get it.
        /// </summary>
        [DisableConcurrentExecution(3600)]
        public async Task SendStock(MailSendStockConfigDto configDto)
        {
            // The commands are sent inside a context built with fixed user id 1 and the literal
            // name values shown.
            using (OperationContext.WithAuthenticatedUser(new AuthenticatedUserInfo(1, "admin", "admin")))
            {
                await _mediator.Send(new MailSendStockCommand(configDto));
            }
        }
        
        [DisableConcurrentExecution(3600)]
        public async Task Prestashop(WorkerConfigPrestashopDto workerConfig)
        {
            using (OperationContext.WithAuthenticatedUser(new AuthenticatedUserInfo(1, "admin", "admin")))
            {
                PrestaShopConfigDto prestashopConfig;
                // Settings are read in a read-only unit of work, which is disposed before any
                // PrestaShop command is sent.
                using (var worker = _factory.Create(readOnly: true))
                {
                    var prestashopSettings = _jsonSettingRepository.FindByType(JsonSettingType.PrestaShop);
                
                    // Every PrestaShop setting is deserialized, and the first whose Name equals
                    // workerConfig.Name is used; with no match the result is null.
                    var prestashopConfigs = prestashopSettings.Select(x => JsonConvert.DeserializeObject<PrestaShopConfigDto>(x.Value)).ToList();
                    prestashopConfig = prestashopConfigs.FirstOrDefault(x => x.Name == workerConfig.Name);
                }

                // Every log entry from this run carries the Prestashop source context.
                var prestaLogger = Serilog.Log.ForContext("SourceContext", "Prestashop");
                
                // A missing configuration is logged as an error, and the job then returns normally
                // instead of throwing.
                if (prestashopConfig == null)
                {
                    prestaLogger.Error(string.Format(ZalmeMex.Resources.ErrorMessages.No0ConfigurationWithTheName1, "Prestashop", workerConfig.Name));
                    return;
                }

                // The steps run in a fixed order: order statuses, then order download, then stock,
                // then B2B prices. Each step runs only when its flag is set.
                if (workerConfig.SendOrderStatuses)
                {
                    prestaLogger.Information(string.Format(ZalmeMex.Resources.Messages._0SendingOrdersStatus1,"Prestashop "+prestashopConfig.Name, "Start"));
                    await _mediator.Send(new PrestaShopSendOrderStatusCommand(prestashopConfig));
                    prestaLogger.Information(string.Format(ZalmeMex.Resources.Messages._0SendingOrdersStatus1,"Prestashop "+prestashopConfig.Name, "Stop"));
                    
                }
                if (workerConfig.DownloadOrders)
                {
                    prestaLogger.Information(string.Format(ZalmeMex.Resources.Messages._0DownloadOrders1, "Prestashop "+prestashopConfig.Name, "Start"));
                    await _mediator.Send(new PrestaShopDownloadOrdersCommand(prestashopConfig));
                    prestaLogger.Information(string.Format(ZalmeMex.Resources.Messages._0DownloadOrders1,"Prestashop "+prestashopConfig.Name, "Stop"));
                }
                if (workerConfig.SendStock)
                {
                    prestaLogger.Information(string.Format(ZalmeMex.Resources.Messages._0SendingWarehouseStates1, "Prestashop "+prestashopConfig.Name, "Start"));
                    await _mediator.Send(new PrestaShopSendStockCommand(prestashopConfig));
                    prestaLogger.Information(string.Format(ZalmeMex.Resources.Messages._0SendingWarehouseStates1,"Prestashop "+prestashopConfig.Name, "Stop"));
                }
                // B2B prices need both the job flag and UseB2B on the matched configuration; if
                // either is false, the step is skipped.
                if ((workerConfig.SendPriceForB2B && prestashopConfig.UseB2B))
                {
                    prestaLogger.Information(string.Format(ZalmeMex.Resources.Messages._0SendingPricesToB2BSustomers1, "Prestashop "+prestashopConfig.Name, "Start"));
                    await _mediator.Send(new PrestaShopSendB2BPriceMaterialCommand(prestashopConfig));
                    prestaLogger.Information(string.Format(ZalmeMex.Resources.Messages._0SendingPricesToB2BSustomers1,"Prestashop "+prestashopConfig.Name, "Stop"));
                }
            }
            
        }
    }
}
