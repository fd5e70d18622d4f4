/*
 * Maps shipping position items, with their place, lot, weight and size data, into DTOs. MapToDto
 * builds the general DTO and adds each related object only when its filter flag is set and the
 * relation exists. The two creation-history methods flatten the item, its shipping document
 * position and that position's shipping document into rows for the logistic unit analysis, one for
 * shipments and one for sub-shipments, reading creators, recipient and the linked production
 * document on the way.
 */
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.DtoMappings.Deliveries;
using ZalmeMex.Logic.DtoMappings.Users;
using ZalmeMex.ServiceInterfaces.AnalysisService.LogisticUnit;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.SupplierService;

namespace ZalmeMex.Logic.DtoMappings.Shipment
{
    public static class ShippingPositionItemMapper
    {
        /// <summary>
        /// Each relation needs both its Fetch flag and a non-null value, so a requested but missing
        /// relation stays null on the DTO.
        /// </summary>
        public static ShippingPositionItemDto MapToDto(this ShippingPositionItem item, ShippingPositionItemFilterDto filter)
        {
            var model = new ShippingPositionItemDto
            {
                Id = item.Id,
                LogisticUnitReference = item.LogisticUnitReference,
                PlaceReference = item.PlaceReference,
                PlacePickingOrder = item.PlacePickingOrder,
                Quantity = item.Quantity,
                IsMain = item.IsMain,
                LotDescription = item.LotDescription,
                LotExpirationTime = item.LotExpirationTime,
                LotNumber = item.LotNumber,
                LotProductionTime = item.LotProductionTime,
                LotTime = item.LotTime,
                UserComment = item.UserComment,
                FeatureReference = item.FeatureReference,
                MixUnitReference = item.MixUnitReference,
                WeightNet = item.WeightNet,
                WeightTara = item.WeightTara,
                NetUnitPrice = item.NetUnitPrice,
                Length = item.Length,
                Width = item.Width,
                Height = item.Height,
                NestedPlace = item.NestedPlace
            };

            // The nested document position is mapped with FetchAll true, so its depth does not
            // depend on this filter.
            if (filter.FetchPosition && item.ShippingDocumentPosition != null)
                model.ShippingDocumentPosition = item.ShippingDocumentPosition.MapToDto(new ShippingDocumentPositionFilterDto {FetchAll = true});

            // Only the package Id and its Material reference are taken, not a full package DTO.
            if (filter.FetchShippingPackage && item.ShippingPackage != null)
            {
                model.ShippingPackageId = item.ShippingPackage?.Id;
                // A package without a Material leaves the reference null.
                model.ShippingPackageReference = item.ShippingPackage.Material?.Reference;
            }

            if (filter.FetchMeasurementUnit && item.MeasurementUnit != null)
                model.MeasurementUnit = item.MeasurementUnit.MapToDto();

            if (filter.FetchUser && item.Creator != null)
                model.Creator = item.Creator.MapToDto();

            // Lot supplier and owner are both mapped with FetchAll false rather than with flags
            // taken from this filter.
            if (filter.FetchLotSupplier && item.LotSupplier != null)
                model.LotSupplier = item.LotSupplier.MapToDto(new SupplierFilterDto {FetchAll = false});

            if (filter.FetchOwner && item.Owner != null)
                model.Owner = item.Owner.MapToDto(new SupplierFilterDto {FetchAll = false});

            return model;
        }

