/*
 * Stores the scheduler item list as a Scheduler JSON setting, then brings Hangfire's recurring
 * jobs in line with it. Any job whose id matches no item name is removed. Each item is then added
 * or updated as a recurring job named after the item, which calls a SchedulerExecutor method with
 * the item's deserialized parameters on the item's cron schedule. The setting is committed before
 * any job is changed, so a failure in the job steps leaves the new setting saved.
 */
using Hangfire;
using Hangfire.Storage;
using MediatR;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums.Scheduler;
using ZalmeMex.Common.Settings;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.ServiceInterfaces.Scheduler;
using ZalmeMex.ServiceInterfaces.Worker;

namespace ZalmeMex.Logic.Commands.Scheduler
{
    public class SaveSchedulerItemsCommandHandler : IRequestHandler<SaveSchedulerItemsCommand, Unit>
    {
        private readonly JsonSettingRepository _jsonSettingRepository;
        private readonly UnitOfWorkFactory _factory;
        private readonly IMediator _mediator;

        public SaveSchedulerItemsCommandHandler(IMediator mediator, JsonSettingRepository jsonSettingRepository,
            UnitOfWorkFactory factory)
        {
            _mediator = mediator;
            _jsonSettingRepository = jsonSettingRepository;
            _factory = factory;
        }

        public async Task<Unit> Handle(SaveSchedulerItemsCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(false, true))
            {
                var jsonSetting = await _jsonSettingRepository.FindByTypeAsync(JsonSettingType.Scheduler);
                // Only the first stored Scheduler setting is reused, and a new one is created when
                // none exists; either way, the serialized item list replaces its whole value.
                var setting = jsonSetting.FirstOrDefault() ?? new DataModel.Settings.JsonSetting();
                setting.Name = JsonSettingType.Scheduler.ToString();
                setting.Value = JsonConvert.SerializeObject(request.Items);
                setting.SettingType = JsonSettingType.Scheduler;
                await _jsonSettingRepository.SaveOrUpdateAsync(setting, cancellationToken);
                worker.Complete();
            }

            using (var connection = Hangfire.JobStorage.Current.GetConnection())
            {
                // Example: stored jobs A and B with items B and C removes A here, then the loop
                // below updates B and adds C.
                foreach (var recurringJob in connection.GetRecurringJobs())
                {
                    if (!request.Items.Select(x => x.Name).Contains(recurringJob.Id))
                        RecurringJob.RemoveIfExists(recurringJob.Id);
                }
            }

            foreach (var item in request.Items)
            {
                switch (item.Type)
                {
                    case SchedulerType.MailSendStock:
                        var configDto = JsonConvert.DeserializeObject<MailSendStockConfigDto>(item.Parameters);
                        // When Parameters deserializes to null, no job is added or updated; a job
                        // already stored under this name survives, because its name is in the item
                        // list.
                        if (configDto != null)
                        {
                            // Hangfire serializes configDto into job storage with the job, so each
                            // run receives the parameters as they were saved here.
                            RecurringJob.AddOrUpdate<SchedulerExecutor>(item.Name, x => x.SendStock(configDto),
                                item.Cron);
                        }

                        break;
                    case SchedulerType.Prestashop:
                        var workerConfig = JsonConvert.DeserializeObject<WorkerConfigPrestashopDto>(item.Parameters);
                        if (workerConfig != null)
                        {
                            RecurringJob.AddOrUpdate<SchedulerExecutor>(item.Name, x => x.Prestashop(workerConfig),
                                item.Cron);
                        }

                        break;

                    default:
                        // By the time this throws, the setting is already saved and items listed
                        // before the unsupported type are already registered.
                        throw new ArgumentOutOfRangeException();
                }
            }

            return Unit.Value;
        }
    }
}
