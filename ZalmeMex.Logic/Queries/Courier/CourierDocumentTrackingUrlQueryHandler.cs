/*
 * Builds tracking links for the packages of one courier document. Inside a unit of work, the
 * handler loads the document and keeps one package per tracking number. For each kept package, it
 * sends the config query that matches the document's courier type through the mediator. It then
 * appends the tracking number to the tracking base address from that config. If any package lacks
 * a base address, the whole result is null rather than a partial list.
 */
using MediatR;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums.Courier;
using ZalmeMex.DataModel.Courier;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Commands.Courier.Dhl;
using ZalmeMex.Logic.Commands.Courier.Dpd;
using ZalmeMex.Logic.Commands.Courier.Gel;
using ZalmeMex.Logic.Commands.Courier.Geis;
using ZalmeMex.Logic.Commands.Courier.Gls;
using ZalmeMex.Logic.Commands.Courier.Inpost;
using ZalmeMex.Logic.Commands.Courier.PolishPost;
using ZalmeMex.Logic.Commands.Courier.Torritor;
using ZalmeMex.Logic.Commands.Courier.Suus;
using ZalmeMex.Logic.Commands.Courier.Ups;
using ZalmeMex.Logic.Repositories.Courier;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Logic.Queries.Courier
{
    /// <summary>
    /// Handles CourierDocumentTrackingUrlQuery, whose Id names the courier document, and answers
    /// with a list of URL strings.
    /// </summary>
    public class CourierDocumentTrackingUrlQueryHandler : IRequestHandler<CourierDocumentTrackingUrlQuery, IList<string>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly CourierPackageRepository _courierPackageRepository;
        private readonly IMediator _mediator;
        private readonly CourierDocumentRepository _courierDocumentRepository;

        public CourierDocumentTrackingUrlQueryHandler(UnitOfWorkFactory factory, CourierPackageRepository courierPackageRepository, IMediator mediator, CourierDocumentRepository courierDocumentRepository)
        {
            _factory = factory;
            _courierPackageRepository = courierPackageRepository;
            _mediator = mediator;
            _courierDocumentRepository = courierDocumentRepository;
        }

        public async Task<IList<string>> Handle(CourierDocumentTrackingUrlQuery request, CancellationToken cancellationToken)
        {
            var urls = new List<string>();

            // The unit of work covers the document load and every config query sent through the
            // mediator.
            using (_factory.Create(true, true))
            {
                var courierDocument = await _courierDocumentRepository.GetAsync(request.Id, cancellationToken);

                // Grouping by TrackingNumber and taking the first item of each group drops
                // duplicates. For example, packages numbered A, A, B give two links, for A and B,
                // in order of first appearance.
                var documentPackages = courierDocument.Packages.GroupBy(x => x.TrackingNumber)
                    .Select(x => x.First());

                foreach (var package in documentPackages)
                {
                    string trackingUrl = null;

                    // The courier type is read through each package's CourierDocument. Each case
                    // sends its own config query, so the same query is sent once per distinct
                    // tracking number.
                    switch (package.CourierDocument.CourierType)
                    {
                        case CourierTypeEnum.Gls:
                            {
                                var config = await _mediator.Send(new GlsConfigQuery(), cancellationToken);
                                trackingUrl = config.TrackingUrl;
                                break;
                            }
                        case CourierTypeEnum.Dpd:
                            {
                                var config = await _mediator.Send(new DpdConfigQuery(), cancellationToken);
                                trackingUrl = config.TrackingUrl;

                                break;
                            }
                        case CourierTypeEnum.Ups:
                            {
                                var config = await _mediator.Send(new UpsConfigQuery(), cancellationToken);
                                trackingUrl = config.TrackingUrl;

                                break;
                            }
                        case CourierTypeEnum.Gel:
                            {
                                var config = await _mediator.Send(new GelConfigQuery(), cancellationToken);
                                trackingUrl = config.TrackingUrl;

                                break;
                            }
                        case CourierTypeEnum.Torritor:
                            {
                                var config = await _mediator.Send(new TorritorConfigQuery(), cancellationToken);
                                trackingUrl = config.TrackingUrl;

                                break;
                            }
                        case CourierTypeEnum.Suus:
                            {
                                var config = await _mediator.Send(new SuusConfigQuery(), cancellationToken);

                                trackingUrl = config.TrackingUrl;

                                break;
                            }
                        case CourierTypeEnum.Inpost:
                            {
                                var config = await _mediator.Send(new InpostConfigQuery(), cancellationToken);

                                trackingUrl = config.TrackingUrl;

                                break;
                            }
                        case CourierTypeEnum.Dhl:
                            {
                                var config = await _mediator.Send(new DhlConfigQuery(), cancellationToken);
                                trackingUrl = config.TrackingUrl;

                                break;
                            }
                        case CourierTypeEnum.PolishPost:
                            {
                                var config = await _mediator.Send(new PolishPostConfigQuery(), cancellationToken);
                                trackingUrl = config.TrackingUrl;

                                break;
                            }
                        case CourierTypeEnum.Geis:
                            {
                                var config = await _mediator.Send(new GeisConfigQuery(), cancellationToken);
                                trackingUrl = config.TrackingUrl;

                                break;
                            }
                        // A courier type with no case leaves trackingUrl null, and the check below
                        // turns that into a null result.
                        default:
                            break;
                    }

                    // A null or empty base address stops the loop and returns null for the whole
                    // request, discarding any links already collected.
                    if (string.IsNullOrEmpty(trackingUrl))
                        return null;

                    // The tracking number is appended directly, with no separator. For example, a
                    // base ending in a query parameter and the number 123 give that base followed
                    // by 123.
                    urls.Add(trackingUrl + package.TrackingNumber);
                }
            }

            // A document with no packages yields an empty list.
            return urls;
        }
    }
}