        /// <summary>
        /// Builds one shipment row for the unit creation history analysis. The position and its
        /// shipping document are read without null checks, so both must exist; the document's
        /// creator fills the create-user fields and the item's own creator the completed-user
        /// fields. Production document fields are null when the document has no production
        /// position, and its ProductionDocument is read directly when it has one. Each recipient
        /// name is NameLine1 + " " + NameLine2, so with no recipient the null parts give a single
        /// space.
        /// </summary>
        public static UnitCreationHistoryAnalysisShipmentsDto MapToCreationHistoryAnalysisShipmentsDto(this ShippingPositionItem item)
        {
            return new UnitCreationHistoryAnalysisShipmentsDto
            {
                DocumentNumber = item.ShippingDocumentPosition.ShippingDocument.Number,
                CreateDate = item.ShippingDocumentPosition.ShippingDocument.CreateDate,
                Quantity = item.ShippingDocumentPosition.Quantity,
                NetUnitPrice = item.ShippingDocumentPosition.NetUnitPrice,
                ClosureDate = item.ShippingDocumentPosition.ShippingDocument.ClosureDate,
                PlannedQuantity = item.ShippingDocumentPosition.PlannedQuantity,
                UserCreateLogin = item.ShippingDocumentPosition.ShippingDocument.Creator?.Login,
                UserCreateName = item.ShippingDocumentPosition.ShippingDocument.Creator?.Name,
                UserCreateSurname = item.ShippingDocumentPosition.ShippingDocument.Creator?.Surname,
                UserCompletedLogin = item.Creator?.Login,
                UserCompletedName = item.Creator?.Name,
                UserCompletedSurname = item.Creator?.Surname,
                Status = item.ShippingDocumentPosition.Status,
                ProductionDocumentClosureDate =
                    item.ShippingDocumentPosition.ShippingDocument?.ProductionDocumentPosition?.ProductionDocument.ClosureDate,
                ProductionDocumentCreateDate =
                    item.ShippingDocumentPosition.ShippingDocument?.ProductionDocumentPosition?.ProductionDocument
                        .CreateDate,
                ProductionDocumentRecipient =
                    item.ShippingDocumentPosition.ShippingDocument?.ProductionDocumentPosition?.ProductionDocument
                        .Recipient?.NameLine1 + " " + item.ShippingDocumentPosition.ShippingDocument
                        ?.ProductionDocumentPosition?.ProductionDocument.Recipient?.NameLine2,
                ProductionDocumentStatus =
                    item.ShippingDocumentPosition.ShippingDocument?.ProductionDocumentPosition?.ProductionDocument.Status,
                ProductionDocumentNumber = item.ShippingDocumentPosition.ShippingDocument?.ProductionDocumentPosition
                    ?.ProductionDocument.Number,
                RecipientName = string.Join(" ",
                    item.ShippingDocumentPosition.ShippingDocument?.Recipient?.NameLine1 + " " +
                    item.ShippingDocumentPosition.ShippingDocument?.Recipient?.NameLine2),
                RecipientReference = item.ShippingDocumentPosition.ShippingDocument?.Recipient?.Reference
            };
        }

        /// <summary>
        /// Builds the sub-shipment row from the same position and document, which also needs the
        /// position's Material, and adds the item's own lot data and place reference; it carries no
        /// completing-user, recipient or production document fields.
        /// </summary>
        public static UnitCreationHistoryAnalysisSubShipmentsDto MapToCreationHistoryAnalysisSubShipmentsDto(
            this ShippingPositionItem item)
        {
            return new UnitCreationHistoryAnalysisSubShipmentsDto
            {
                DocumentNumber = item.ShippingDocumentPosition.ShippingDocument.Number,
                CreateDate = item.ShippingDocumentPosition.ShippingDocument.CreateDate,
                Quantity = item.ShippingDocumentPosition.Quantity,
                NetUnitPrice = item.ShippingDocumentPosition.NetUnitPrice,
                ClosureDate = item.ShippingDocumentPosition.ShippingDocument.ClosureDate,
                UserCreateLogin = item.ShippingDocumentPosition.ShippingDocument.Creator?.Login,
                UserCreateName = item.ShippingDocumentPosition.ShippingDocument.Creator?.Name,
                UserCreateSurname = item.ShippingDocumentPosition.ShippingDocument.Creator?.Surname,
                Status = item.ShippingDocumentPosition.Status,
                MaterialExternalReference = item.ShippingDocumentPosition.Material.ExternalReference,
                MaterialName = item.ShippingDocumentPosition.Material.Name,
                MaterialReference = item.ShippingDocumentPosition.Material.Reference,
                LotTime = item.LotTime,
                LotExpirationTime = item.LotExpirationTime,
                LotProductionTime = item.LotProductionTime,
                LotNumber = item.LotNumber,
                PlaceReference = item.PlaceReference
            };
        }
    }
}
