/*
 * Builds the mobile list of one shipping document's positions, rendered through the user's own
 * line layout. The handler loads the user, their mobile settings and the document, then queries
 * that document's positions whose material is not a service. When the settings name a warehouse
 * and restrict visibility to it, it loads the logistic units of those materials in that warehouse.
 * Each position then gets a suggested place and a rank from that place's picking order, or is kept
 * as end of goods only if the user works on it, or is dropped. The kept positions are rendered
 * highest rank first; with no layout set, the list is empty.
 */
using MediatR;
using NHibernate.Criterion;
using NHibernate.Transform;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Shipment;
using ZalmeMex.Logic.DtoMappings.Topology;
using ZalmeMex.Logic.Helpers.Users;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.Mobile;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.Common.Enums.Material;
using ZalmeMex.Common.Enums.Users;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.DataModel.Common;
using System;
using ZalmeMex.Logic.DtoMappings.Common;

namespace ZalmeMex.Logic.Queries.Shipping
{
    /// <summary>
    /// Request carrying the shipping document id; the user is read from the UserRequest base by the
    /// handler.
    /// </summary>
    public class ShippingDocumentPositionsMobileQuery : UserRequest<List<ListItemMobileDto>>
    {
        public long Id { get; }

        public ShippingDocumentPositionsMobileQuery(long id)
        {
            Id = id;
        }
    }

    public class ShippingDocumentPositionsMobileQueryHandler : IRequestHandler<ShippingDocumentPositionsMobileQuery, List<ListItemMobileDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly UserHelper _userHelper;
        private readonly LogisticUnitRepository _logisticUnitRepository;
        private readonly ShippingDocumentRepository _shippingDocumentRepository;
        private readonly CustomLineFunctionHelper _customLineFunctionHelper;

        public ShippingDocumentPositionsMobileQueryHandler(UnitOfWorkFactory factory,
            UserHelper userHelper,
            LogisticUnitRepository logisticUnitRepository,
            ShippingDocumentRepository shippingDocumentRepository,
            CustomLineFunctionHelper customLineFunctionHelper)
        {
            _factory = factory;
            _userHelper = userHelper;
            _logisticUnitRepository = logisticUnitRepository;
            _shippingDocumentRepository = shippingDocumentRepository;
            _customLineFunctionHelper = customLineFunctionHelper;
        }

