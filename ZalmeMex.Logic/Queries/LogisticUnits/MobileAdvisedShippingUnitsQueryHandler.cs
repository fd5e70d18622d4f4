/*
 * Suggests logistic units to ship for one shipping document position, shaped by the requesting
 * user's mobile settings. Handle reads the settings and the position. It turns the settings'
 * warehouse and the document's owner and logistic unit feature into single-id lists, or null when
 * they are absent. It adds priority places taken from machines linked to the document's production
 * position. All of this goes into one search-parameter object for the logistic unit helper. The
 * units it returns are mapped to DTOs, up to the number set in the user's settings.
 */
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Serilog;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.ContainerManagement;
using ZalmeMex.Logic.Helpers.LogisticUnits;
using ZalmeMex.Logic.Helpers.Users;
using ZalmeMex.Logic.Repositories.Production;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.Production;

namespace ZalmeMex.Logic.Queries.LogisticUnits
{
    public class MobileAdvisedShippingUnitsQueryHandler : IRequestHandler<MobileAdvisedShippingUnitsQuery, List<LogisticUnitDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly UserHelper _userHelper;
        private readonly LogisticUnitHelper _logisticUnitHelper;
        private readonly ShippingDocumentPositionRepository _shippingDocumentPositionRepository;
        private readonly ProductionPositionMachineRepository _productionPositionMachineRepository;

        public MobileAdvisedShippingUnitsQueryHandler(
            UnitOfWorkFactory factory,
            UserHelper userHelper,
            LogisticUnitHelper logisticUnitHelper,
            ShippingDocumentPositionRepository shippingDocumentPositionRepository,
            ProductionPositionMachineRepository productionPositionMachineRepository)
        {
            _factory = factory;
            _userHelper = userHelper;
            _logisticUnitHelper = logisticUnitHelper;
            _shippingDocumentPositionRepository = shippingDocumentPositionRepository;
            _productionPositionMachineRepository = productionPositionMachineRepository;
        }

        public async Task<List<LogisticUnitDto>> Handle(MobileAdvisedShippingUnitsQuery request, CancellationToken cancellationToken)
        {
            // All repository and helper calls, plus the mapping, run inside one unit of work.
            using (_factory.Create())
            {
                var mobileSetting = await _userHelper.GetSettingsAsync(request.User.Id);
                var warehouses = mobileSetting.Warehouse == null ? null :
                    new List<long> { mobileSetting.Warehouse.Id };

                var position = await _shippingDocumentPositionRepository.FindByIdAsync(request.PositionId);
                
                var owners = position.ShippingDocument.Owner == null ? null :
                    new List<long> { position.ShippingDocument.Owner.Id };
                
                var features = position.ShippingDocument.LogisticUnitFeature == null ? null :
                    new List<long> { position.ShippingDocument.LogisticUnitFeature.Id };
                
                var priorityPlaces = await PriorityPlaces(position);

                // Size, material, order position and expiry permission come from the position and
                // its document. Ordering and search scope come from the user's settings, and
                // reservations are always subtracted.
                var advisedUnitsSearchParams = new LogisticUnitAdviserParamsDto
                {
                    MaterialId = position.Material.Id,
                    ShippingOrder = mobileSetting.ShippingSuggestionOrder,
                    UnitSearchScope = mobileSetting.ShippingSuggestionUnitSearchScope,
                    AllowExpired = position.ShippingDocument.AllowExpiredMaterials,
                    Features = features,
                    Warehouses = warehouses,
                    Owners = owners,
                    Length = position.Length,
                    Width = position.Width,
                    Height = position.Height,
                    ShippingPositionOrderId = position.OrderPosition?.Id,
                    SubtractReservations = true,
                    PriorityPlaces = priorityPlaces
                };
                var advisedUnits = await _logisticUnitHelper.GetShippingAdvisedUnits(advisedUnitsSearchParams);

                var result = new List<LogisticUnitDto>();
                // The counter is checked after each add, so the count limit is reached exactly.
                // With a limit of 3, the loop breaks after the third unit. With a limit of 0 or
                // less, one unit is still returned.
                int ix = 0;
                foreach (var unit in advisedUnits)
                {
                    // Each unit is mapped with a filter that only sets FetchAll, independent of
                    // any caller filter.
                    result.Add(LogisticUnitMapper.MapToDto(unit, new LogisticUnitFilterDto
                    {
                        FetchAll = true
                    }));
                    if (++ix >= mobileSetting.ShippingSuggestionNumberOfItems)
                        break;
                }
                return result;
            }
        }

        /// <summary>
        /// Returns null when the shipping document has no production document position. Otherwise
        /// it returns the place ids of machines tied to that production position.
        /// </summary>
        private async Task<List<long>> PriorityPlaces(DataModel.Shipment.ShippingDocumentPosition position)
        {
            List<long> priorityPlaces = null;

            if (position.ShippingDocument.ProductionDocumentPosition != null)
            {
                priorityPlaces = new List<long>();

                // The filter is limited to one production document position by turning
                // IncludeAllProductionDocumentPositions off and listing only that id.
                var productionPositionMachines
                    = await _productionPositionMachineRepository.FindAllAsync(
                        new ProductionPositionMachineFilterDto
                        {
                            IncludeAllProductionDocumentPositions = false,
                            ProductionDocumentPositions = new List<long>
                            {
                                position.ShippingDocument.ProductionDocumentPosition.Id
                            }
                        });

                // Machines without a place are skipped. Machines sharing a place add the same id
                // more than once, and the list can end up empty.
                foreach (var ppm in
                    from ppm in productionPositionMachines
                    where ppm.Machine.Place != null
                    select ppm)
                {
                    priorityPlaces.Add(ppm.Machine.Place.Id);
                }
            }

            return priorityPlaces;
        }
    }
}
