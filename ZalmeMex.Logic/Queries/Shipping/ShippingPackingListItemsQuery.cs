/*
 * Builds packing-list rows for one shipping document, one row per shipping position item. The
 * document's items are grouped by shipping package, and the groups are numbered from 1 in the
 * order they come out of the ordered query. Every row repeats its package's totals and dimensions
 * next to the item's own material, lot and weight data. When a reference type id is given, each
 * row also gets the material's reference and name of that type. All queries use the session of one
 * unit of work that stays open for the whole loop.
 */
using MediatR;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Logic.Queries.Shipping
{

    /// <summary>
    /// ReferenceTypeId is optional, and leaving it null skips the foreign reference lookup.
    /// </summary>
    public class ShippingPackingListItemsQuery : UserRequest<ICollection<PackingListItemDto>>
    {
        public long DocumentId { get; set; }
        public long? ReferenceTypeId { get; set; }

        public ShippingPackingListItemsQuery(long documentId, long? referenceTypeId = null)
        {
            DocumentId = documentId;
            ReferenceTypeId = referenceTypeId;
        }
    }

    public class ShippingPackingListItemsQueryHandler : IRequestHandler<ShippingPackingListItemsQuery, ICollection<PackingListItemDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ShippingDocumentRepository _shippingDocumentRepository;

        public ShippingPackingListItemsQueryHandler(UnitOfWorkFactory factory, ShippingDocumentRepository shippingDocumentRepository)
        {
            _factory = factory;
            _shippingDocumentRepository = shippingDocumentRepository;
        }

        public async Task<ICollection<PackingListItemDto>> Handle(ShippingPackingListItemsQuery request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // The loaded document serves only as the comparison value in the item query below.
                var document = await _shippingDocumentRepository.LoadAsync(request.DocumentId, cancellationToken);
                var result = new List<PackingListItemDto>();
                // This query is deferred and runs when the foreach below enumerates it.
                var positionItems = worker.Session.Query<ShippingPositionItem>().Where(x => x.ShippingDocumentPosition.ShippingDocument == document);
                var referenceType = request.ReferenceTypeId.HasValue ? worker.Session.Load<ReferenceType>(request.ReferenceTypeId.Value) : null;
                // Counts groups, so the first package gets number 1.
                var packageNum = 0;

                // Items without a package fall into one group with a null key and share a single
                // package number.
                foreach (var group in positionItems.OrderBy(x => x.ShippingPackage.Id).GroupBy(x => x.ShippingPackage))
                {
                    packageNum++;

                    foreach (var item in group)
                    {
                        // Package totals are computed over the whole group and repeated on every
                        // row of it. For example, items of quantity 2 and 3 in one package both
                        // show PackageQuantity 5. Gross weight is the net sum plus the tara sum.
                        var itemDTO = new PackingListItemDto
                        {
                            PackageQuantity = group.Sum(x => x.Quantity),
                            PackageWeightNet = group.Sum(x => x.WeightNet),
                            PackageWeightTara = group.Sum(x => x.WeightTara),
                            PackageWeightGross = group.Sum(x => x.WeightNet) + group.Sum(x => x.WeightTara),
                            PackageNumber = packageNum
                        };

                        if (group.Key != null)
                        {
                            itemDTO.PackageType = group.Key.Material.Reference;
                            itemDTO.PackageWidth = group.Key.Material.Width;
                            itemDTO.PackageHeight = group.Key.Material.Height;
                            itemDTO.PackageLength = group.Key.Material.Length;

                            // A packaged row is referenced by its package id, so all rows of one
                            // package share the same Reference.
                            itemDTO.Reference = group.Key.Id.ToString();
                        }
                        else
                        {
                            // Without a package, each row falls back to its own item id.
                            itemDTO.Reference = item.Id.ToString();
                        }


                        itemDTO.MaterialName = item.ShippingDocumentPosition.Material.Name;
                        itemDTO.MaterialReference = item.ShippingDocumentPosition.Material.Reference;
                        itemDTO.MaterialExternalReference = item.ShippingDocumentPosition.Material.ExternalReference;
                        itemDTO.MaterialExternalName = item.ShippingDocumentPosition.Material.ExternalName;
                        itemDTO.MaterialIndex = item.ShippingDocumentPosition.Material.Index;
                        itemDTO.Quantity = item.Quantity;
                        itemDTO.LotNumber = item.LotNumber;
                        itemDTO.LotDescription = item.LotDescription;
                        // A missing net weight becomes 0 here, while the package sums above skip
                        // it.
                        itemDTO.MaterialWeightNet = item.WeightNet.GetValueOrDefault();
                        itemDTO.Feature = item.FeatureReference;
                        itemDTO.UserComment = item.UserComment;
                        itemDTO.LogisticUnitReference = item.LogisticUnitReference;
                        itemDTO.Unit = item.MeasurementUnit.MapToDto();

                        if (referenceType != null)
                        {
                            // There is one lookup per item. The first material reference of the
                            // requested type is used, and if none exists the foreign fields stay
                            // unset.
                            var materialReference = worker.Session.Query<MaterialReference>()
                                .FirstOrDefault(x => x.ReferenceType == referenceType && x.Material == item.ShippingDocumentPosition.Material);

                            if (materialReference != null)
                            {
                                itemDTO.ForeignReference = materialReference.Reference;
                                itemDTO.ForeignName = materialReference.Name;
                            }
                        }

                        result.Add(itemDTO);
                    }
                }

                return result;
            }
        }

    }
}
