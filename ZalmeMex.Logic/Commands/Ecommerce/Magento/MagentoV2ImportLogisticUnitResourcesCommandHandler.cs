/*
 * Copies product image links from a Magento V2 shop into item image resources for recent logistic
 * units. The Magento client is authenticated first. One read unit of work then loads the existing
 * item image resources, finds the photo feature named in the configuration and fetches the
 * logistic units that carry it. If that feature is missing, an error is reported and nothing is
 * imported. Otherwise, each unit with no image resource yet has its material's product fetched,
 * and one resource is saved per gallery entry, in a separate unit of work per product, with a
 * pause after each fetched product.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Newtonsoft.Json.Linq;
using NHibernate.Linq;
using ZalmeMex.Common.Enums;
using ZalmeMex.DataModel.Attachments;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Ecommerce;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.ServiceInterfaces;
using Captions = ZalmeMex.Resources.Captions;
using ErrorMessages = ZalmeMex.Resources.ErrorMessages;
using Messages = ZalmeMex.Resources.Messages;


namespace ZalmeMex.Logic.Commands.Ecommerce.Magento
{
    public class MagentoV2ImportLogisticUnitResourcesCommandHandler : IRequestHandler<MagentoV2ImportLogisticUnitResourcesCommand>
    {
        private readonly IMediator _mediator;

        private readonly UnitOfWorkFactory _factory;

        private readonly LogisticUnitRepository _logisticUnitRepository;

        public MagentoV2ImportLogisticUnitResourcesCommandHandler(IMediator mediator, UnitOfWorkFactory factory, LogisticUnitRepository logisticUnitRepository)
        {
            _mediator = mediator;
            _factory = factory;
            _logisticUnitRepository = logisticUnitRepository;
        }

        public async Task<Unit> Handle(MagentoV2ImportLogisticUnitResourcesCommand command, CancellationToken cancellationToken)
        {
            var magentoClient = new MagentoV2Client(command.Config.ApiUri, command.Config.ApiUser, command.Config.ApiPassword);
            // The one authenticated client is reused for every Product call in the loop below.
            await magentoClient.Authenticate();

            // Counts units already reported; it drives both the progress text and the percentage.
            var i = 0;
            List<Resource> resources;
            int count;
            List<LogisticUnit> logisticUnits;
            using (var worker = _factory.Create(true))
            {
                // Loaded once as a snapshot: resources saved later in this run are not added to
                // this list.
                resources = worker.Session.Query<Resource>().Where(x => x.ResourceTo == ResourceTo.Item && x.ResourceType == ResourceType.Image).ToList();

                var feature = worker.Session.Query<LogisticUnitFeature>().FirstOrDefault(x => x.Reference == command.Config.LogisticUnitPhotoFeatureName);
                if (feature == null)
                {
                    await command.ProcessReporter.ReportError(string.Format(ErrorMessages.NoUnitsFeatureWithCode0, command.Config.LogisticUnitPhotoFeatureName));
                    return Unit.Value;
                }

                // PageSize int.MaxValue fetches all matches in one page; CreateDateFrom counts
                // back from today's midnight, so 48 hours means midnight two days ago.
                logisticUnits = (await _logisticUnitRepository.FindAllAsync(new ServiceInterfaces.LogisticUnitService.LogisticUnitFilterDto()
                    {
                        IncludeAllFeatures = false,
                        Features = new List<long>() { feature.Id },
                        CreateDateFrom = DateTime.Today.AddHours(-command.Config.LogisticUnitHoursDays),
                        PageSize = int.MaxValue
                    })).ToList();

                // Kept outside the session so progress can still be computed after the unit of
                // work is disposed.
                count = logisticUnits.Count;
            }
            
            foreach (var logisticUnit in logisticUnits)
            {
                // The post-increment makes the message show the zero-based index while the
                // percentage uses the new value, e.g. the third of 4 units shows 2 and 75; with
                // zero units the loop never runs, so count is never a divisor.
                await command.ProcessReporter.ReportProgress(string.Format(Messages.DownloadingResourcesFor0_12, i++, count, logisticUnit.Reference), (int)((decimal)i / count * 100));

                // A unit is skipped when any image resource already exists for its reference.
                if (!resources.Any(x => x.Item == logisticUnit.Reference))
                {
                    var product = await magentoClient.Product(logisticUnit.Material.Reference);
                    if (product == null)
                    {
                        // A product missing in Magento only warns, and the pause below is skipped.
                        await command.ProcessReporter.ReportWarning($"{string.Format(ErrorMessages.MissingCode0In1, logisticUnit.Material.Reference, Captions.Magento)}");
                        continue;
                    }

                    // Each product's images get their own unit of work, ended by Complete.
                    using (var worker = _factory.Create(false, true))
                    {
                        // An entry without "file" yields null from ?.ToString(), so its Value
                        // becomes just ImageBaseUri.
                        foreach (var image in (IEnumerable<JToken>)product["media_gallery_entries"])
                        {
                            var resource = new Resource()
                            {
                                ResourceTo = ResourceTo.Item,
                                ResourceType = ResourceType.Image,
                                CreateDate = DateTime.Now,
                                Item = logisticUnit.Reference,
                                Name = "IMAGE",
                                Value = command.Config.ImageBaseUri + image["file"]?.ToString()
                            };

                            worker.Session.Save(resource);
                        }                        

                        worker.Complete();
                    }

                    // Blocks the calling thread rather than awaiting, and runs only after a
                    // product was actually fetched.
                    Thread.Sleep(command.Config.LogisticUnitDownloadThreadSleep);
                }
            }

            return Unit.Value;
        }
    }
}
