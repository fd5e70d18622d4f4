/*
 * Converts shipping documents between the stored entity and the objects handed to clients, in
 * three independent ways: a full transfer object, an in-place update of an entity from such an
 * object, and a flat mobile summary. MapToDto copies scalars itself and hands each related entity
 * to the matching extension method from the imported mapping namespaces. MapToDomain never creates
 * an entity; the caller supplies one that is already loaded, and the method overwrites only part
 * of it. The class keeps no state, so the methods can be called in any order.
 */
using ZalmeMex.DataModel.Courier;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Recipients;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.Logic.DtoMappings.Audit;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.DtoMappings.ContainerManagement;
using ZalmeMex.Logic.DtoMappings.Courier;
using ZalmeMex.Logic.DtoMappings.Deliveries;
using ZalmeMex.Logic.DtoMappings.Documents;
using ZalmeMex.Logic.DtoMappings.Invoices;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.DtoMappings.Recipients;
using ZalmeMex.Logic.DtoMappings.Topology;
using ZalmeMex.Logic.DtoMappings.Users;
using ZalmeMex.ServiceInterfaces.CourierService;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.SupplierService;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.Logic.DtoMappings.Shipment
{
    /// <summary>
    /// Extension methods that copy shipping documents between the domain entity and its transfer
    /// objects. Related entities are mapped only when the filter flag asks for them, and each
    /// nested mapping gets its own narrow filter so the graph does not expand without limit.
    /// </summary>
    public static class ShippingDocumentMapper
    {
        /// <summary>
        /// Builds a transfer object from a shipping document. Scalar fields are always copied;
        /// every navigation property is filled only when its Fetch flag is set and the entity is
        /// non-null, otherwise it stays at its default.
        /// </summary>
        public static ShippingDocumentDto MapToDto(this ShippingDocument document, ShippingDocumentFilterDto filter)
        {
            // Both arguments are dereferenced without checks. A null document throws on the first
            // field read, and a null filter throws at the first flag test. Note the one renamed
            // field: the entity's DocumentStatus lands in the transfer object's Status.
            var dto = new ShippingDocumentDto
            {
                Id = document.Id,
                LastOperationDate = document.LastOperationDate,
                Number = document.Number,
                PlannedDate = document.PlannedDate,
                UserComment = document.UserComment,

                GrossValue = document.GrossValue,
                NetValue = document.NetValue,
                PlannedGrossValue = document.PlannedGrossValue,
                PlannedNetValue = document.PlannedNetValue,
                AmountPaid = document.AmountPaid,
                NetValueInCurrency = document.NetValueInCurrency,
                GrossValueInCurrency = document.GrossValueInCurrency,
                PlannedNetValueInCurrency = document.PlannedNetValueInCurrency,
                PlannedGrossValueInCurrency = document.PlannedGrossValueInCurrency,
                CurrencyExchangeRate = document.CurrencyExchangeRate,
                CurrencyExchangeRateDate = document.CurrencyExchangeRateDate,

                ShippingCompany = document.ShippingCompany,
                Waybill = document.Waybill,
                SalesChannel = document.SalesChannel,
                ExternalOrder = document.ExternalOrder,

                Discounted = document.Discounted,
                DocumentDiscount = document.DocumentDiscount,
                ShippedUnitsValue = document.ShippedUnitsValue,
                QuantityFail = document.QuantityFail,
                AllowExpiredMaterials = document.AllowExpiredMaterials,
                DoubleChecked = document.DoubleChecked,
                DoubleCheckPerson = document.DoubleCheckPerson,
                DoubleCheckDate = document.DoubleCheckDate,
                CustomTaskCount = document.CustomTaskCount,
                IssueDate = document.IssueDate,
                ExternalCorrectionNumber = document.ExternalCorrectionNumber,
                ExternalId = document.ExternalId,
                AvailableOnMobileDevices = document.AvailableOnMobileDevices,
                ExternalInvoiceNumber = document.ExternalInvoiceNumber,

                ErrorMessage = document.ErrorMessage,
                ErrorMessageDetails = document.ErrorMessageDetails,

                GoodsOnStock = document.GoodsOnStock,

                OrderConfirmed = document.OrderConfirmed,
                ExternalDocumentNumber = document.ExternalDocumentNumber,
                CarNumber = document.CarNumber,
                TrailerNumber = document.TrailerNumber,

                Cod = document.Cod,
                CodValue = document.CodValue,

                CreateDate = document.CreateDate,

                AvailableOnMobileDevicesDate = document.AvailableOnMobileDevicesDate,
                IsCorrected = document.IsCorrected,
                IncomeStatus = document.IncomeStatus,
                NotOnStockPositionCount = document.NotOnStockPositionCount,
                PositionCount = document.PositionCount,
                ClosureDate = document.ClosureDate,
                CustomerDocumentNumber = document.CustomerDocumentNumber,
                SourceDetails = document.SourceDetails,

                ReservationCreateDate = document.ReservationCreateDate,
                ReservationRemoveDate = document.ReservationRemoveDate,
                Source = document.Source,
                Status = document.DocumentStatus,
                DocumentType = document.DocumentType,
                ExternalStatus = document.ExternalStatus,
                Reservation = document.Reservation,
                AllowEditingIfFromExternalSystem = document.AllowEditingIfFromExternalSystem,
                CloseParentDocumentAfterClosing = document.CloseParentDocumentAfterClosing,
                SetParentInProgressAfterCreating = document.SetParentInProgressAfterCreating,
                ParentNumber = document.ParentNumber,
                DateWarehouseLeave = document.DateWarehouseLeave,
                ExternalTransactionId = document.ExternalTransactionId,
                UpdatePricesWithShippedUnitsValue = document.UpdatePricesWithShippedUnitsValue,
                PaymentWay = document.PaymentWay,
                Email = document.Email
            };

            // Nested mappers receive FetchAll = false, so a recipient, owner or courier item
            // brings back only its own scalars and not its further relations.
            if (filter.FetchRecipient)
            {
                // The flag and the null check are both needed. With FetchRecipient set but no
                // recipient loaded, dto.Recipient stays null rather than throwing.
                if (document.Recipient != null)
                    dto.Recipient = document.Recipient.MapToDto(new RecipientFilterDto { FetchAll = false });
            }

            // Only the invoice number and id are copied, not a full invoice object, so the
            // transfer object does not carry invoice positions.
            if (filter.FetchInvoice)
            {
                // When the flag is off or no invoice is attached, InvoiceNumber and InvoiceId keep
                // their defaults. A client therefore cannot tell "not requested" from "no invoice"
                // by these fields alone.
                if (document.Invoice != null)
                {
                    dto.InvoiceNumber = document.Invoice.Number;
                    dto.InvoiceId = document.Invoice.Id;
                }
            }

            // Only the order's number is flattened into OrderNumber; no order id or object is
            // carried.
            if (filter.FetchOrder)
            {
                if (document.Order != null)
                    dto.OrderNumber = document.Order.Number;
            }

            // As with the order, the offer contributes just its number to OfferNumber.
            if (filter.FetchOffer)
            {
                if (document.Offer != null)
                    dto.OfferNumber = document.Offer.Number;
            }

            // The owner goes through the supplier mapper with a supplier filter that has FetchAll
            // off.
            if (filter.FetchOwner)
            {
                if (document.Owner != null)
                    dto.Owner = document.Owner.MapToDto(new SupplierFilterDto { FetchAll = false });
            }

            // The courier document item is mapped with a courier document filter that has FetchAll
            // off.
            if (filter.FetchCourierDocument)
            {
                if (document.CourierDocumentItem != null)
                    dto.CourierDocumentItem = document.CourierDocumentItem.MapToDto(new CourierDocumentFilterDto { FetchAll = false });
            }

            // The audit mapper takes a plain boolean rather than a filter object; false is passed,
            // the same literal used for document numbering below.
            if (filter.FetchAuditDocument)
            {
                if (document.AuditDocument != null)
                    dto.AuditDocument = document.AuditDocument.MapToDto(false);
            }

            // Project, creator, logistic unit feature, currency, export, shipping address, region,
            // advised user and reference type are mapped without a filter. How deep each goes
            // depends entirely on its own mapper.
            if (filter.FetchProject)
            {
                if (document.Project != null)
                    dto.Project = document.Project.MapToDto();
            }

            // Only the simple user form is used for the creator, not the full user mapping.
            if (filter.FetchCreator)
            {
                if (document.Creator != null)
                    dto.Creator = document.Creator.MapToSimpleDto();
            }

            if (filter.FetchLogisticUnitFeature)
            {
                if (document.LogisticUnitFeature != null)
                    dto.LogisticUnitFeature = document.LogisticUnitFeature.MapToDto();
            }

            // The currency object is mapped separately from the scalar exchange rate and
            // in-currency values copied above. Those scalars are present even when FetchCurrency
            // is off.
            if (filter.FetchCurrency)
            {
                if (document.Currency != null)
                    dto.Currency = document.Currency.MapToDto();
            }

            // A set production position is assumed to have its ProductionDocument and Material
            // loaded, because these are dereferenced without null checks; a position without them
            // throws here.
            if (filter.FetchProductionDocumentPosition)
            {
                if (document.ProductionDocumentPosition != null)
                {
                    // The position is flattened into five separate fields instead of a nested
                    // object. These are its id, the production document number, and the material's
                    // name, reference and external reference.
                    dto.ProductionDocumentPositionId = document.ProductionDocumentPosition.Id;
                    dto.ProductionDocumentNumber = document.ProductionDocumentPosition.ProductionDocument.Number;
                    dto.ProductionDocumentPositionMaterialName = document.ProductionDocumentPosition.Material.Name;
                    dto.ProductionDocumentPositionMaterialReference = document.ProductionDocumentPosition.Material.Reference;
                    dto.ProductionDocumentPositionMaterialExternalReference = document.ProductionDocumentPosition.Material.ExternalReference;
                }
            }

            // The export record is copied only on request, through its own parameterless mapper.
            if (filter.FetchDocumentExport)
            {
                if (document.ShippingDocumentExport != null)
                    dto.ShippingDocumentExport = document.ShippingDocumentExport.MapToDto();
            }

            // The full address object is mapped here, whereas the mobile summary turns the same
            // address into a single line of text.
            if (filter.FetchShippingAddress)
            {
                if (document.ShippingAddress != null)
                    dto.ShippingAddress = document.ShippingAddress.MapToDto();
            }

            // The region follows the same flag-and-null pattern as the other relations.
            if (filter.FetchRegion)
            {
                if (document.Region != null)
                    dto.Region = document.Region.MapToDto();
            }

            // An empty warehouse filter is passed, so the warehouse gets whatever the filter's
            // defaults fetch.
            if (filter.FetchAdvisedWarehouse)
            {
                if (document.AdvisedWarehouse != null)
                    dto.AdvisedWarehouse = document.AdvisedWarehouse.MapToDto(new WarehouseFilterDto());
            }

            // The advised user uses the full user mapping, unlike the creator, which uses the
            // simple form.
            if (filter.FetchAdvisedUser)
            {
                if (document.AdvisedUser != null)
                    dto.AdvisedUser = document.AdvisedUser.MapToDto();
            }

            // Document numbering is mapped whenever it is present, with no filter flag, so it
            // appears even when the caller requested nothing extra.
            if (document.DocumentNumber != null)
                dto.DocumentNumber = document.DocumentNumber.MapToDto(false);

            // The last delivery order goes through the delivery document mapper with FetchAll off.
            if (filter.FetchLastDeliveryOrder)
            {
                if (document.LastDeliveryOrder != null)
                    dto.LastDeliveryOrder = document.LastDeliveryOrder.MapToDto(new DeliveryDocumentFilterDto { FetchAll = false });
            }

            // The reference type is copied only when FetchReferenceType is set and the relation is
            // loaded.
            if (filter.FetchReferenceType)
            {
                if (document.ReferenceType != null)
                    dto.ReferenceType = document.ReferenceType.MapToDto();
            }

            // The entity is only read, never changed, so the same loaded document can be mapped
            // repeatedly with different filters.
            return dto;
        }

        /// <summary>
        /// Copies the editable fields from the transfer object onto an existing entity.
        /// Identifiers, computed totals and values (gross, net, planned, position counts, stock
        /// state), status, creation and mobile dates, the double-check fields and all relations are
        /// not written back, so those values remain as stored on the entity whatever the client
        /// sends.
        /// </summary>
        public static void MapToDomain(this ShippingDocumentDto dto, ShippingDocument shipping)
        {
            // Every assignment is unconditional. Whatever the transfer object holds, including
            // null or default values, replaces the entity's value. For example, a client that
            // leaves UserComment null clears the stored comment.
            shipping.IssueDate = dto.IssueDate;
            shipping.ClosureDate = dto.ClosureDate;
            shipping.LastOperationDate = dto.LastOperationDate;
            // The number is overwritten from the client. Some fields stay one-way from entity to
            // transfer object: ParentNumber, ExternalDocumentNumber, ExternalInvoiceNumber,
            // ExternalCorrectionNumber, IsCorrected, IncomeStatus, QuantityFail and
            // CustomTaskCount are not read here.
            shipping.Number = dto.Number;
            shipping.PlannedDate = dto.PlannedDate;
            shipping.UserComment = dto.UserComment;
            shipping.Discounted = dto.Discounted;
            shipping.DocumentDiscount = dto.DocumentDiscount;
            shipping.AllowExpiredMaterials = dto.AllowExpiredMaterials;
            shipping.AvailableOnMobileDevices = dto.AvailableOnMobileDevices;
            shipping.OrderConfirmed = dto.OrderConfirmed;
            shipping.ExternalId = dto.ExternalId;
            shipping.CarNumber = dto.CarNumber;
            shipping.TrailerNumber = dto.TrailerNumber;
            shipping.ExternalOrder = dto.ExternalOrder;
            shipping.SalesChannel = dto.SalesChannel;
            shipping.Waybill = dto.Waybill;
            shipping.ShippingCompany = dto.ShippingCompany;
            shipping.Cod = dto.Cod;
            shipping.CodValue = dto.CodValue;
            shipping.CustomerDocumentNumber = dto.CustomerDocumentNumber;

            // Source and reservation dates are written back, while the Reservation flag itself is
            // set further down.
            shipping.Source = dto.Source;
            shipping.SourceDetails = dto.SourceDetails;
            shipping.ReservationCreateDate = dto.ReservationCreateDate;
            shipping.ReservationRemoveDate = dto.ReservationRemoveDate;

            // Error text is taken from the client as-is, so an empty transfer-object value erases
            // any stored error.
            shipping.ErrorMessage = dto.ErrorMessage;
            shipping.ErrorMessageDetails = dto.ErrorMessageDetails;

            // Only the rate and its date are stored. The in-currency net and gross values are
            // neither copied nor recomputed here, so they keep their stored amounts after this
            // call.
            shipping.CurrencyExchangeRate = dto.CurrencyExchangeRate;
            shipping.CurrencyExchangeRateDate = dto.CurrencyExchangeRateDate;
            // AmountPaid is the one monetary total the client can write; gross, net and planned
            // values are left alone.
            shipping.AmountPaid = dto.AmountPaid;

            // Document type and external status are editable here, but the document's own status
            // is not.
            shipping.DocumentType = dto.DocumentType;
            shipping.ExternalStatus = dto.ExternalStatus;
            shipping.Reservation = dto.Reservation;
            shipping.AllowEditingIfFromExternalSystem = dto.AllowEditingIfFromExternalSystem;
            shipping.CloseParentDocumentAfterClosing = dto.CloseParentDocumentAfterClosing;
            shipping.SetParentInProgressAfterCreating = dto.SetParentInProgressAfterCreating;
            // DateWarehouseLeave is copied even though it sits beside system-set fields in the
            // entity.
            shipping.DateWarehouseLeave = dto.DateWarehouseLeave;
            shipping.ExternalTransactionId = dto.ExternalTransactionId;

            // The flag is written, but ShippedUnitsValue itself is not, so the stored value is
            // what the flag would act on.
            shipping.UpdatePricesWithShippedUnitsValue = dto.UpdatePricesWithShippedUnitsValue;
            shipping.PaymentWay = dto.PaymentWay;
            shipping.Email = dto.Email;
        }

        /// <summary>
        /// Flat summary for mobile devices. Recipient, owner and address are read through
        /// null-conditionals, so a missing relation gives a null field rather than an exception,
        /// and no filter is needed.
        /// </summary>
        public static ShipmentDocumentMobileDto MapToMobileDto(this ShippingDocument document)
        {
            // Recipient and owner contribute only their references, and the address only its
            // single-line text. The status field here is called DocumentStatus, unlike Status in
            // the full transfer object. A null document still throws on the first read.
            return new ShipmentDocumentMobileDto
            {
                Id = document.Id,
                Number = document.Number,
                Comment = document.UserComment,
                RecipientReference = document.Recipient?.Reference,
                IssueDate = document.IssueDate,
                ShippingAddress = document.ShippingAddress?.ToAddressSingleLine(),
                AvailableOnMobileDevicesDate = document.AvailableOnMobileDevicesDate,
                OwnerReference = document.Owner?.Reference,
                ExternalDocumentNumber = document.ExternalDocumentNumber,
                ExternalOrder = document.ExternalOrder,
                DocumentStatus = document.DocumentStatus
            };
        }
    }
}
