/*
 * Maps a shipping package entity to its DTO, copying its weights and reference and adding the
 * related document, material and warehouse only when the caller's filter asks for them.
 */
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.DtoMappings.Topology;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Logic.DtoMappings.Shipment
{
    public static class ShippingPackageMapper
    {
        public static ShippingPackageDto MapToDto(this ShippingPackage model, ShippingPackageFilterDto filter)
        {
            var dto = new ShippingPackageDto
            {
                Id = model.Id,
                ShippingDocument = filter.FetchShippingDocument ? model.ShippingDocument?.MapToDto(new ShippingDocumentFilterDto { FetchAll = false }) : null,
                Material = filter.FetchMaterial ? model.Material?.MapToDto(new MaterialFilterDto { FetchAll = false }) : null,
                Warehouse = filter.FetchWarehouse ? model.Warehouse?.MapToDto(new WarehouseFilterDto { FetchAll = false }) : null,
                WeightNet = model.WeightNet,
                WeightTara = model.WeightTara,
                Reference = model.Reference,
                UserOwnerId = model.Owner?.Id,
            };

            return dto;
        }
    }
}
