/*
 * Maps invoices between entity and DTO. MapToDto copies every scalar, value and accounting field,
 * then adds the recipient, receiver, creator, the linked fiscal-receipt invoice and the previous
 * advance according to filter flags, while the document number is added whenever it is loaded. The
 * two linked invoices are mapped by calling MapToDto again with a new filter, so their nesting
 * depth is set by those filters rather than by the caller's. MapToDomain goes the other way, onto
 * an entity the caller already holds, and copies the editable fields only.
 */
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.DataModel.Recipients;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.DtoMappings.Documents;
using ZalmeMex.Logic.DtoMappings.Recipients;
using ZalmeMex.Logic.DtoMappings.Users;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.RecipientService;
using Invoice = ZalmeMex.DataModel.Invoices.Invoice;

namespace ZalmeMex.Logic.DtoMappings.Invoices
{
    public static class InvoiceMapper
    {
        /// <summary>
        /// Currency is mapped whenever it is loaded, even when FetchCurrency is false; otherwise
        /// it stays null.
        /// </summary>
        public static InvoiceDto MapToDto(this Invoice invoice, InvoiceFilterDto filter)
        {
            // The scalar copy runs unconditionally, so every listed field is filled whatever the
            // filter says; only the relation blocks below consult it.
            var invoiceDto = new InvoiceDto()
            {
                Id = invoice.Id,
                Number = invoice.Number,
                IssueTime = invoice.IssueTime,
                ServiceTime = invoice.ServiceTime,
                UserComment = invoice.UserComment,
                PaymentTime = invoice.PaymentTime,
                InvoiceType = invoice.InvoiceType,
                GrossValue = invoice.GrossValue,
                NetValue = invoice.NetValue,
                GrossValueInCurrency = invoice.GrossValueInCurrency,
                NetValueInCurrency = invoice.NetValueInCurrency,
                AmountPaid = invoice.AmountPaid,
                Discounted = invoice.Discounted,
                ExchangeRate = invoice.ExchangeRate,
                ExchangeDetails = invoice.ExchangeDetails,
                ExchangeRateDate = invoice.ExchangeRateDate,
                FiscalReceipt = invoice.FiscalReceipt,
                PaymentWay = invoice.PaymentWay,
                PaymentDays = invoice.PaymentDays,
                SplitPayment = invoice.SplitPayment,
                Currency = invoice.Currency?.MapToDto(),
                IsCorrected = invoice.IsCorrected,
                TaxValueInCurrency = invoice.TaxValueInCurrency,
                TaxValue = invoice.TaxValue,
                DocumentSumCalculationType = invoice.DocumentSumCalculationType,
                PositionAmountCalculationType = invoice.PositionAmountCalculationType,
                TaxProcedures = invoice.TaxProcedures,
                AccountantExportToExternal = invoice.AccountantExportToExternal,
                AccountantDescription = invoice.AccountantDescription,
                AccountantDimension = invoice.AccountantDimension,
                AccountantSymbol = invoice.AccountantSymbol,
                AccountantExternalCreateRecipient = invoice.AccountantExternalCreateRecipient,
                AccountantExternalNumber = invoice.AccountantExternalNumber,
                ExternalIntegrationError = invoice.ExternalIntegrationError,
                AccountantExternalForcedRecipient = invoice.AccountantExternalForcedRecipient,
                EmailSendLastDate = invoice.EmailSendLastDate,
                EmailSendHangfireId = invoice.EmailSendHangfireId,
                Email = invoice.Email
            };

            // Recipient and receiver both get a filter with FetchAll false and FetchDetails true,
            // and each needs its flag plus a loaded relation; otherwise the DTO member stays null.
            if (filter.FetchRecipient && invoice.Recipient != null)
            {
                invoiceDto.Recipient = invoice.Recipient.MapToDto(new RecipientFilterDto() {FetchAll = false, FetchDetails = true});
            }

            if (filter.FetchReceiver && invoice.Receiver != null)
            {
                invoiceDto.Receiver = invoice.Receiver.MapToDto(new RecipientFilterDto() {FetchAll = false, FetchDetails = true});
            }

            if (filter.FetchCurrency && invoice.Currency != null)
            {
                invoiceDto.Currency = invoice.Currency.MapToDto();
            }

            // No filter flag governs the document number: it is mapped whenever it is loaded, with
            // false passed to its mapper.
            if (invoice.DocumentNumber != null)
            {
                invoiceDto.DocumentNumber = invoice.DocumentNumber.MapToDto(false);
            }

            if (filter.FetchCreator && invoice.Creator != null)
            {
                invoiceDto.Creator = invoice.Creator.MapToDto();
            }


            // Only the flag is checked here; the null-conditional keeps ToFiscalReceipt null when
            // the linked invoice isn't loaded, and the nested call uses FetchAll false instead of
            // the caller's filter.
            if (filter.FetchToFiscalReceipt)
            {
                invoiceDto.ToFiscalReceipt = invoice.ToFiscalReceipt?.MapToDto(new InvoiceFilterDto() { FetchAll = false});
            }

            // The previous advance is mapped with a default-constructed filter, so the default of
            // FetchProformaParent decides recursion: if it is on, each earlier advance in the
            // chain is mapped in turn until PreviousAdvance is null.
            if (filter.FetchProformaParent)
            {
                invoiceDto.PreviousAdvance = invoice.PreviousAdvance?.MapToDto(new InvoiceFilterDto());
            }

            return invoiceDto;
        }

