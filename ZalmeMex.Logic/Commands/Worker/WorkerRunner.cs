/*
 * Runs a background loop that reloads the worker configuration through MediatR on every pass and,
 * when it is enabled, runs one cycle of housekeeping and integration commands, then sleeps. Each
 * cycle trims the WorkerLog table and imports exchange rates. It then runs the shipping, courier,
 * mail and EDI commands whose sections are enabled, and walks the per-shop entries for Shoplo,
 * Shoper, Magento v1, Magento, Allegro and Baselinker. Each shop entry is matched by name against
 * JSON settings stored in the database. The runner passes itself as process reporter to most
 * commands, so their reports come back through ReportProgress, ReportError and ReportWarning as
 * WorkerLog rows and Serilog events. Run must be called before Stop, because Stop cancels the
 * token source that Run creates.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Autofac;
using MediatR;
using Newtonsoft.Json;
using Serilog;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Logging;
using ZalmeMex.Common.Settings;
using ZalmeMex.DataModel.Settings;
using ZalmeMex.DataModel.Workers;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Commands.Courier;
using ZalmeMex.Logic.Commands.Ecommerce.Allegro;
using ZalmeMex.Logic.Commands.Ecommerce.Baselinker;
using ZalmeMex.Logic.Commands.Ecommerce.Magento;
using ZalmeMex.Logic.Commands.Ecommerce.Shoper;
using ZalmeMex.Logic.Commands.Ecommerce.Shoplo;
using ZalmeMex.Logic.Commands.EDI;
using ZalmeMex.Logic.Commands.ExchangeRate;
using ZalmeMex.Logic.Commands.Mail;
using ZalmeMex.Logic.Commands.Shipping;
using ZalmeMex.Logic.Helpers;
using ZalmeMex.Logic.Queries.Worker;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Ecommerce;
using ZalmeMex.ServiceInterfaces.Worker;

namespace ZalmeMex.Logic.Commands.Worker
{
    /// <summary>
    /// Implements IProcessReporter itself, so the same instance that drives the loop is handed to
    /// commands as their ProcessReporter, and every report they make becomes a stored log row.
    /// </summary>
    public class WorkerRunner : IHelper, IProcessReporter
    {
        /// <summary>
        /// All work, including the configuration query, is dispatched through the mediator; the
        /// runner only decides which commands run and in what order.
        /// </summary>
        private readonly IMediator _mediator;
        /// <summary>
        /// Opens the unit of work for log truncation and the scopes around settings lookups; log
        /// writes resolve their own factory instead.
        /// </summary>
        private readonly UnitOfWorkFactory _factory;
        /// <summary>
        /// Reads stored JSON settings rows by type; each handler uses it only inside a unit of work
        /// it has just opened.
        /// </summary>
        private readonly JsonSettingRepository _jsonSettingRepository;
        private readonly ILogger _seriLogger;
        /// <summary>
        /// Created anew by each Run call and cancelled by Stop; every delay and mediator call in
        /// the loop and the cycle receives its token.
        /// </summary>
        private CancellationTokenSource _cancellationTokenSource;
        /// <summary>
        /// Root scope from which Run opens a child scope per cycle and Log opens a child scope per
        /// entry.
        /// </summary>
        private readonly ILifetimeScope _lifetimeScope;

        public WorkerRunner(IMediator mediator, UnitOfWorkFactory factory, JsonSettingRepository jsonSettingRepository,
            ILifetimeScope lifetimeScope)
        {
            _mediator = mediator;
            _factory = factory;
            _jsonSettingRepository = jsonSettingRepository;
            _lifetimeScope = lifetimeScope;
            // ForContext tags every Serilog event from this runner with WorkerRunner as its source
            // context.
            _seriLogger = Serilog.Log.ForContext<WorkerRunner>();
        }

        /// <summary>
        /// Run until _cancellationTokenSource.IsCancellationRequested is set
        /// </summary>
        public async Task Run()
        {
            // A fresh source means a stopped runner can be started again; the previous source is
            // simply replaced.
            _cancellationTokenSource = new CancellationTokenSource();

            // The loop has no break: after Stop, a cancelled Task.Delay throws
            // TaskCanceledException, which ends Run as a cancelled task.
            while (!_cancellationTokenSource.IsCancellationRequested)
            {
                WorkerConfigDto config;
                try
                {
                    // The configuration is re-read on every pass, so changes to Enabled,
                    // ThreadSleepTime or any section take effect on the next cycle without a
                    // restart.
                    config = await _mediator.Send(new WorkerConfigQuery(), _cancellationTokenSource.Token);
                }
                catch (Exception e) when (!_cancellationTokenSource.IsCancellationRequested)
                {
                    // The filter lets exceptions raised after Stop propagate instead of being
                    // logged; other load failures are logged and retried after 300000 ms, that is
                    // five minutes.
                    _seriLogger.Error(e, "Worker config could not be loaded.");
                    await Task.Delay(300000, _cancellationTokenSource.Token);
                    continue;
                }

                if (config.Enabled) //if enabled execute single cycle
                {
                    // Each enabled cycle gets its own child lifetime scope, disposed when the
                    // cycle ends, whether it completed or failed.
                    using (var localScope = _lifetimeScope.BeginLifetimeScope())
                    {
                        try
                        {
                            // RunCycle catches failures of its own steps, so this handler mainly
                            // sees exceptions from the start and stop progress entries, which are
                            // written outside RunCycle's try.
                            await RunCycle(config, _cancellationTokenSource.Token);
                        }
                        catch (Exception e) when (!_cancellationTokenSource.IsCancellationRequested)
                        {
                            // A failed cycle is logged only to Serilog, not to WorkerLog, and the
                            // loop still sleeps before the next attempt.
                            _seriLogger.Error(e, "Worker cycle failed.");
                        }
                    }

                    // ThreadSleepTime is in seconds: a value of 60 gives 60 * 1000 = 60000 ms
                    // between the end of one cycle and the next config load.
                    await Task.Delay(config.ThreadSleepTime * 1000, _cancellationTokenSource.Token);
                }
                else
                    await Task.Delay(300000,
                        _cancellationTokenSource.Token); //if disable wait 5 minutes and load config again
            }
        }

        public void Stop()
        {
            _seriLogger.Information("Worker stopping.");
            // Only requests cancellation and returns at once; Run finishes later, when a pending
            // await observes the token. Reads the source created by Run, so Run has to have
            // started first.
            _cancellationTokenSource.Cancel();
        }

        /// <summary>
        /// Runs the steps in a fixed order between start and stop entries. The exchange-rate import
        /// has its own try, so its failure is reported and the cycle goes on. Any other exception,
        /// including one from TruncateLog or a shop handler, skips every remaining step of this
        /// cycle and is reported once with its full ToString text.
        /// </summary>
        private async Task RunCycle(WorkerConfigDto config, CancellationToken cancellationToken)
        {
            await ReportProgress(ZalmeMex.Resources.Messages.TaskCycle + ": Start");

            try
            {
                // Trimming runs first, so the table is bounded before this cycle adds its own
                // entries.
                await TruncateLog(config, cancellationToken);

                try
                {
                    await ReportProgress("Pobieranie kursów walut: Start");

                    await _mediator.Send(new ImportExchangeRatesCommand(), cancellationToken);

                    await ReportProgress("Pobieranie kursów walut: Stop");
                }
                catch (Exception e)
                {
                    // Only the exception message is stored here, without the stack trace that the
                    // outer handler records.
                    await ReportError("Pobieranie kursów walut: BŁĄD: " + e.Message);
                }

                // Each optional section is gated by its own Enabled flag and receives only its
                // sub-configuration; shipment creation runs before visibility, courier updates,
                // mail notifications and EDI.
                if (config.ShipOrderAutoCreateShipment.Enabled)
                {
                    await ReportProgress(string.Format(Messages.CreatingShippingDocumentsFromOrderDocuments0, "Start"));

                    await _mediator.Send(
                        new ShippingAutomaticCreateFromOrderCommand(config.ShipOrderAutoCreateShipment)
                        {
                            ProcessReporter = this
                        }, cancellationToken);

                    await ReportProgress(string.Format(Messages.CreatingShippingDocumentsFromOrderDocuments0, "Stop"));
                }

                if (config.ShippingAutomaticVisibility.Enabled)
                {
                    await ReportProgress(string.Format(Messages.SettingTheVisibilityOfShippingDocuments0, "Start"));

                    await _mediator.Send(
                        new ShippingSetAutomaticVisibilityCommand(config.ShippingAutomaticVisibility)
                        {
                            ProcessReporter = this
                        }, cancellationToken);

                    await ReportProgress(string.Format(Messages.SettingTheVisibilityOfShippingDocuments0, "Stop"));
                }

                // The courier command receives this runner as ProcessReporter, but the mail and
                // EDI commands are given no reporter, and none of these three get start and stop
                // entries here.
                if (config.CourierDocumentsUpdate.Enabled)
                    await _mediator.Send(
                        new UpdateMultiplePackageStatusCommand
                        {
                            Config = config.CourierDocumentsUpdate,
                            ProcessReporter = this,
                        }, cancellationToken);

                if (config.ShipOrderNotification.Enabled)
                    await _mediator.Send(
                        new MailSendShippingOrderNotificationsCommand(config.ShipOrderNotification),
                        cancellationToken);

                if (config.Edi.Enabled)
                    await _mediator.Send(new SynchronizeEdiCsvCommand(config.Edi),
                        cancellationToken);

                // Shop handlers run in this order, and each returns early when none of its entries
                // enables an action.
                await HandleShoplo(config, cancellationToken);
                await HandleShoper(config, cancellationToken);
                await HandleMagentoV1(config, cancellationToken);
                await HandleMagento(config, cancellationToken);
                await HandleAllegro(config, cancellationToken);
                await HandleBaselinker(config, cancellationToken);
            }
            catch (Exception e)
            {
                // Also catches OperationCanceledException when Stop cancels a step midway, so that
                // cancellation is recorded as an error entry; Run then exits at its next delay,
                // which throws on the cancelled token.
                await ReportError(e.ToString());
            }

            // Reached after success and after a caught failure, so every started cycle logs a
            // matching stop entry unless writing the error entry itself throws.
            await ReportProgress(ZalmeMex.Resources.Messages.TaskCycle + ": Stop");
        }

        /// <summary>
        /// Keeps WorkerLog bounded: when the row count exceeds LogMaxCount, rows whose Id is below
        /// the highest Id minus LogTruncateItems are deleted. For example, with LogMaxCount 1000,
        /// 1500 rows, a highest Id of 5000 and LogTruncateItems 800, minId is 4200 and every row
        /// below 4200 goes, leaving Ids 4200 to 5000.
        /// </summary>
        private async Task TruncateLog(WorkerConfigDto config, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(false))
            {
                var rowCount = await worker.Session
                    .QueryOver<WorkerLog>()
                    .RowCountInt64Async(cancellationToken);

                // At or below the limit nothing is deleted and Complete is not called, so this
                // unit of work is disposed without completing.
                if (rowCount > config.LogMaxCount)
                {
                    // The cut-off is measured from the highest Id, not by counting rows, so gaps
                    // in the Id sequence leave fewer than LogTruncateItems rows behind.
                    var minId = worker.Session
                                    .Query<WorkerLog>()
                                    .OrderByDescending(x => x.Id)
                                    .First()
                                    .Id
                                - config.LogTruncateItems;

                    // The HQL delete runs in the database without loading the entities; unlike the
                    // count above, it executes synchronously.
                    worker.Session
                        .CreateQuery("delete from WorkerLog i where i.Id < :minId")
                        .SetParameter("minId", minId)
                        .ExecuteUpdate();

                    worker.Complete();
                }
            }
        }

        /// <summary>
        /// Handles each Shoper worker entry by looking up the stored Shoper setting of the same
        /// name, then running the enabled actions in this order: materials, logistic unit images,
        /// stock, orders, order statuses.
        /// </summary>
        private async Task HandleShoper(WorkerConfigDto config, CancellationToken cancellationToken)
        {
            // Returns before touching the database when no entry enables any of the five actions,
            // which includes an empty list.
            if (!config.ShoperWorkerConfigList.Any(x => x.SendStock || x.DownloadOrders || x.DownloadMaterials ||
                                                        x.DownloadLogisticUnitImages || x.SendOrderStatuses)) 
                return;

            ICollection<ShoperConfigDto> shoperConfigList;

            // ToList forces the lookup and the deserialization to finish while this scope is still
            // open.
            using (_factory.Create(true, false))
            {
                // Each stored value is parsed as JSON; malformed JSON throws, and RunCycle's catch
                // then ends the whole cycle.
                shoperConfigList = _jsonSettingRepository.FindByType(JsonSettingType.Shoper)
                    .Select(x => JsonConvert.DeserializeObject<ShoperConfigDto>(x.Value)).ToList();
            }

            foreach (var worker in config.ShoperWorkerConfigList)
            {
                // Names are compared exactly and case-sensitively; if several settings share a
                // name, the first one returned wins.
                var shoperConfig = shoperConfigList.FirstOrDefault(x => x.Name == worker.Name);

                if (shoperConfig == null)
                {
                    // A missing setting is reported and only this entry is skipped; the remaining
                    // entries still run.
                    await ReportError(string.Format(ZalmeMex.Resources.ErrorMessages.No0ConfigurationWithTheName1,
                        "Shoper", worker.Name));
                    continue;
                }

                // Within one entry the actions run one after another, each awaited, so a later
                // action starts only after the earlier one has finished.
                if (worker.DownloadMaterials)
                {
                    await ReportProgress(string.Format(Messages._0DownloadMaterials1, "Shoper " + shoperConfig.Name,
                        "Start"));
                    await _mediator.Send(
                        new ShoperDownloadMaterialsCommand
                        {
                            Config = shoperConfig,
                            ProcessReporter = this,
                        }, cancellationToken);
                    await ReportProgress(string.Format(Messages._0DownloadMaterials1, "Shoper " + shoperConfig.Name,
                        "Stop"));
                }

                if (worker.DownloadLogisticUnitImages)
                {
                    await ReportProgress(string.Format(Messages._0DownloadingPhotosOfUnits1,
                        "Shoper " + shoperConfig.Name, "Start"));
                    await _mediator.Send(
                        new ShoperImportLogisticUnitResourcesCommand
                        {
                            Config = shoperConfig,
                            ProcessReporter = this,
                        }, cancellationToken);
                    await ReportProgress(string.Format(Messages._0DownloadingPhotosOfUnits1,
                        "Shoper " + shoperConfig.Name, "Stop"));
                }

                if (worker.SendStock)
                {
                    await ReportProgress(string.Format(Messages._0SendingWarehouseStates1,
                        "Shoper " + shoperConfig.Name,
                        "Start"));
                    // The stock, order and order-status commands take the reporter through their
                    // constructor rather than a property.
                    await _mediator.Send(new ShoperSendStockCommand(shoperConfig, this),
                        cancellationToken);
                    await ReportProgress(string.Format(Messages._0SendingWarehouseStates1,
                        "Shoper " + shoperConfig.Name,
                        "Stop"));
                }

                if (worker.DownloadOrders)
                {
                    await ReportProgress(string.Format(Messages._0DownloadOrders1, "Shoper " + shoperConfig.Name,
                        "Start"));
                    await _mediator.Send(new ShoperDownloadOrdersCommand(shoperConfig, this),
                        cancellationToken);
                    await ReportProgress(string.Format(Messages._0DownloadOrders1, "Shoper " + shoperConfig.Name,
                        "Stop"));
                }

                if (worker.SendOrderStatuses)
                {
                    // Order statuses are sent without start and stop entries of their own.
                    await _mediator.Send(new ShoperSendOrderStatusCommand(shoperConfig, this),
                        cancellationToken);
                }
            }
        }

        /// <summary>
        /// Follows the same lookup pattern for Shoplo, but sends stock first, then order statuses,
        /// and downloads orders last.
        /// </summary>
        private async Task HandleShoplo(WorkerConfigDto config, CancellationToken cancellationToken)
        {
            // Checks only SendStock, DownloadOrders and SendOrderStatuses, the three actions this
            // handler runs.
            if (!config.ShoploWorkerConfigList.Any(x => x.SendStock || x.DownloadOrders || x.SendOrderStatuses))
                return;

            ICollection<ShoploConfigDto> shoploConfigList;

            using (_factory.Create(true, false))
            {
                shoploConfigList = _jsonSettingRepository.FindByType(JsonSettingType.Shoplo)
                    .Select(x => JsonConvert.DeserializeObject<ShoploConfigDto>(x.Value)).ToList();
            }

            foreach (var worker in config.ShoploWorkerConfigList)
            {
                var shoploConfig = shoploConfigList.FirstOrDefault(x => x.Name == worker.Name);

                if (shoploConfig == null)
                {
                    await ReportError(string.Format(ZalmeMex.Resources.ErrorMessages.No0ConfigurationWithTheName1,
                        "Shoplo", worker.Name));
                    continue;
                }

                if (worker.SendStock)
                {
                    await ReportProgress(string.Format(Messages._0SendingWarehouseStates1,
                        "Shoplo " + shoploConfig.Name,
                        "Start"));
                    await _mediator.Send(
                        new ShoploSendStockCommand
                        {
                            ShoploConfig = shoploConfig,
                            ProcessReporter = this,
                        }, cancellationToken);
                    await ReportProgress(string.Format(Messages._0SendingWarehouseStates1,
                        "Shoplo " + shoploConfig.Name,
                        "Stop"));
                }

                if (worker.SendOrderStatuses)
                {
                    await ReportProgress(string.Format(Messages._0SendingOrdersStatus1,
                        "Shoplo " + shoploConfig.Name,
                        "Start"));

                    await _mediator.Send(new ShoploSendOrderStatusCommand
                    {
                        ShoploConfig = shoploConfig,
                        ProcessReporter = this,
                    }, cancellationToken);

                    await ReportProgress(string.Format(Messages._0SendingOrdersStatus1,
                        "Shoplo " + shoploConfig.Name,
                        "Stop"));
                }

                if (worker.DownloadOrders)
                {
                    await ReportProgress(string.Format(Messages._0DownloadOrders1, "Shoplo " + shoploConfig.Name,
                        "Start"));
                    // The order download also receives config.UserId from the worker
                    // configuration, unlike the stock and status commands.
                    await _mediator.Send(
                        new ShoploDownloadOrdersCommand(config.UserId, shoploConfig)
                        {
                            ProcessReporter = this,
                        }, cancellationToken);
                    await ReportProgress(string.Format(Messages._0DownloadOrders1, "Shoplo " + shoploConfig.Name,
                        "Stop"));
                }
            }
        }

        /// <summary>
        /// For each Baselinker entry, order statuses are sent before orders are downloaded.
        /// </summary>
        private async Task HandleBaselinker(WorkerConfigDto config, CancellationToken cancellationToken)
        {
            if (!config.BaselinkerWorkerConfigList.Any(x => x.DownloadOrders || x.SendOrderStatuses))
                return;

            ICollection<BaselinkerConfigDto> baselinkerConfigList;

            using (_factory.Create(true, false))
            {
                baselinkerConfigList = _jsonSettingRepository.FindByType(JsonSettingType.Baselinker)
                    .Select(x => JsonConvert.DeserializeObject<BaselinkerConfigDto>(x.Value)).ToList();
            }

            foreach (var worker in config.BaselinkerWorkerConfigList)
            {
                var baselinkerConfig = baselinkerConfigList.FirstOrDefault(x => x.Name == worker.Name);

                if (baselinkerConfig == null)
                {
                    await ReportError(string.Format(ZalmeMex.Resources.ErrorMessages.No0ConfigurationWithTheName1,
                        "Baselinker", worker.Name));
                    continue;
                }

                if (worker.SendOrderStatuses)
                {
                    await ReportProgress(string.Format(Messages._0SendingOrdersStatus1,
                        "Baselinker " + baselinkerConfig.Name,
                        "Start"));

                    await _mediator.Send(new BaselinkerSendOrderStatusCommand(baselinkerConfig, this),
                        cancellationToken);

                    await ReportProgress(string.Format(Messages._0SendingOrdersStatus1,
                        "Baselinker " + baselinkerConfig.Name,
                        "Stop"));
                }

                if (worker.DownloadOrders)
                {
                    await ReportProgress(string.Format(Messages._0DownloadOrders1,
                        "Baselinker " + baselinkerConfig.Name,
                        "Start"));
                    await _mediator.Send(new BaselinkerDownloadOrdersCommand(baselinkerConfig, this),
                        cancellationToken);
                    await ReportProgress(string.Format(Messages._0DownloadOrders1,
                        "Baselinker " + baselinkerConfig.Name,
                        "Stop"));
                }
            }
        }

        /// <summary>
        /// For each Allegro entry, cancellation statuses are downloaded before new orders.
        /// </summary>
        private async Task HandleAllegro(WorkerConfigDto config, CancellationToken cancellationToken)
        {
            if (!config.AllegroWorkerConfigList.Any(x => x.DownloadOrders || x.DownloadOrdersStatusCancel))
                return;

            ICollection<AllegroConfigDto> allegroConfigList;

            using (_factory.Create(true, false))
            {
                allegroConfigList = _jsonSettingRepository.FindByType(JsonSettingType.Allegro)
                    .Select(x => JsonConvert.DeserializeObject<AllegroConfigDto>(x.Value)).ToList();
            }

            foreach (var worker in config.AllegroWorkerConfigList)
            {
                var allegroConfig = allegroConfigList.FirstOrDefault(x => x.Name == worker.Name);

                if (allegroConfig == null)
                {
                    await ReportError(string.Format(ZalmeMex.Resources.ErrorMessages.No0ConfigurationWithTheName1,
                        "Allegro", worker.Name));
                    continue;
                }

                if (worker.DownloadOrdersStatusCancel)
                {
                    await ReportProgress(string.Format(Messages._0DownloadStatusCancel1,
                        "Allegro " + allegroConfig.Name, "Start"));
                    await _mediator.Send(
                        new AllegroUpdateOrderStatusCancelCommand(allegroConfig, this), cancellationToken);
                    await ReportProgress(string.Format(Messages._0DownloadStatusCancel1,
                        "Allegro " + allegroConfig.Name, "Stop"));
                }

                if (worker.DownloadOrders)
                {
                    await ReportProgress(string.Format(Messages._0DownloadOrders1, "Allegro " + allegroConfig.Name,
                        "Start"));
                    await _mediator.Send(new AllegroDownloadOrdersCommand(allegroConfig, this),
                        cancellationToken);
                    await ReportProgress(string.Format(Messages._0DownloadOrders1, "Allegro " + allegroConfig.Name,
                        "Stop"));
                }
            }
        }

        /// <summary>
        /// Deserializes MagentoV2ConfigDto from settings of type Magento and runs materials,
        /// images, orders, stock and prices in that order; only the materials command receives
        /// config.UserId.
        /// </summary>
        private async Task HandleMagento(WorkerConfigDto config, CancellationToken cancellationToken)
        {
            if (!config.MagentoWorkerConfigList.Any(x => x.DownloadMaterials || x.DownloadLogisticUnitImages || x.DownloadOrders || x.SendStock || x.SendPrices)) 
                return;

            ICollection<MagentoV2ConfigDto> magentoConfigList;

            using (_factory.Create(true, false))
            {
                magentoConfigList = _jsonSettingRepository.FindByType(JsonSettingType.Magento)
                    .Select(x => JsonConvert.DeserializeObject<MagentoV2ConfigDto>(x.Value)).ToList();
            }

            foreach (var worker in config.MagentoWorkerConfigList)
            {
                // An entry with no matching setting is reported under the label Magento and
                // skipped.
                var magentoConfigDto = magentoConfigList.FirstOrDefault(x => x.Name == worker.Name);
                if (magentoConfigDto == null)
                {
                    await ReportError(string.Format(ZalmeMex.Resources.ErrorMessages.No0ConfigurationWithTheName1,
                        "Magento", worker.Name));
                    continue;
                }

                if (worker.DownloadMaterials)
                {
                    await ReportProgress(
                        string.Format(Messages._0DownloadMaterials1, "Magento " + magentoConfigDto.Name, "Start"));
                    await _mediator.Send(
                        new MagentoV2DownloadMaterialsCommand(config.UserId, magentoConfigDto)
                        {
                            ProcessReporter = this,
                        }, cancellationToken);
                    await ReportProgress(
                        string.Format(Messages._0DownloadMaterials1, "Magento " + magentoConfigDto.Name, "Stop"));
                }

                if (worker.DownloadLogisticUnitImages)
                {
                    await ReportProgress(string.Format(Messages._0DownloadingPhotosOfUnits1,
                        "Magento " + magentoConfigDto.Name, "Start"));
                    await _mediator.Send(
                        new MagentoV2ImportLogisticUnitResourcesCommand(magentoConfigDto)
                        {
                            ProcessReporter = this,
                        }, cancellationToken);
                    await ReportProgress(string.Format(Messages._0DownloadingPhotosOfUnits1,
                        "Magento " + magentoConfigDto.Name, "Stop"));
                }

                if (worker.DownloadOrders)
                {
                    await ReportProgress(string.Format(Messages._0DownloadOrders1, "Magento " + magentoConfigDto.Name,
                        "Start"));
                    await _mediator.Send(
                        new MagentoV2DownloadOrdersCommand(magentoConfigDto)
                        {
                            ProcessReporter = this,
                        }, cancellationToken);
                    await ReportProgress(string.Format(Messages._0DownloadOrders1, "Magento " + magentoConfigDto.Name,
                        "Stop"));
                }

                if (worker.SendStock)
                {
                    await ReportProgress(string.Format(Messages._0SendingWarehouseStates1,
                        "Magento " + magentoConfigDto.Name,
                        "Start"));
                    await _mediator.Send(new MagentoV2SendStockCommand(magentoConfigDto)
                        {
                            ProcessReporter = this,
                        },
                        cancellationToken);
                    await ReportProgress(string.Format(Messages._0SendingWarehouseStates1,
                        "Magento " + magentoConfigDto.Name,
                        "Stop"));
                }

                if (worker.SendPrices)
                {
                    await ReportProgress(string.Format(Messages._0SendingPrices1, "Magento " + magentoConfigDto.Name,
                        "Start"));
                    await _mediator.Send(new MagentoV2SendPricesCommand(magentoConfigDto)
                        {
                            ProcessReporter = this,
                        },
                        cancellationToken);
                    await ReportProgress(string.Format(Messages._0SendingPrices1, "Magento " + magentoConfigDto.Name,
                        "Stop"));
                }
            }
        }

        /// <summary>
        /// Uses its own settings type and entry list, runs materials, orders and stock, and labels
        /// its entries Magento v1, so its log lines can be told apart from the other Magento
        /// handler.
        /// </summary>
        private async Task HandleMagentoV1(WorkerConfigDto config, CancellationToken cancellationToken)
        {
            if (!config.MagentoV1WorkerConfigList.Any(x => x.DownloadMaterials || x.DownloadOrders || x.SendStock)) 
                return;

            ICollection<MagentoV1ConfigDto> magentoConfigList;

            using (_factory.Create(true, false))
            {
                magentoConfigList = _jsonSettingRepository.FindByType(JsonSettingType.MagentoV1)
                    .Select(x => JsonConvert.DeserializeObject<MagentoV1ConfigDto>(x.Value)).ToList();
            }

            foreach (var worker in config.MagentoV1WorkerConfigList)
            {
                var magentoConfigDto = magentoConfigList.FirstOrDefault(x => x.Name == worker.Name);
                if (magentoConfigDto == null)
                {
                    await ReportError(string.Format(ZalmeMex.Resources.ErrorMessages.No0ConfigurationWithTheName1,
                        "Magento v1", worker.Name));
                    continue;
                }

                if (worker.DownloadMaterials)
                {
                    await ReportProgress(string.Format(Messages._0DownloadMaterials1,
                        "Magento v1 " + magentoConfigDto.Name, "Start"));
                    await _mediator.Send(new MagentoV1DownloadMaterialsCommand(config.UserId, magentoConfigDto)
                        {
                            ProcessReporter = this,
                        },
                        cancellationToken);
                    await ReportProgress(string.Format(Messages._0DownloadMaterials1,
                        "Magento v1 " + magentoConfigDto.Name, "Stop"));
                }

                if (worker.DownloadOrders)
                {
                    await ReportProgress(string.Format(Messages._0DownloadOrders1,
                        "Magento v1 " + magentoConfigDto.Name,
                        "Start"));
                    await _mediator.Send(new MagentoV1DownloadOrdersCommand(magentoConfigDto)
                        {
                            ProcessReporter = this,
                        },
                        cancellationToken);
                    await ReportProgress(string.Format(Messages._0DownloadOrders1,
                        "Magento v1 " + magentoConfigDto.Name,
                        "Stop"));
                }

                if (worker.SendStock)
                {
                    await ReportProgress(string.Format(Messages._0SendingWarehouseStates1,
                        "Magento v1 " + magentoConfigDto.Name, "Start"));
                    await _mediator.Send(new MagentoV1SendStockCommand(magentoConfigDto)
                        {
                            ProcessReporter = this,
                        },
                        cancellationToken);
                    await ReportProgress(string.Format(Messages._0SendingWarehouseStates1,
                        "Magento v1 " + magentoConfigDto.Name, "Stop"));
                }
            }
        }

        /// <summary>
        /// Writes one WorkerLog row and mirrors it to Serilog. It resolves UnitOfWorkFactory from a
        /// new child scope instead of using _factory, so each entry is saved and completed in a
        /// unit of work of its own.
        /// </summary>
        private async Task Log(string message, string materialReference, string documentNumber, int level,
            LogType logType)
        {
            using (var logScope = _lifetimeScope.BeginLifetimeScope())
            {
                using (var worker = logScope.Resolve<UnitOfWorkFactory>().Create(false))
                {
                    // DateTime.Now records local server time, not UTC.
                    WorkerLog workerLog = new WorkerLog
                    {
                        DateAdded = DateTime.Now,
                        DocumentNumber = documentNumber,
                        Level = level,
                        LogType = logType,
                        MaterialReference = materialReference,
                        Message = message
                    };
                
                    await worker.Session.SaveAsync(workerLog);
                
                    // Every entry, errors and warnings included, goes to Serilog at Information
                    // level with a Worker prefix; the level and LogType are kept only in the
                    // database row.
                    _seriLogger.Information("Worker " + message);

                    // Runs only after the save; if SaveAsync throws, the unit is disposed without
                    // completing and the exception reaches the caller.
                    worker.Complete();
                }
            }
        }

        /// <summary>
        /// Progress is stored at level 1 with LogType Notice; material reference and document
        /// number are stored as given, null by default.
        /// </summary>
        public async Task ReportProgress(string message, int percent = 0, string materialReference = null,
            string documentNumber = null)
        {
            await Log(message, materialReference, documentNumber, 1, LogType.Notice);
        }

        /// <summary>
        /// Errors and warnings share level 3 and differ only in LogType; neither carries a material
        /// reference or document number.
        /// </summary>
        public async Task ReportError(string message)
        {
            await Log(message, null, null, 3, LogType.Error);
        }

        public async Task ReportWarning(string message)
        {
            await Log(message, null, null, 3, LogType.Warning);
        }
    }
}
