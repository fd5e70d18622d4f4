/*
 * Maps DeliveryPositionItem entities into three DTO shapes. Each item carries a logistic unit
 * reference, a place, a quantity and lot data. MapToDto produces the general item DTO and always
 * includes the parent position, which brings the parent document along with its supplier and
 * owner, so one call walks from item to position to document. The two creation-history methods
 * flatten the same chain into single-row analysis DTOs, reading through the position to its
 * document. The first of them also reaches the production document, owner and supplier. Only the
 * entity-to-DTO direction exists here.
 */
using System;
using System.Linq;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.DtoMappings.Users;
using ZalmeMex.ServiceInterfaces.AnalysisService.LogisticUnit;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.SupplierService;

namespace ZalmeMex.Logic.DtoMappings.Deliveries
{
	public static class DeliveryPositionItemMapper
	{
		/// <summary>
		/// Plain and lot fields are copied as stored. Related objects follow the filter flags,
		/// except the parent position, which is mapped whenever it is present.
		/// </summary>
		public static DeliveryPositionItemDto MapToDto(this DeliveryPositionItem item, DeliveryPositionItemFilterDto filter)
		{
			var dto =
				new DeliveryPositionItemDto
				{
					Id = item.Id,
					LogisticUnitReference = item.LogisticUnitReference,
					PlaceReference = item.PlaceReference,
					Quantity = item.Quantity,
					UserComment = item.UserComment,
					FeatureReference = item.FeatureReference,
					LotDescription = item.LotDescription,
					LotExpirationTime = item.LotExpirationTime,
					LotNumber = item.LotNumber,
					LotProductionTime = item.LotProductionTime,
					LotTime = item.LotTime,
					WeightTara = item.WeightTara,
					WeightNet = item.WeightNet,
					Length = item.Length,
					Width = item.Width,
					Height = item.Height,
					MixUnitReference = item.MixUnitReference,
					NestedPlace = item.NestedPlace
				};

			if (filter.FetchMeasurementUnit && (item.MeasurementUnit != null))
			{
				dto.MeasurementUnit = item.MeasurementUnit.MapToDto();
			}

			if (filter.FetchPackageMaterial && (item.PackageMaterial != null))
			{
				dto.PackageMaterial = item.PackageMaterial.MapToDto(new MaterialFilterDto { FetchAll = false });
			}

			// Not gated by the filter. The position is mapped with its material, document and tax
			// rate, and the document mapping adds the supplier and owner, so this one call fans
			// out through three further mappers.
			if(item.DeliveryDocumentPosition != null)
			{
				dto.DeliveryDocumentPosition = item.DeliveryDocumentPosition.MapToDto(new DeliveryDocumentPositionFilterDto
				                                                                       {
					                                                                       FetchAll = false,
					                                                                       FetchMaterial = true,
					                                                                       FetchDocument = true,
					                                                                       FetchTaxRate = true
				                                                                       });
			}

			if (filter.FetchLotSupplier && (item.LotSupplier != null))
			{
				dto.LotSupplier = item.LotSupplier.MapToDto(new SupplierFilterDto { FetchAll = false });
			}

			if (filter.FetchCreator && (item.Creator != null))
			{
				dto.Creator = item.Creator.MapToDto();
			}

			return dto;
		}

