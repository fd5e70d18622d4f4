/*
 * Flattens the stock held in logistic units into one row per place and material. All logistic
 * units are loaded in one page and grouped first by place, then by material within each place.
 * Each material group becomes one row whose quantity is the sum of its units. The row also holds
 * the material's identifying fields and the references of the place, its sector and that sector's
 * warehouse. The request has no parameters.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;

namespace ZalmeMex.Logic.Queries.Reports
{
    public class WarehouseStockFlatQuery : UserRequest<IList<WarehouseStockFlatDto>>
    {
    }

    internal class WarehouseStockFlatQueryHandler : IRequestHandler<WarehouseStockFlatQuery, IList<WarehouseStockFlatDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly LogisticUnitRepository _logisticUnitRepository;

        public WarehouseStockFlatQueryHandler(UnitOfWorkFactory factory, LogisticUnitRepository logisticUnitRepository)
        {
            _factory = factory;
            _logisticUnitRepository = logisticUnitRepository;
        }

        public async Task<IList<WarehouseStockFlatDto>> Handle(WarehouseStockFlatQuery request,
            CancellationToken cancellationToken)
        {
            using (_factory.Create(true))
            {
                var result = new List<WarehouseStockFlatDto>();
                // A page size of int.MaxValue lets the single page hold every logistic unit.
                var data = await _logisticUnitRepository.FindAllAsync(new LogisticUnitFilterDto{PageSize = int.MaxValue});
                // Grouping uses the equality of the Place objects; GroupBy keys are distinct, so
                // ToDictionary cannot meet a duplicate key.
                var placeGroups = data.GroupBy(lu => lu.Place).ToDictionary(k => k.Key, k => k.ToList());
                foreach (var placeGroup in placeGroups)
                {
                    // Example: three units at one place, two of material A with quantities 5 and 3
                    // and one of material B with 2, give two rows, A with 8 and B with 2. A
                    // missing owner gives a null MaterialOwner; the sector, warehouse and
                    // measurement unit are read without such a check.
                    result.AddRange(placeGroup.Value.GroupBy(lu => lu.Material)
                        .ToDictionary(k => k.Key, k => k.ToList()).Select(materialGroup =>
                            new WarehouseStockFlatDto
                            {
                                MaterialName = materialGroup.Key.Name,
                                MaterialReference = materialGroup.Key.Reference,
                                MaterialExternalName = materialGroup.Key.ExternalName,
                                MaterialEan = materialGroup.Key.Ean,
                                MaterialOwner = materialGroup.Key.Owner?.Reference,
                                MaterialExternalReference = materialGroup.Key.ExternalReference,
                                Quantity = materialGroup.Value.Sum(u => u.Quantity),
                                PlaceReference = placeGroup.Key.Reference,
                                SectorReference = placeGroup.Key.Sector.Reference,
                                WarehouseReference = placeGroup.Key.Sector.Warehouse.Reference,
                                Unit = materialGroup.Key.MeasurementUnit.Name
                            }));
                }

                return result;
            }
        }
    }
}
