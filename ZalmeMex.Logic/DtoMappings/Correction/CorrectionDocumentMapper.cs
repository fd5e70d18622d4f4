/*
 * Turns a correction document entity into its transfer object, and copies editable fields from a
 * transfer object back onto an entity. MapToDto first copies every scalar field. It then adds each
 * related object only when its filter flag is set and the relation is loaded, and each nested
 * mapper gets its own fixed filter rather than the caller's. The document number is added whenever
 * present, with no flag. MapToDomain writes a narrower set of fields; identity, status, gross, net
 * and planned values, creation and export data and all relations stay as they are on the entity.
 */
using ZalmeMex.DataModel.Correction;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.DtoMappings.Deliveries;
using ZalmeMex.Logic.DtoMappings.Documents;
using ZalmeMex.Logic.DtoMappings.Invoices;
using ZalmeMex.Logic.DtoMappings.Recipients;
using ZalmeMex.Logic.DtoMappings.Shipment;
using ZalmeMex.Logic.DtoMappings.Users;
using ZalmeMex.ServiceInterfaces.CorrectionService;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.SupplierService;

namespace ZalmeMex.Logic.DtoMappings.Correction
{
    public static class CorrectionDocumentMapper
    {
        /// <summary>
        /// Both arguments must be non-null, and filter.Types must be a non-null collection because
        /// it is searched on every call. A flag that is set while its relation is null leaves that
        /// DTO property at its default. For example, FetchInvoice true with no linked invoice gives
        /// a DTO whose Invoice is unset rather than an error.
        /// </summary>
        public static CorrectionDocumentDto MapToDto(this CorrectionDocument document,
            CorrectionDocumentFilterDto filter)
        {
            var result = new CorrectionDocumentDto()
            {
                Id = document.Id,
                ClosureDate = document.ClosureDate,
                LastOperationDate = document.LastOperationDate,
                Number = document.Number,
                PlannedDate = document.PlannedDate,
                IssueDate = document.IssueDate,
                UserComment = document.UserComment,
                GrossValue = document.GrossValue,
                NetValue = document.NetValue,
                PlannedGrossValue = document.PlannedGrossValue,
                PlannedNetValue = document.PlannedNetValue,
                ShippedUnitsValue = document.ShippedUnitsValue,
                ShippedUnitsValueBefore = document.ShippedUnitsValueBefore,
                GrossValueBefore = document.GrossValueBefore,
                NetValueBefore = document.NetValueBefore,
                NetValueInCurrency = document.NetValueInCurrency,
                NetValueBeforeInCurrency = document.NetValueBeforeInCurrency,
                GrossValueInCurrency = document.GrossValueInCurrency,
                GrossValueBeforeInCurrency = document.GrossValueBeforeInCurrency,
                PlannedNetValueInCurrency = document.PlannedNetValueInCurrency,
                PlannedGrossValueInCurrency = document.PlannedGrossValueInCurrency,
                CurrencyExchangeRate = document.CurrencyExchangeRate,
                CurrencyExchangeRateDate = document.CurrencyExchangeRateDate,
                AvailableOnMobileDevices = document.AvailableOnMobileDevices,
                AvailableOnMobileDevicesDate = document.AvailableOnMobileDevicesDate,
                CreateDate = document.CreateDate,
                ExportErrorMessage = document.ExportErrorMessage,
                ExternalOutcomeNumber = document.ExternalOutcomeNumber,
                ExternalDocumentNumber = document.ExternalDocumentNumber,
                SplitPayment = document.SplitPayment,
                AmountPaid = document.AmountPaid,
                ServiceTime = document.ServiceTime,
                PaymentTime = document.PaymentTime,
                PaymentWay = document.PaymentWay,
                Status = document.Status,
                DocumentType = document.DocumentType,
                TaxProcedures = document.TaxProcedures,
                DocumentSumCalculationType = document.DocumentSumCalculationType,
                PositionAmountCalculationType = document.PositionAmountCalculationType,
                TaxValueInCurrency = document.TaxValueInCurrency,
                TaxValue = document.TaxValue
            };

            if (filter.FetchCurrency && document.Currency != null)
            {
                result.Currency = document.Currency.MapToDto();
            }

            if (filter.FetchRecipient && document.Recipient != null)
            {
                // Recipient and Receiver are both mapped with FetchAll false but with address and
                // details requested, so the two parties carry the same level of detail.
                result.Recipient = document.Recipient.MapToDto(new RecipientFilterDto
                {
                    FetchAll = false,
                    FetchAddress = true,
                    FetchDetails = true
                });
            }

            if (filter.FetchReceiver && document.Receiver != null)
            {
                result.Receiver = document.Receiver.MapToDto(new RecipientFilterDto
                {
                    FetchAll = false,
                    FetchAddress = true,
                    FetchDetails = true
                });
            }

            if (filter.FetchSupplier && document.Supplier != null)
            {
                // Supplier, delivery document and invoice are each mapped with FetchAll false and
                // no other flag set.
                result.Supplier = document.Supplier.MapToDto(new SupplierFilterDto { FetchAll = false });
            }

            if (filter.FetchDeliveryDocument && document.DeliveryDocument != null)
            {
                result.DeliveryDocument = document.DeliveryDocument.MapToDto(new DeliveryDocumentFilterDto { FetchAll = false });
            }

            if (filter.FetchShippingDocument && document.ShippingDocument != null)
            {
                // The shipping document's filter sets FetchInvoice true, independently of the
                // caller's own FetchInvoice flag.
                result.ShippingDocument = document.ShippingDocument.MapToDto(new ShippingDocumentFilterDto { FetchAll = false, FetchInvoice = true });
            }

            if (filter.FetchInvoice && document.Invoice != null)
            {
                result.Invoice = document.Invoice.MapToDto(new InvoiceFilterDto { FetchAll = false });
            }

            if (document.DocumentNumber != null)
            {
                result.DocumentNumber = DocumentNumberMapper.MapToDto(document.DocumentNumber);
            }

            if (filter.FetchCreator && document.Creator != null)
            {
                result.Creator = document.Creator.MapToDto();
            }

            // The linked invoice correction depends on the filter's Types list containing the
            // Invoice type, not on a Fetch flag. The nested call receives a default-constructed
            // filter, so what the nested correction includes depends on that filter's defaults. A
            // null CorrectionInvoice yields null through the ?. operator.
            if (filter.Types.Contains(ZalmeMex.Common.Enums.Correction.CorrectionDocumentType.Invoice))
            {
                result.InvoiceCorrection = document.CorrectionInvoice?.MapToDto(new CorrectionDocumentFilterDto());
            }


            return result;
        }