        public async Task<List<ListItemMobileDto>> Handle(ShippingDocumentPositionsMobileQuery request, CancellationToken cancellationToken)
        {
            using (UnitOfWorkItem worker = _factory.Create(true, true))
            {
                var user = await _userHelper.GetUserAsync(request.User.Id);

                MobileSetting settings = await _userHelper.GetSettingsAsync(request.User.Id);

                ShippingDocument shippingDocument = await _shippingDocumentRepository.FindByIdOrFailAsync(request.Id, cancellationToken);

                // Maps each kept position DTO to its sort rank, and the output is later ordered by
                // this rank descending. Positions left out of this dictionary never reach the
                // result.
                var samplePosDictionary = new Dictionary<ShippingDocumentPositionDto, int>();

                Material materialAlias = null;
                Material unitAlias = null;
                ShippingDocument documentAlias = null;

                // Distinct root entity removes duplicate positions that the joins can return.
                // Because the join on the material's measurement unit is a left join, materials
                // without a unit still match.
                var positions = await worker.Session.QueryOver<ShippingDocumentPosition>()
                    .Inner.JoinAlias(x => x.Material, () => materialAlias)
                    .Inner.JoinAlias(x => x.ShippingDocument, () => documentAlias)
                    .Left.JoinAlias(doc => materialAlias.MeasurementUnit, () => unitAlias)
                    .Where(() => materialAlias.Type != MaterialType.Service)
                    .Where(() => documentAlias.Id == shippingDocument.Id)
                    .TransformUsing(Transformers.DistinctRootEntity)
                    .ListAsync(cancellationToken);

                // Warehouse context needs both a warehouse in the settings and the
                // OnlyCurrentWarehouse visibility. Null settings therefore mean no warehouse
                // filtering, and every position is kept.
                bool warehouseContext = settings?.Warehouse != null && settings.ShippingPositionVisibility == MobileSettingShippingPositionVisibilityEnum.OnlyCurrentWarehouse;
                var logisticUnits = (List<LogisticUnit>)null;
                if (warehouseContext)
                {
                    // Asks for a single page of size int.MaxValue, in effect every unit. The units
                    // must hold one of the positions' materials and lie in the selected warehouse.
                    // Place, sector and warehouse are fetched so the place data read below is
                    // loaded.
                    LogisticUnitFilterDto filter = new LogisticUnitFilterDto
                    {
                        IncludeAllMaterials = false,
                        Materials = positions.Select(x => x.Material.Id).ToList(),
                        FetchAll = false,
                        FetchPlace = true,
                        FetchSector = true,
                        FetchWarehouse = true,
                        IncludeAllWarehouses = false,
                        Warehouses = new List<long> { settings.Warehouse.Id },
                        PageSize = int.MaxValue,
                    };
                    logisticUnits = (await _logisticUnitRepository.FindAllAsync(filter)).ToList();
                }

                foreach (var shippingDocumentPosition in positions)
                {
                    var dto = ShippingDocumentPositionMapper.MapToDto(shippingDocumentPosition, new ShippingDocumentPositionFilterDto { FetchAll = true });
                    // Outside warehouse context the rank is the position id cast to int, so later
                    // positions (higher ids) are listed first.
                    var key = (int)shippingDocumentPosition.Id;
                    if (warehouseContext)
                    {
                        // Units are matched by material reference and sorted by place reference
                        // descending, so the first unit has the place reference that sorts last.
                        // Units without a place have a null reference, which sorts lowest, so they
                        // are picked only when no unit has a place.
                        var foundUnits = logisticUnits.Where(x => x.Material == shippingDocumentPosition.Material).OrderByDescending(x => x.Place?.Reference).ToList();
                        if (foundUnits.Any())
                        {
                            var unit = foundUnits.First();
                            dto.SuggestedPlaces = unit.Place == null ? null : PlaceMapper.MapToDto(unit.Place, new PlaceFilterDto
                            {
                                FetchAll = true
                            });

                            // The rank is int.MaxValue minus the picking order, so a lower picking
                            // order ranks higher and is listed earlier. For example, picking order
                            // 5 gives 2147483642 and 10 gives 2147483637. A unit whose place has
                            // no properties gets rank 0 and goes last.
                            int pickingOrder = 0;
                            if (unit.Place?.Properties != null)
                            {
                                pickingOrder = int.MaxValue - unit.Place.Properties.PickingOrder;
                            }
                            key = pickingOrder;
                            samplePosDictionary.Add(dto, key);
                        }
                        else if (!string.IsNullOrEmpty(shippingDocumentPosition.WorkingUsers) && shippingDocumentPosition.WorkingUsers.Contains(user.Login))
                        {
                            dto.SuggestedPlaces = new PlaceDto
                            {
                                Name = Captions.EndOfGoods,
                                Reference = Captions.EndOfGoods
                            };
                            // The end-of-goods entry gets the top rank, int.MaxValue, so it sorts
                            // ahead of every located position.
                            key = int.MaxValue;
                            samplePosDictionary.Add(dto, key);
                        }
                    }
                    else
                    {
                        samplePosDictionary.Add(dto, key);
                    }
                }

                // The layout is stored in the settings as JSON. Missing settings or an empty
                // layout give no line function.
                var customLineFunction = string.IsNullOrEmpty(settings?.ListLayoutShippingDocumentPosition)
                    ? null
                    : JsonConvert.DeserializeObject<CustomLineFunctionDto>(settings.ListLayoutShippingDocumentPosition);

                if (customLineFunction != null)
                {
                    var result = new List<ListItemMobileDto>();
                    // Items are rendered highest rank first. Each item gets a fresh clone of the
                    // line function, and the position id is passed along with the DTO.
                    foreach (var samplePos in samplePosDictionary.OrderByDescending(x => x.Value))
                    {
                        var plain = await _customLineFunctionHelper.MapToPlain(customLineFunction.Clone(), samplePos.Key, samplePos.Key.Id);
                        result.Add(plain);
                    }
                    return result;
                }

                // Without a layout, no items are produced even when positions were found.
                return new List<ListItemMobileDto>();
            }
        }
    }
}
