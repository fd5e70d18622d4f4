/*
 * Works out which materials of a shipping document still have planned quantity that its related
 * documents do not cover. First the planned quantities of the document's own positions are summed
 * per material reference. Then the quantities of the positions on each document in its
 * ShippingDocuments collection are subtracted. Only materials with a positive remainder are
 * returned. The remainder is carried in each MaterialDto's QuantityInWarehouse, not a stock
 * figure. All reads run inside one unit of work.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Queries.Shipping
{
    public class ShippingUnhandledMaterialsQueryHandler :
        IRequestHandler<ShippingUnhandledMaterialsQuery, ICollection<MaterialDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ShippingDocumentRepository _shippingDocumentRepository;
        private readonly ShippingDocumentPositionRepository _shippingDocumentPositionRepository;

        public ShippingUnhandledMaterialsQueryHandler(UnitOfWorkFactory factory, ShippingDocumentRepository shippingDocumentRepository, ShippingDocumentPositionRepository shippingDocumentPositionRepository)
        {
            _factory = factory;
            _shippingDocumentRepository = shippingDocumentRepository;
            _shippingDocumentPositionRepository = shippingDocumentPositionRepository;
        }

        public async Task<ICollection<MaterialDto>> Handle(ShippingUnhandledMaterialsQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create())
            {
                var materials = new List<MaterialDto>();
                // The loaded document supplies both its own positions and the related documents
                // whose positions are subtracted below.
                var order = await _shippingDocumentRepository.FindByIdOrFailAsync(request.DocumentId, cancellationToken);
                foreach (ShippingDocumentPosition position in await _shippingDocumentPositionRepository.FindPositionsOfDocumentAsync(order, cancellationToken))
                {
                    var mat = position.Material;
                    var materialDto = MaterialMapper.MapToDto(mat, new MaterialFilterDto {FetchAll = false});
                    // A null planned quantity counts as zero.
                    materialDto.QuantityInWarehouse = position.PlannedQuantity ?? 0;
                    // Positions that share a reference are merged, so materials never holds two
                    // DTOs for one reference: positions of reference A planned at 5 and 3 give one
                    // DTO with 8.
                    MaterialDto inList = materials.FirstOrDefault(x => x.Reference == materialDto.Reference);
                    if (inList != null) inList.QuantityInWarehouse += materialDto.QuantityInWarehouse;
                    else materials.Add(materialDto);
                }

                foreach (ShippingDocument document in order.ShippingDocuments) //substraction subOrder materials
                {
                    foreach (ShippingDocumentPosition shippingDocumentPosition in await _shippingDocumentPositionRepository.FindPositionsOfDocumentAsync(document, cancellationToken))
                    {
                        // Because references are unique in materials, this touches at most one
                        // DTO; references the document itself does not plan are ignored.
                        foreach (MaterialDto materialDto in materials.Where(m => m.Reference == shippingDocumentPosition.Material.Reference))
                        {
                            // A null quantity subtracts nothing. Continuing the example, 8 minus
                            // related positions of 5 and 4 leaves -1.
                            materialDto.QuantityInWarehouse -= shippingDocumentPosition.Quantity ?? 0;
                        }
                    }
                }

                // Fully covered or over-covered materials, zero or negative like the -1 above, are
                // dropped.
                return materials.Where(m => m.QuantityInWarehouse > 0).ToList();
            }
        }
    }
}
