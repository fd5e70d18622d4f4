/*
 * Converts delivery document positions between DeliveryDocumentPosition entities and their DTOs.
 * MapToDto copies the plain fields, then maps each related object when its filter flag is set.
 * Because it uses ?., a missing relation leaves the DTO property null rather than failing.
 * MapToDomain writes a subset of the DTO back onto an existing entity and leaves its relations
 * alone.
 */
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.DtoMappings.ContainerManagement;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.DtoMappings.Topology;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Logic.DtoMappings.Deliveries
{
	public static class DeliveryDocumentPositionMapper
	{
		public static DeliveryDocumentPositionDto MapToDto(this DeliveryDocumentPosition position, DeliveryDocumentPositionFilterDto filter)
		{
			var dto = new DeliveryDocumentPositionDto
			          {
				          Id = position.Id,
				          PositionOrder = position.PositionOrder,
				          PlannedQuantity = position.PlannedQuantity,
				          PlannedWeight = position.PlannedWeight,
				          NetUnitPrice = position.NetUnitPrice,
				          NetUnitPriceInCurrency = position.NetUnitPriceInCurrency,
				          Quantity = position.Quantity,
				          UserComment = position.UserComment,
				          Orgin = position.Orgin,
				          Length = position.Lenght,
				          Width = position.Width,
				          Height = position.Height,
				          Status = position.Status,
				          Remarks = position.Remarks,
				          Weight = position.Weight
			          };

			if (filter.FetchMaterial)
			{
				// The nested material filter asks for the material's group and measurement unit on
				// top of FetchAll = false.
				dto.Material = position.Material?.MapToDto(new MaterialFilterDto
				                                           {
					                                           FetchAll = false,
					                                           FetchGroup = true,
					                                           FetchMeasurementUnit = true
				                                           });
			}

			if (filter.FetchTaxRate)
			{
				dto.TaxRate = position.TaxRate?.MapToDto();
			}

			// The unit comes from the position's own MeasurementUnit and does not depend on the
			// material's unit fetched above.
			if (filter.FetchMeasurementUnit)
			{
				dto.Unit = position.MeasurementUnit?.MapToDto();
			}

			if (filter.FetchSuggestedPlace)
			{
				dto.SuggestedPlace = position.SugestedPlace?.MapToDto(new PlaceFilterDto());
			}

			if (filter.FetchDocument)
			{
				// The parent document is mapped with FetchSupplier and FetchOwner set.
				// DeliveryDocumentMapper then maps both through SupplierMapper, so the position
				// DTO carries the document's supplier and owner.
				dto.DeliveryDocument = position.DeliveryDocument?.MapToDto(new DeliveryDocumentFilterDto
				                                                           {
					                                                           FetchAll = false,
					                                                           FetchSupplier = true,
					                                                           FetchOwner = true
				                                                           });
			}

			if (filter.FetchLot)
			{
				dto.Lot = position.Lot?.MapToDto();
			}

			return dto;
		}

		/// <summary>
		/// Weight, PlannedWeight, Orgin and Id are not written back. Neither are any relations
		/// (material, tax rate, unit, suggested place, document, lot), so the caller's entity keeps
		/// its current values for all of these.
		/// </summary>
		public static void MapToDomain(this DeliveryDocumentPositionDto dto, DeliveryDocumentPosition position)
		{
			position.PositionOrder = dto.PositionOrder;
			position.PlannedQuantity = dto.PlannedQuantity;
			position.Quantity = dto.Quantity;
			position.UserComment = dto.UserComment;
			position.NetUnitPrice = dto.NetUnitPrice;
			position.Lenght = dto.Length;
			position.Width = dto.Width;
			position.Status = dto.Status;
			position.Height = dto.Height;
			position.Remarks = dto.Remarks;
			position.NetUnitPriceInCurrency = dto.NetUnitPriceInCurrency;
		}

	}
}