        /// <summary>
        /// Writes onto an existing entity rather than creating one. Id, Currency, Recipient,
        /// Receiver, Creator and DocumentNumber are not touched, and neither are GrossValue,
        /// NetValue, TaxValue, AmountPaid, FiscalReceipt and IsCorrected, so those keep the
        /// entity's values even if the DTO differs.
        /// </summary>
        public static void MapToDomain(this InvoiceDto invoiceDto, Invoice invoice)
        {
            invoice.Number = invoiceDto.Number;
            invoice.IssueTime = invoiceDto.IssueTime;
            invoice.ServiceTime = invoiceDto.ServiceTime;
            invoice.UserComment = invoiceDto.UserComment;
            invoice.PaymentWay = invoiceDto.PaymentWay;
            invoice.PaymentTime = invoiceDto.PaymentTime;
            invoice.PaymentDays = invoiceDto.PaymentDays;
            invoice.InvoiceType = invoiceDto.InvoiceType;
            invoice.Discounted = invoiceDto.Discounted;
            invoice.ExchangeDetails = invoiceDto.ExchangeDetails;
            invoice.ExchangeRate = invoiceDto.ExchangeRate;
            invoice.ExchangeRateDate = invoiceDto.ExchangeRateDate;
            invoice.SplitPayment = invoiceDto.SplitPayment;
            invoice.DocumentSumCalculationType = invoiceDto.DocumentSumCalculationType;
            invoice.PositionAmountCalculationType = invoiceDto.PositionAmountCalculationType;
            // The in-currency totals are taken from the DTO as given; nothing here recomputes them
            // from ExchangeRate or from the positions.
            invoice.GrossValueInCurrency = invoiceDto.GrossValueInCurrency;
            invoice.NetValueInCurrency = invoiceDto.NetValueInCurrency;
            invoice.TaxValueInCurrency = invoiceDto.TaxValueInCurrency;
            invoice.TaxProcedures = invoiceDto.TaxProcedures;
            invoice.AccountantExportToExternal = invoiceDto.AccountantExportToExternal;
            invoice.AccountantDescription = invoiceDto.AccountantDescription;
            invoice.AccountantDimension = invoiceDto.AccountantDimension;
            invoice.AccountantSymbol = invoiceDto.AccountantSymbol;
            invoice.AccountantExternalCreateRecipient = invoiceDto.AccountantExternalCreateRecipient;
            invoice.AccountantExternalNumber = invoiceDto.AccountantExternalNumber;
            invoice.ExternalIntegrationError = invoiceDto.ExternalIntegrationError;
            invoice.AccountantExternalForcedRecipient = invoiceDto.AccountantExternalForcedRecipient;
            invoice.EmailSendLastDate = invoiceDto.EmailSendLastDate;
            invoice.EmailSendHangfireId = invoiceDto.EmailSendHangfireId;
            invoice.Email = invoiceDto.Email;
        }
    }
}