		/// <summary>
		/// Expects item.DeliveryDocumentPosition and its DeliveryDocument to be set, because their
		/// fields are read without null checks. User data comes from two places: the document's
		/// creator fills the UserCreate fields and the item's own creator fills the UserCompleted
		/// fields. Each of these is null when its user is absent.
		/// </summary>
		public static UnitCreationHistoryAnalysisDeliveriesDto MapToCreationHistoryAnalysisDeliveriesDto(this DeliveryPositionItem item)
		{
			var dto = new UnitCreationHistoryAnalysisDeliveriesDto
			             {
				             DocumentNumber = item.DeliveryDocumentPosition.DeliveryDocument.Number,
				             CreateDate = item.DeliveryDocumentPosition.DeliveryDocument.CreateDate,
				             Quantity = item.DeliveryDocumentPosition.Quantity,
				             NetUnitPrice = item.DeliveryDocumentPosition.NetUnitPrice,
				             ClosureDate = item.DeliveryDocumentPosition.DeliveryDocument.ClosureDate,
				             PlannedQuantity = item.DeliveryDocumentPosition.PlannedQuantity,
				             UserCreateLogin = item.DeliveryDocumentPosition.DeliveryDocument.Creator?.Login,
				             UserCreateName = item.DeliveryDocumentPosition.DeliveryDocument.Creator?.Name,
				             UserCreateSurname = item.DeliveryDocumentPosition.DeliveryDocument.Creator?.Surname,
				             UserCompletedLogin = item.Creator?.Login,
				             UserCompletedName = item.Creator?.Name,
				             UserCompletedSurname = item.Creator?.Surname,
				             Status = item.DeliveryDocumentPosition.Status,
				             ProductionDocumentClosureDate = item.DeliveryDocumentPosition.DeliveryDocument?.ProductionDocumentPosition?.ProductionDocument.ClosureDate,
				             ProductionDocumentCreateDate = item.DeliveryDocumentPosition.DeliveryDocument?.ProductionDocumentPosition?.ProductionDocument.CreateDate,
				             ProductionDocumentRecipient = item.DeliveryDocumentPosition.DeliveryDocument?.ProductionDocumentPosition?.ProductionDocument.Recipient?.NameLine1 + ' ' + item.DeliveryDocumentPosition.DeliveryDocument?.ProductionDocumentPosition?.ProductionDocument.Recipient?.NameLine2,
				             ProductionDocumentStatus = item.DeliveryDocumentPosition.DeliveryDocument?.ProductionDocumentPosition?.ProductionDocument.Status,
				             ProductionDocumentNumber = item.DeliveryDocumentPosition.DeliveryDocument?.ProductionDocumentPosition?.ProductionDocument.Number,
				             OwnerName = String.Join("", item.DeliveryDocumentPosition.DeliveryDocument?.Owner?.NameLine1 + ' ' + item.DeliveryDocumentPosition.DeliveryDocument?.Owner?.NameLine2),
				             OwnerReference = item.DeliveryDocumentPosition.DeliveryDocument?.Owner?.Reference,
				             SupplierName = String.Join("", item.DeliveryDocumentPosition.DeliveryDocument?.Supplier?.NameLine1 + ' ' + item.DeliveryDocumentPosition.DeliveryDocument?.Supplier?.NameLine2),
				             SupplierReference = item.DeliveryDocumentPosition.DeliveryDocument?.Supplier?.Reference
			             };
			return dto;
		}


		/// <summary>
		/// Has the same preconditions as the method above and also reads
		/// DeliveryDocumentPosition.Material without a null check. Lot and place data come from the
		/// item itself; the document number, dates, quantity, price and status come from the
		/// position and its document. No completing-user or production data is included.
		/// </summary>
		public static UnitCreationHistoryAnalysisSubDeliveriesDto MapToCreationHistoryAnalysisSubDeliveriesDto(this DeliveryPositionItem item)
		{
			var dto = new UnitCreationHistoryAnalysisSubDeliveriesDto
			{
				DocumentNumber = item.DeliveryDocumentPosition.DeliveryDocument.Number,
				CreateDate = item.DeliveryDocumentPosition.DeliveryDocument.CreateDate,
				Quantity = item.DeliveryDocumentPosition.Quantity,
				NetUnitPrice = item.DeliveryDocumentPosition.NetUnitPrice,
				ClosureDate = item.DeliveryDocumentPosition.DeliveryDocument.ClosureDate,
				UserCreateLogin = item.DeliveryDocumentPosition.DeliveryDocument.Creator?.Login,
				UserCreateName = item.DeliveryDocumentPosition.DeliveryDocument.Creator?.Name,
				UserCreateSurname = item.DeliveryDocumentPosition.DeliveryDocument.Creator?.Surname,
				Status = item.DeliveryDocumentPosition.Status,
				MaterialExternalReference = item.DeliveryDocumentPosition.Material.ExternalReference,
				MaterialName = item.DeliveryDocumentPosition.Material.Name,
				MaterialReference = item.DeliveryDocumentPosition.Material.Reference,
				LotTime = item.LotTime,
				LotExpirationTime = item.LotExpirationTime,
				LotProductionTime = item.LotProductionTime,
				LotNumber = item.LotNumber,
				PlaceReference = item.PlaceReference
			};
			return dto;
		}
	}
}
