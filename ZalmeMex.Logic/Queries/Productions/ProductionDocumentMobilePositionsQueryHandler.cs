/*
 * Lists the production positions to show on a mobile device. Handle builds a machine-link filter
 * limited to positions and documents in New or Started status and to documents available on
 * mobile. If no machines were requested, it narrows the filter to the machines the requesting user
 * may see. The matching machine-link rows are ordered by document priority, reduced to their
 * distinct positions and mapped together with their documents. All reads share one read-only unit
 * of work.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Enums.Production;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Production;
using ZalmeMex.Logic.Helpers.Users;
using ZalmeMex.Logic.Queries.Users;
using ZalmeMex.Logic.Repositories.Production;
using ZalmeMex.ServiceInterfaces.Production;

namespace ZalmeMex.Logic.Queries.Productions
{
    public class ProductionDocumentMobilePositionsQueryHandler : IRequestHandler<ProductionDocumentMobilePositionsQuery,ICollection<ProductionDocumentPositionDto>>
    {
        private readonly UserHelper _userHelper;
        private readonly IMediator _mediator;
        private readonly UnitOfWorkFactory _factory;
        private readonly ProductionPositionMachineRepository _productionPositionMachineRepository;

        public ProductionDocumentMobilePositionsQueryHandler(
            UserHelper userHelper,
            IMediator mediator,
            UnitOfWorkFactory factory,
            ProductionPositionMachineRepository productionPositionMachineRepository)
        {
            _userHelper = userHelper;
            _mediator = mediator;
            _factory = factory;
            _productionPositionMachineRepository = productionPositionMachineRepository;
        }

        public async Task<ICollection<ProductionDocumentPositionDto>> Handle(
            ProductionDocumentMobilePositionsQuery request,
            CancellationToken cancellationToken)
        {
            using (_factory.Create(readOnly: true))
            {
                // An absent or empty machine list turns IncludeAllMachines on, and a null Filter
                // also leaves Machines and FilterLike null. Example: Machines = [] gives
                // IncludeAllMachines true with an empty Machines list.
                var filter = new ProductionPositionMachineFilterDto()
                {
                    IncludeAllMachines = request.Filter?.Machines == null || !request.Filter.Machines.Any(),
                    Machines = request.Filter?.Machines?.ToList(),
                    IncludeAllProductionDocumentPositionStatuses = false,
                    ProductionDocumentPositionStatuses = new List<ProductionDocumentPositionStatus>
                    {
                        ProductionDocumentPositionStatus.New,
                        ProductionDocumentPositionStatus.Started
                    },
                    IncludeAllProductionDocumentStatuses = false,
                    ProductionDocumentStatuses = new List<ProductionDocumentStatus>
                    {
                        ProductionDocumentStatus.New,
                        ProductionDocumentStatus.Started
                    },
                    ProductionDocumentAvailableOnMobile = true,
                    FilterLike = request?.Filter?.FilterLike
                };

                // Only when no machines were named and a user id is given does the user's own
                // visibility replace the all-machines default. The user's AllMachinesVisible flag
                // decides whether every machine counts. The machine list comes from
                // EffectiveVisibleMachinesQuery, sent through the mediator. A null Filter fails
                // the second check, so the block is skipped.
                if (filter.IncludeAllMachines && request.Filter?.RequestingUserId != null)
                {
                    var requestingUser = await _userHelper.GetUserAsync(request.Filter.RequestingUserId.Value);
                    var visibleMachines = await _mediator.Send(new EffectiveVisibleMachinesQuery(request.Filter.RequestingUserId.Value), cancellationToken);
                    filter.IncludeAllMachines = requestingUser.AllMachinesVisible;
                    filter.Machines = visibleMachines.Select(x => x.Id).ToList();
                }

                var productionPositionMachines = await _productionPositionMachineRepository.FindAllAsync(filter);

                // Rows are machine links, so one position can appear once per linked machine.
                // Sorting by the parent document's Priority (highest first) and then by link Id
                // happens before Distinct. Distinct keeps a single entry per position, as judged
                // by the position's equality.
                var result = productionPositionMachines
                    .OrderByDescending(x => x.ProductionDocumentPosition.ProductionDocument.Priority)
                    .ThenBy(x => x.Id)
                    .Select(x => x.ProductionDocumentPosition)
                    .Distinct()
                    .Select(x => x.MapToDto(mapDocument: true))
                    .ToList();

                return result;
            }
        }
    }
}
