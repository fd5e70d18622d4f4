/*
 * Maps movement document positions to DTOs and back. The DTO side copies quantities, lot, weight,
 * price and place data. It maps source and destination places only when they are set, maps the
 * material with only the measurement unit requested, and turns the origin enum into its
 * description text. The domain side writes back only quantity, planned quantity and comment, so
 * every other position field stays as stored.
 */
using ZalmeMex.ServiceInterfaces.MovementService;
using ZalmeMex.DataModel.Movement;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.DtoMappings.Topology;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.Common.Helpers;

namespace ZalmeMex.Logic.DtoMappings.Movement
{
    public static class MovementDocumentPositionMapper
    {
        public static MovementDocumentPositionDto MapToDto(this MovementDocumentPosition position)
        {
            // Material is mapped with FetchMeasurementUnit on and tax rate, place, group, supplier
            // and external warehouse off. Orgin is sent as ToDescription text, not as the enum
            // value, which is one reason it can't come back through MapToDomain. Nested places use
            // ToString-free PlaceFilterDto defaults.
            var item = new MovementDocumentPositionDto
            {
                Id = position.Id,
                DestinationPlace = position.DestinationPlace?.MapToDto(new PlaceFilterDto()),
                Material = position.Material.MapToDto(new MaterialFilterDto {FetchTaxRate = false, FetchPlace = false, FetchGroup = false, FetchSupplier = false, FetchMeasurementUnit = true, FetchExternalWarehouse = false}),
                Quantity = position.Quantity,
                SourcePlace = position.SourcePlace?.MapToDto(new PlaceFilterDto()),
                UserComment = position.UserComment,
                Status = position.Status,
                Orgin = position.Orgin.ToDescription(),
                LogisticUnitReference = position.LogisticUnitReference,
                LotTime = position.LotTime,
                LotNumber = position.LotNumber,
                PlannedQuantity = position.PlannedQuantity,
                PositionType = position.PositionType,
                DestinationLogisticUnitReference = position.DestinationLogisticUnitReference,
                NetUnitPrice = position.NetUnitPrice,
                WeightNet = position.WeightNet,
                WeightTara = position.WeightTara,
                FeatureReference = position.FeatureReference,
                PackageReference = position.PackageReference,
                Length = position.Length,
                SourceNestedPlace = position.SourceNestedPlace,
                DestinationNestedPlace = position.DestinationNestedPlace,
            };
            return item;
        }

        /// <summary>
        /// Only these three fields are editable through the DTO. Places, material, lot data and
        /// status are ignored even if the DTO carries changed values.
        /// </summary>
        public static void MapToDomain(this MovementDocumentPositionDto dto, MovementDocumentPosition position)
        {
            position.Quantity = dto.Quantity;
            position.PlannedQuantity = dto.PlannedQuantity;
            position.UserComment = dto.UserComment;
        }
        
    }
}
