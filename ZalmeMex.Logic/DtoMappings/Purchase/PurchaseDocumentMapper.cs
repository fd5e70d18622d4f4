/*
 * Converts purchase documents to DTOs and copies their editable fields back. MapToDto copies the
 * scalar fields, derives a document type, and maps the document number whenever one exists. It
 * then adds relations only when their filter flag is set and the relation is non-null. Positions
 * go one by one through the position mapper. MapToDomain updates an existing entity in place.
 */
using System.Linq;
using ZalmeMex.Common.Enums.Purchase;
using ZalmeMex.DataModel.Purchase;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.DtoMappings.Deliveries;
using ZalmeMex.Logic.DtoMappings.Documents;
using ZalmeMex.Logic.DtoMappings.Invoices;
using ZalmeMex.Logic.DtoMappings.Users;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.PurchaseService;
using ZalmeMex.ServiceInterfaces.SupplierService;
namespace ZalmeMex.Logic.DtoMappings.Purchase
{
    public static class PurchaseDocumentMapper
    {
        public static PurchaseDocumentDto MapToDto(this PurchaseDocument document, PurchaseDocumentFilterDto filter)
        {
            // Type is derived, not stored. Any document with a CorrectionTo link is a Correction,
            // even if IsProforma is true; otherwise IsProforma gives Proforma, else Regular. For
            // example, CorrectionTo null and IsProforma false gives Regular.
            var dto = new PurchaseDocumentDto
            {
                Id = document.Id,
                Number = document.Number,
                IsProforma = document.IsProforma,
                IssueTime = document.IssueTime,
                ServiceTime = document.ServiceTime,
                UserComment = document.UserComment,
                GrossValue = document.GrossValue,
                NetValue = document.NetValue,
                GrossValueInCurrency = document.GrossValueInCurrency,
                NetValueInCurrency = document.NetValueInCurrency,
                AmountPaid = document.AmountPaid,
                ExchangeRate = document.ExchangeRate,
                ExchangeDetails = document.ExchangeDetails,
                ExchangeRateDate = document.ExchangeRateDate,
                PaymentWay = document.PaymentWay,
                TaxValueInCurrency = document.TaxValueInCurrency,
                TaxValue = document.TaxValue,
                DocumentSumCalculationType = document.DocumentSumCalculationType,
                PositionAmountCalculationType =  document.PositionAmountCalculationType,
                PaymentWayDetails = document.PaymentWayDetails,
                PaymentTime = document.PaymentTime,
                IsCorrected = document.IsCorrected,
                Type = document.CorrectionTo == null ? (document.IsProforma ? PurchaseDocumentType.Proforma : PurchaseDocumentType.Regular) : PurchaseDocumentType.Correction,
                SplitPayment = document.SplitPayment,
                ImportGoodsUnderSimplifiedProcedure = document.ImportGoodsUnderSimplifiedProcedure,
                DeliveryOrderNumber = document.DeliveryOrderNumber
            };

            // The delivery document is mapped with a new filter whose FetchAll is false, not with
            // the caller's filter.
            if (filter.FetchDeliveryDocument && document.DeliveryDocument != null)
            {
                dto.DeliveryDocument = document.DeliveryDocument.MapToDto(new DeliveryDocumentFilterDto { FetchAll = false });
            }

            if (filter.FetchExpenseType && document.ExpenseType != null)
            {
                dto.ExpenseType = document.ExpenseType?.MapToDto();
            }

            if (filter.FetchSupplier && document.Supplier != null)
            {
                // The supplier filter turns FetchAll off but sets FetchDetails explicitly, so
                // details are requested even though the filter is otherwise reduced.
                dto.Supplier = document.Supplier.MapToDto(new SupplierFilterDto {FetchAll = false, FetchDetails = true});
            }

            if (filter.FetchCurrency && document.Currency != null)
            {
                dto.Currency = document.Currency.MapToDto();
            }

            // Unlike the other relations, the document number is not gated by a filter flag; it is
            // mapped whenever present.
            if(document.DocumentNumber != null)
            {
                dto.DocumentNumber = document.DocumentNumber.MapToDto(false);
            }

            if (filter.FetchCreator && document.Creator != null)
            {
                dto.Creator = document.Creator.MapToDto();
            }

            if (filter.FetchPositions && document.Positions != null)
            {
                // Each position gets a new filter with FetchAll false, not this filter, so
                // position-level relations follow that filter's own settings. The resulting list
                // keeps the order of document.Positions.
                dto.Positions = document.Positions.Select(x => x.MapToDto(new PurchaseDocumentPositionFilterDto { FetchAll = false })).ToList();
            }

            if (filter.FetchCorrectionToDocument && document.CorrectionTo != null)
            {
                // The correction target is mapped with a new PurchaseDocumentFilterDto instead of
                // the caller's, so the caller's flags do not carry over to it.
                dto.CorrectionTo = document.CorrectionTo?.MapToDto(new PurchaseDocumentFilterDto { FetchAll = false });
            }

            return dto;
        }

        /// <summary>
        /// Copies onto an existing entity. TaxValue and the in-currency totals are written, but
        /// GrossValue, NetValue, AmountPaid, Id, the derived Type and all relations are not, so DTO
        /// values for those are ignored.
        /// </summary>
        public static void MapToDomain(this PurchaseDocumentDto purchaseDto, PurchaseDocument purchase)
        {
            purchase.Number = purchaseDto.Number;
            purchase.IsProforma = purchaseDto.IsProforma;
            purchase.IssueTime = purchaseDto.IssueTime;
            purchase.ServiceTime = purchaseDto.ServiceTime;
            purchase.UserComment = purchaseDto.UserComment;
            purchase.PaymentWay = purchaseDto.PaymentWay;
            purchase.PaymentTime = purchaseDto.PaymentTime;
            purchase.ExchangeDetails = purchaseDto.ExchangeDetails;
            purchase.ExchangeRate = purchaseDto.ExchangeRate;
            purchase.ExchangeRateDate = purchaseDto.ExchangeRateDate;
            purchase.DocumentSumCalculationType = purchaseDto.DocumentSumCalculationType;
            purchase.PositionAmountCalculationType = purchaseDto.PositionAmountCalculationType;
            purchase.GrossValueInCurrency = purchaseDto.GrossValueInCurrency;
            purchase.NetValueInCurrency = purchaseDto.NetValueInCurrency;
            purchase.TaxValueInCurrency = purchaseDto.TaxValueInCurrency;
            purchase.TaxValue = purchaseDto.TaxValue;
            purchase.PaymentWayDetails = purchaseDto.PaymentWayDetails;
            purchase.IsCorrected = purchaseDto.IsCorrected;
            purchase.SplitPayment = purchaseDto.SplitPayment;
            purchase.ImportGoodsUnderSimplifiedProcedure = purchaseDto.ImportGoodsUnderSimplifiedProcedure;
            purchase.DeliveryOrderNumber = purchaseDto.DeliveryOrderNumber;
        }
    }
}
