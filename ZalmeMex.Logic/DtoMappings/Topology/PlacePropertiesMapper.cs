/*
 * Moves a place's storage settings between the PlaceProperties entity and its DTO: blocking and
 * purging of incoming logistic units, container size limits, quantity and weight limits, priority,
 * buffer and picking flags, picking order and package type. Reading creates a new DTO, while
 * writing overwrites an existing entity in place, so the pair round-trips every field except Id.
 */
using ZalmeMex.DataModel.Topology;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Logic.DtoMappings.Topology
{
    public static class PlacePropertiesMapper
    {
        /// <summary>
        /// Copies all fourteen fields, Id included, with no checks on the limits.
        /// </summary>
        public static PlacePropertiesDto MapToDto(this PlaceProperties placeProperties)
        {
            return new PlacePropertiesDto
            {
                Id = placeProperties.Id,
                BlockIncomingLogisticUnits = placeProperties.BlockIncomingLogisticUnits,
                PurgeIncomingLogisticUnits = placeProperties.PurgeIncomingLogisticUnits,
                MaxContainerHeight = placeProperties.MaxContainerHeight,
                MaxContainerWidth = placeProperties.MaxContainerWidth,
                MaxContainerLength = placeProperties.MaxContainerLength,
                MaxQuantity = placeProperties.MaxQuantity,
                Priority = placeProperties.Priority,
                IsDeliveryBuffer = placeProperties.IsDeliveryBuffer,
                IsShipmentBuffer = placeProperties.IsShipmentBuffer,
                IsPickingPlace = placeProperties.IsPickingPlace,
                PickingOrder = placeProperties.PickingOrder,
                MaxWeight = placeProperties.MaxWeight,
                PackageType = placeProperties.PackageType,
            };
        }

        /// <summary>
        /// Writes the thirteen setting fields but never Id, so the entity keeps its identity. Every
        /// setting is overwritten, so a DTO left at default values resets the entity's limits and
        /// flags to those defaults.
        /// </summary>
        public static void MapToPlaceProperties(this PlacePropertiesDto dto, PlaceProperties placeProperties)
        {
            placeProperties.BlockIncomingLogisticUnits = dto.BlockIncomingLogisticUnits;
            placeProperties.MaxContainerHeight = dto.MaxContainerHeight;
            placeProperties.MaxContainerLength = dto.MaxContainerLength;
            placeProperties.MaxContainerWidth = dto.MaxContainerWidth;
            placeProperties.MaxQuantity = dto.MaxQuantity;
            placeProperties.Priority = dto.Priority;
            placeProperties.PurgeIncomingLogisticUnits = dto.PurgeIncomingLogisticUnits;
            placeProperties.IsDeliveryBuffer = dto.IsDeliveryBuffer;
            placeProperties.IsShipmentBuffer = dto.IsShipmentBuffer;
            placeProperties.IsPickingPlace = dto.IsPickingPlace;
            placeProperties.PickingOrder = dto.PickingOrder;
            placeProperties.MaxWeight = dto.MaxWeight;
            placeProperties.PackageType = dto.PackageType;
        }
    }
}
