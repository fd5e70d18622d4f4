/*
 * Translates movement documents between entity and DTO. The read side copies header fields, maps
 * each warehouse with a default filter only when it is set, and nests document number, production
 * position and shipping document only when the entity has them. The write side updates only the
 * editable header fields of an existing entity. Id, status, error message, net value, warehouses
 * and linked documents keep their stored values.
 */
using ZalmeMex.ServiceInterfaces.MovementService;
using ZalmeMex.DataModel.Movement;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.DtoMappings.Production;
using ZalmeMex.Logic.DtoMappings.Topology;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Logic.DtoMappings.Documents;
using ZalmeMex.Logic.DtoMappings.Shipment;
using ZalmeMex.Logic.DtoMappings.Users;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Logic.DtoMappings.Movement
{
    public static class MovementDocumentMapper
    {
        public static MovementDocumentDto MapToDto(this MovementDocument document, MovementDocumentFilterDto filter)
        {
            var item = new MovementDocumentDto
            {
                Id = document.Id,
                Number = document.Number,
                DocumentDate = document.DocumentDate,
                UserComment = document.UserComment,
                Status = document.Status,
                ErrorMessage = document.ErrorMessage,
                ExternalDocumentNumber = document.ExternalDocumentNumber,
                AvailableOnMobileDevices = document.AvailableOnMobileDevices,
                AvailableOnMobileDevicesDate = document.AvailableOnMobileDevicesDate,
                NetValue = document.NetValue,
                MovementDocumentType = document.MovementDocumentType,
                SourceWarehouse = document.SourceWarehouse?.MapToDto(new WarehouseFilterDto()),
                DestinationWarehouse  = document.DestinationWarehouse?.MapToDto(new WarehouseFilterDto())
            };

            // Each linked object is null-checked, so a document without a number, production link
            // or shipment yields a DTO with those properties left at their defaults.
            if (document.DocumentNumber != null)
            {
                item.DocumentNumber = document.DocumentNumber.MapToDto(false);
            }
            // Passing true makes the position mapper also nest the position's own production
            // document, mapped with FetchAll off.
            if (document.ProductionDocumentPosition != null)
            {
                item.ProductionDocumentPosition = document.ProductionDocumentPosition.MapToDto(true);
            }

            // Uses its own filter with FetchAll off and not the filter passed into this method.
            if (document.ShippingDocument != null)
            {
                item.ShippingDocument = document.ShippingDocument.MapToDto(new ShippingDocumentFilterDto {FetchAll = false});
            }

            return item;
        }

        /// <summary>
        /// Touches only six user-editable fields, so status, warehouses and linked documents can't
        /// be changed through this mapping.
        /// </summary>
        public static void MapToDomain(this MovementDocumentDto dto, MovementDocument movement)
        {
            movement.Number = dto.Number;
            movement.DocumentDate = dto.DocumentDate;
            movement.MovementDocumentType = dto.MovementDocumentType;
            movement.UserComment = dto.UserComment;
            movement.AvailableOnMobileDevices = dto.AvailableOnMobileDevices;        
            movement.AvailableOnMobileDevicesDate = dto.AvailableOnMobileDevicesDate;
        }
        
    }
}
