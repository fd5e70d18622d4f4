/*
 * Converts delivery documents between the DeliveryDocument entity and DeliveryDocumentDto.
 * MapToDto copies the plain fields without condition, then fills each related object only when its
 * filter flag is set and the navigation property is non-null. It hands those related objects to
 * the mappers of their own types with small fixed filters, which keeps nested mapping shallow.
 * MapToDomain goes the other way and writes a subset of the DTO fields onto an entity the caller
 * already holds. Both are extension methods, called as document.MapToDto(filter) or
 * dto.MapToDomain(entity).
 */
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.Logic.DtoMappings.Audit;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.DtoMappings.Correction;
using ZalmeMex.Logic.DtoMappings.Documents;
using ZalmeMex.Logic.DtoMappings.Invoices;
using ZalmeMex.Logic.DtoMappings.Purchase;
using ZalmeMex.Logic.DtoMappings.Topology;
using ZalmeMex.Logic.DtoMappings.Users;
using ZalmeMex.ServiceInterfaces.CorrectionService;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.PurchaseService;
using ZalmeMex.ServiceInterfaces.SupplierService;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Logic.DtoMappings.Deliveries
{
	public static class DeliveryDocumentMapper
	{
		/// <summary>
		/// Works in two stages: an initializer copies every plain field, then the optional related
		/// data follows. If a flag is set but its navigation property is null, the DTO property
		/// keeps its default, so a true flag does not guarantee data.
		/// </summary>
		public static DeliveryDocumentDto MapToDto(this DeliveryDocument document, DeliveryDocumentFilterDto filter)
		{
			var dto =
				new DeliveryDocumentDto
				{
					Id = document.Id,
					LastOperationDate = document.LastOperationDate,
					ClosureDate = document.ClosureDate,
					IssueDate = document.IssueDate,
					Number = document.Number,
					PlannedDate = document.PlannedDate,
					UserComment = document.UserComment,
					GrossValue = document.GrossValue,
					NetValue = document.NetValue,
					PlannedGrossValue = document.PlannedGrossValue,
					PlannedNetValue = document.PlannedNetValue,
					InvoiceNumber = document.InvoiceNumber,
					QualityCheck = document.QualityCheck,
					QuantityFail = document.QuantityFail,
					AvailableOnMobileDevices = document.AvailableOnMobileDevices,
					ErrorMessage = document.ErrorMessage,
					OrderConfirmed = document.OrderConfirmed,
					ExternalDocumentNumber = document.ExternalDocumentNumber,
					TrailerNumber = document.TrailerNumber,
					CarNumber = document.CarNumber,
					CreateDate = document.CreateDate,
					AvailableOnMobileDevicesDate = document.AvailableOnMobileDevicesDate,
					DeliveryKind = document.DeliveryDocumentKind,
					Source = document.Source,
					DocumentStatus = document.DocumentStatus,
					DocumentType = document.DocumentType,
					InOrder = document.InOrder,
					IsCorrected = document.IsCorrected,
					NetValueInCurrency = document.NetValueInCurrency,
					GrossValueInCurrency = document.GrossValueInCurrency,
					PlannedNetValueInCurrency = document.PlannedNetValueInCurrency,
					PlannedGrossValueInCurrency = document.PlannedGrossValueInCurrency,
					CurrencyExchangeRate = document.CurrencyExchangeRate,
					CurrencyExchangeRateDate = document.CurrencyExchangeRateDate
				};

			// Only the order's number is copied, not an order DTO.
			if (filter.FetchOrder && document.Order != null)
			{
				dto.OrderNumber = document.Order.Number;
			}

			if (filter.FetchOwner && document.Owner != null)
			{
				// Owner and Supplier are both supplier entities and go through SupplierMapper.
				// Each gets a filter that sets only FetchAll = false, so address and company
				// details are fetched only if that filter's own defaults ask for them.
				dto.Owner = document.Owner.MapToDto(new SupplierFilterDto { FetchAll = false });
			}

			if (filter.FetchAuditDocument && document.AuditDocument != null)
			{
				dto.AuditDocument = document.AuditDocument.MapToDto(false);
			}

			if (filter.FetchProject && document.Project != null)
			{
				dto.Project = document.Project.MapToDto();
			}

			if (filter.FetchSupplier && document.Supplier != null)
			{
				dto.Supplier = document.Supplier.MapToDto(new SupplierFilterDto { FetchAll = false });
			}

			if (filter.FetchExportSettings && document.DeliveryDocumentExport != null)
			{
				dto.DeliveryDocumentExport = document.DeliveryDocumentExport.MapToDto();
			}
			
			if (filter.FetchAdvisedWarehouse && document.AdvisedWarehouse != null)
			{
				dto.AdvisedWarehouse = document.AdvisedWarehouse.MapToDto(new WarehouseFilterDto());
			}

			// Flattens the production link into plain fields instead of a nested DTO.
			// ProductionDocument and Material are read directly, so they are expected to be loaded
			// whenever the position is present; only Lot is null-tolerant and gives a null lot
			// number when absent.
			if (filter.FetchProductionDocumentPosition && document.ProductionDocumentPosition != null)
			{
				dto.ProductionDocumentNumber = document.ProductionDocumentPosition.ProductionDocument.Number;
				dto.ProductionDocumentPositionMaterialName = document.ProductionDocumentPosition.Material.Name;
				dto.ProductionDocumentPositionMaterialReference = document.ProductionDocumentPosition.Material.Reference;
				dto.ProductionDocumentPositionMaterialExternalReference =
					document.ProductionDocumentPosition.Material.ExternalReference;
				dto.ProductionDocumentPositionLotNumber = document.ProductionDocumentPosition.Lot?.Number;
			}

			if (filter.FetchCorrectionDocument && document.CorrectionDocument != null)
			{
				dto.CorrectionDocument = document.CorrectionDocument.MapToDto(new CorrectionDocumentFilterDto { FetchAll = false });
			}

			if (filter.FetchCreator && document.Creator != null)
			{
				dto.Creator = document.Creator.MapToDto();
			}

			// Unlike the other relations, DocumentNumber is mapped whenever it is present,
			// regardless of the filter.
			if (document.DocumentNumber != null)
			{
				dto.DocumentNumber = document.DocumentNumber.MapToDto(false);
			}

			if (filter.FetchCurrency && document.Currency != null)
			{
				dto.Currency = document.Currency.MapToDto();
			}

			if (filter.FetchPurchaseDocument && document.PurchaseDocument != null)
			{
				dto.PurchaseDocument = document.PurchaseDocument.MapToDto(new PurchaseDocumentFilterDto { FetchAll = false });
			}

			return dto;
		}

		/// <summary>
		/// Overwrites the listed fields on an existing entity, including with nulls or defaults
		/// taken from the DTO. Id, the net and gross values, status, create date, error message,
		/// IsCorrected and every navigation property are not touched, so the entity keeps whatever
		/// it already holds for them.
		/// </summary>
		public static void MapToDomain(this DeliveryDocumentDto dto, DeliveryDocument deliveryDocument)
		{
			deliveryDocument.IssueDate = dto.IssueDate;
			deliveryDocument.ClosureDate = dto.ClosureDate;
			deliveryDocument.Number = dto.Number;
			deliveryDocument.PlannedDate = dto.PlannedDate;
			deliveryDocument.UserComment = dto.UserComment;
			deliveryDocument.InvoiceNumber = dto.InvoiceNumber;
			deliveryDocument.QualityCheck = dto.QualityCheck;
			deliveryDocument.DeliveryDocumentKind = dto.DeliveryKind;
			deliveryDocument.AvailableOnMobileDevices = dto.AvailableOnMobileDevices;
			deliveryDocument.OrderConfirmed = dto.OrderConfirmed;
			deliveryDocument.TrailerNumber = dto.TrailerNumber;
			deliveryDocument.CarNumber = dto.CarNumber;
			deliveryDocument.DocumentType = dto.DocumentType;
			deliveryDocument.InOrder = dto.InOrder;
			deliveryDocument.ExternalDocumentNumber = dto.ExternalDocumentNumber;
			// The exchange rate and its date are copied back, but the in-currency values are not,
			// so those keep their current entity values.
			deliveryDocument.CurrencyExchangeRate = dto.CurrencyExchangeRate;
			deliveryDocument.CurrencyExchangeRateDate = dto.CurrencyExchangeRateDate;
			deliveryDocument.Source = dto.Source;
		}
	}
}
