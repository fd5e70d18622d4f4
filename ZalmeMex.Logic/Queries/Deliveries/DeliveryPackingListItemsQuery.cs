/*
 * Builds a packing list for one delivery document. The document is loaded by id, and every
 * DeliveryPositionItem belonging to any of its positions is queried through the unit's session.
 * Each item becomes one PackingListItemDto, taking package data from the item's package material
 * and material data from its position's material, plus a running package number. Rows come out in
 * whatever order the database yields them, since the query sets no ordering.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using NHibernate.Linq;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.DtoMappings.Common;

namespace ZalmeMex.Logic.Queries.Deliveries
{
    public class DeliveryPackingListItemsQuery : UserRequest<ICollection<PackingListItemDto>>
    {
        public long Id { get; set; }

        public DeliveryPackingListItemsQuery(long id)
        {
            Id = id;
        }
    }

    /// <summary>
    /// Has no access modifier, so it is internal to this assembly.
    /// </summary>
    class DeliveryPackingListItemsQueryHandler : IRequestHandler<DeliveryPackingListItemsQuery, ICollection<PackingListItemDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly DeliveryDocumentRepository _deliveryDocumentRepository;

        public DeliveryPackingListItemsQueryHandler (UnitOfWorkFactory factory, DeliveryDocumentRepository deliveryDocumentRepository)
        {
            _factory = factory;
            _deliveryDocumentRepository = deliveryDocumentRepository;
        }

        public async Task<ICollection<PackingListItemDto>> Handle (DeliveryPackingListItemsQuery request, CancellationToken cancellationToken)
        {
            using var unit = _factory.Create(true, false);
            
            // The loaded entity is used as the comparison value in the LINQ filter below, so items
            // are matched by document entity rather than by a raw id.
            var document = await _deliveryDocumentRepository.FindByIdOrFailAsync(request.Id, cancellationToken);
            
            var result = new List<PackingListItemDto>();
            // The query isn't executed here; the foreach below enumerates it synchronously against
            // the open session.
            var query = unit.Session.Query<DeliveryPositionItem>().Where(x => x.DeliveryDocumentPosition.DeliveryDocument == document);
            
            // Numbering starts at 0, and the post-increment gives the first item 0, the second 1,
            // and so on.
            var packageNumber = 0;
            foreach (var item in query)
            {
                // Without a package material, the type is empty and all three dimensions are 0.
                // Gross weight is net plus tara; if WeightNet is null, the lifted addition leaves
                // gross null, while MaterialWeightNet falls back to 0. The item's Quantity is
                // written to both PackageQuantity and Quantity.
                var result_elem =
                    new PackingListItemDto
                    {
                        PackageType = item.PackageMaterial != null ? item.PackageMaterial.Reference : string.Empty,
                        PackageWidth = item.PackageMaterial?.Width ?? 0M,
                        PackageHeight = item.PackageMaterial?.Height ?? 0M,
                        PackageLength = item.PackageMaterial?.Length ?? 0M,
                        PackageQuantity = item.Quantity,
                        PackageWeightNet =  item.WeightNet,
                        PackageWeightTara = item.WeightTara,
                        PackageWeightGross = item.WeightNet + item.WeightTara,
                        PackageNumber = packageNumber++,
                        MaterialName = item.DeliveryDocumentPosition.Material.Name,
                        MaterialReference = item.DeliveryDocumentPosition.Material.Reference,
                        Quantity = item.Quantity,
                        LotNumber = item.LotNumber,
                        LotDescription = item.LotDescription,
                        MaterialWeightNet = item.WeightNet ?? 0,
                        Feature = item.FeatureReference,
                        UserComment = item.UserComment,
                        LogisticUnitReference = item.LogisticUnitReference,
                        Unit = MeasurementUnitMapper.MapToDto(item.MeasurementUnit)
                    };
                result.Add(result_elem);
            }
            return result;
        }
    }
}
