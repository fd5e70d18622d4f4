/*
 * Maps a record of a user finishing a shipping document, with its finish date, user and warehouse,
 * to its DTO.
 */
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Logic.DtoMappings.Topology;
using ZalmeMex.Logic.DtoMappings.Users;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Logic.DtoMappings.Shipment
{
    public static class ShippingDocumentUserFinishMapper
    {
        /// <summary>
        /// A missing user or warehouse becomes null; unlike the other nested maps here, the
        /// warehouse is requested with FetchAll set to true.
        /// </summary>
        public static ShippingDocumentUserFinishDto MapToDto(this ShippingDocumentUserFinish doc)
        {
            var dto = new ShippingDocumentUserFinishDto
            {
                Id = doc.Id,
                FinishDate = doc.FinishDate,
                UserItem = doc.UserItem?.MapToDto(),
                Warehouse = doc.Warehouse?.MapToDto(new WarehouseFilterDto { FetchAll = true }),
            };

            return dto;
        }
    }
}
