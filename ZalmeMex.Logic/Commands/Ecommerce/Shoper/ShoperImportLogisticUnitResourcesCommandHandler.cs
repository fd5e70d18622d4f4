/*
 * Imports product photos from an external shop API as photo resources on recently created logistic
 * units. It first gets a bearer token through the mediator and stops with an error report if that
 * fails or yields an empty token. It then loads the existing logistic-unit photo resources and the
 * units that carry the configured photo feature. For each unit it queries the shop's product
 * images by the unit's material index and saves one resource per returned image. Progress and
 * errors go to the command's optional process reporter and to its progress channel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Newtonsoft.Json;
using NHibernate.Linq;
using ZalmeMex.Common.Enums;
using ZalmeMex.DataModel.Attachments;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;

namespace ZalmeMex.Logic.Commands.Ecommerce.Shoper
{
    public class ShoperImportLogisticUnitResourcesCommandHandler : IRequestHandler<ShoperImportLogisticUnitResourcesCommand, Unit>
    {
        /// <summary>
        /// Last reported percentage, kept between ReportProgress calls so messages sent with a null
        /// percent repeat the previous value.
        /// </summary>
        private int _percent;
        private readonly IMediator _mediator;
        private readonly UnitOfWorkFactory _factory;
        private readonly LogisticUnitRepository _logisticUnitRepository;

        public ShoperImportLogisticUnitResourcesCommandHandler(IMediator mediator, UnitOfWorkFactory factory,
            LogisticUnitRepository logisticUnitRepository)
        {
            _mediator = mediator;
            _factory = factory;
            _logisticUnitRepository = logisticUnitRepository;
        }

        public async Task<Unit> Handle(ShoperImportLogisticUnitResourcesCommand command, CancellationToken cancellationToken)
        {
            // Both branches push the same notification to the progress channel; they differ only
            // in whether the optional reporter receives an error (prefixed "Error: ") or a
            // progress message.
            async Task ReportProgress(string text, int? percent, bool error)
            {
                if (percent != null)
                {
                    _percent = percent.Value;
                }

                if (error)
                {
                    if (command.ProcessReporter != null)
                    {
                        await command.ProcessReporter.ReportError($"Error: {text}");
                    }

                    command.ProgressChannel.OnNext(new BaseProgressNotification(text, _percent));
                }
                else
                {
                    if (command.ProcessReporter != null)
                    {
                        await command.ProcessReporter.ReportProgress(text);
                    }

                    command.ProgressChannel.OnNext(new BaseProgressNotification(text, _percent));
                }
            }

            string authToken;
            try
            {
                authToken = await _mediator.Send(new ShoperAuthenticateCommand(command.Config), cancellationToken);
            }
            catch (Exception e)
            {
                // The exception message is appended directly after the formatted connection-error
                // text.
                await ReportProgress($"{string.Format(ZalmeMex.Resources.ErrorMessages.ErrorInConnectionWithThe0System_, "Shoper")}{e.Message}",
                    null, true);

                return Unit.Value;
            }

            if (string.IsNullOrEmpty(authToken))
            {
                await ReportProgress(string.Format(ZalmeMex.Resources.ErrorMessages.ErrorInConnectionWithThe0System_, "Shoper"),
                    null, true);

                return Unit.Value;
            }

            int totalCount;
            List<Resource> resourceList;
            List<LogisticUnit> logisticUnits;

            using (var uow = _factory.Create(true, false))
            {
                resourceList = uow.Session
                    .Query<Resource>()
                    .Where(x => x.ResourceTo == ResourceTo.LogisticUnit && x.ResourceType == ResourceType.Photo)
                    .ToList();

                // LINQ First throws if no feature has the configured reference, so a missing
                // feature ends the whole import before any HTTP call is made.
                var feature = uow.Session
                    .Query<LogisticUnitFeature>()
                    .First(x => x.Reference == command.Config.LogisticUnitPhotoFeatureName);

                // Only units that have the photo feature and were created within the last
                // LogisticUnitDownloadDays are taken; with 7 days, units created from midnight
                // seven days ago onward qualify. An int.MaxValue page size fetches them all in one
                // page.
                logisticUnits = (await _logisticUnitRepository.FindAllAsync(new LogisticUnitFilterDto
                {
                    IncludeAllFeatures = false,
                    Features = new List<long> { feature.Id },
                    CreateDateFrom = DateTime.Today.AddDays(-command.Config.LogisticUnitDownloadDays),
                    PageSize = int.MaxValue,
                })).ToList();

                totalCount = logisticUnits.Count;
            }

            using var httpClient = new HttpClient();
            httpClient.BaseAddress = new Uri(command.Config.ApiUri);
            httpClient.DefaultRequestHeaders.Accept.Clear();
            httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            httpClient.DefaultRequestHeaders.Add("Authorization", $"Bearer {authToken}");

            var currentCount = 0;
            foreach (var logisticUnit in logisticUnits)
            {
                // The post-increment shows the old count in the text but uses the new one for the
                // percent: with 4 units, the first message reads 0 of 4 at 25%. An empty unit list
                // never enters the loop, so the division cannot hit zero.
                await ReportProgress(string.Format(Messages.DownloadingResourcesFor0_12, currentCount++, totalCount, logisticUnit.Reference), (int)(currentCount / (decimal)totalCount * 100M), false);

                // A unit is skipped if any photo resource already names its reference, or if its
                // material has no index to query by. The resource list is loaded once, before the
                // loop.
                if (resourceList.Any(x => x.Item == logisticUnit.Reference) ||
                    string.IsNullOrEmpty(logisticUnit.Material.Index))
                {
                    continue;
                }

                // Doubled braces escape the interpolation, so an index of 123 requests
                // product-images?filters={"product_id":"123"}.
                var result = await httpClient.GetAsync($"product-images?filters={{\"product_id\":\"{logisticUnit.Material.Index}\"}}", cancellationToken);
                // A 429 response is not reported as an error here; it falls through to the body
                // check below.
                if (!result.IsSuccessStatusCode && result.StatusCode != HttpStatusCode.TooManyRequests)
                {
                    await ReportProgress($"{string.Format(ZalmeMex.Resources.ErrorMessages.ErrorInConnectionWithThe0System_, "Shoper")}{(int)result.StatusCode} {result.ReasonPhrase}: {logisticUnit.Reference}",
                        null, true);
                    continue;
                }
                var resultJson = result.Content.ReadAsStringAsync().Result;
                dynamic resultList = JsonConvert.DeserializeObject(resultJson);

                // When the body reports temporarily_unavailable, the unit is skipped rather than
                // retried, after a fixed five-second pause.
                if (resultList.error == "temporarily_unavailable")
                {
                    await ReportProgress(Messages.LimitReached + ". " + Messages.SkipTheUnit + ": " + logisticUnit.Reference, null, false);

                    Thread.Sleep(5000);
                    continue;
                }

                // Each unit's images are saved in their own unit of work, completed after its last
                // image.
                using var uow = _factory.Create(false, true);
                foreach (var item in resultList.list)
                {
                    var logisticUnitResource = new Resource
                    {
                        ResourceTo = ResourceTo.LogisticUnit,
                        ResourceType = ResourceType.Photo,
                        CreateDate = DateTime.Now,
                        Item = logisticUnit.Reference,
                        Name = "IMAGE",
                        Value = command.Config.ImageBaseUri + item.unic_name + ".jpg",
                    };
                    await uow.Session.SaveAsync(logisticUnitResource, cancellationToken);
                }

                uow.Complete();

                // A configured pause follows every unit that reached this point, spacing out
                // requests to the API.
                Thread.Sleep(command.Config.LogisticUnitDownloadThreadSleep);
            }

            if (command.ProcessReporter != null)
            {
                await command.ProcessReporter.ReportProgress(Messages.DataImportCompleted + Environment.NewLine, 100);
            }
            await ReportProgress(Messages.DataImportCompleted + Environment.NewLine, 100, false);
            // The channel is completed only on this path; the early returns after authentication
            // failure end without calling OnCompleted.
            command.ProgressChannel.OnCompleted();

            return Unit.Value;
        }
    }
}