        /// <summary>
        /// Updates an existing entity in place and returns nothing; Id is not copied, so the entity
        /// keeps its identity. For example, a DTO with a changed GrossValue and TaxValue changes
        /// only TaxValue on the entity, because GrossValue is not among the written fields.
        /// </summary>
        public static void MapToDomain(this CorrectionDocumentDto dto, CorrectionDocument document)
        {
            document.ClosureDate = dto.ClosureDate;
            document.LastOperationDate = dto.LastOperationDate;
            document.Number = dto.Number;
            document.PlannedDate = dto.PlannedDate;
            document.IssueDate = dto.IssueDate;
            document.UserComment = dto.UserComment;
            document.CurrencyExchangeRate = dto.CurrencyExchangeRate;
            document.CurrencyExchangeRateDate = dto.CurrencyExchangeRateDate;
            document.DocumentType = dto.DocumentType;
            document.ServiceTime = dto.ServiceTime;
            document.PaymentTime = dto.PaymentTime;
            document.PaymentWay = dto.PaymentWay;
            document.SplitPayment = dto.SplitPayment;
            document.AmountPaid = dto.AmountPaid;
            document.TaxProcedures = dto.TaxProcedures;
            document.PositionAmountCalculationType = dto.PositionAmountCalculationType;
            document.DocumentSumCalculationType = dto.DocumentSumCalculationType;
            document.TaxValueInCurrency = dto.TaxValueInCurrency;
            document.TaxValue = dto.TaxValue;
        }
    }
}
