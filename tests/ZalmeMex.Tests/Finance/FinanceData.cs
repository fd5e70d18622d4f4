/*
 * Builds the data the finance tests work on through the admin API client. Create loads the 23% and
 * 8% tax rates, the default unit and currency, and the invoice numbering. The other helpers create
 * a fresh recipient and fresh materials under unique names, so each test's documents can be found
 * by their own recipient. Position works out gross, net and tax values the same way the edit view
 * does. IssueTwoRateInvoice combines these into the invoice most tests start from. CorrectionOf
 * turns an invoice into a correction that changes nothing yet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Correction;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Invoice;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.CorrectionService;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.SequenceService;

namespace ZalmeMex.Tests.Finance
{
    /// <summary>
    /// What the finance tests share: the admin client, the stock tax rates, unit and currency, and
    /// a recipient and materials of their own under unique names.
    /// </summary>
    public sealed class FinanceData
    {
        public WmsApiClient Client { get; private set; }
        public TaxRateDto Rate23 { get; private set; }
        public TaxRateDto Rate8 { get; private set; }
        public MeasurementUnitDto Unit { get; private set; }
        public CurrencyDto Currency { get; private set; }
        /// <summary>
        /// Cached by Create and used by Invoice for every invoice this object issues.
        /// </summary>
        public DocumentNumberDto InvoiceNumbering { get; private set; }

        /// <summary>On the shared server, or on a server of the test's own (set up here with the admin).</summary>
        public static async Task<FinanceData> Create(ApiServer own = null)
        {
            // Only a server passed in is set up here with the admin login. The shared server is
            // used as it is.
            var server = own ?? await ApiServer.Shared;
            if (own != null)
                await own.Client().ApiClientFactory.Create<ISetupClient>().Setup(ApiServer.AdminLogin, ApiServer.AdminPassword);
            var data = new FinanceData { Client = server.AdminClient() };
            var rates = await data.Api<ITaxRateClient>().FindAll();
            // First throws if the server has no 23% or no 8% rate, so Create fails before any test
            // data is made.
            data.Rate23 = rates.First(r => r.Value == 0.23m);
            data.Rate8 = rates.First(r => r.Value == 0.08m);
            data.Unit = await data.Api<IMeasurementUnitClient>().GetDefault();
            data.Currency = await data.Api<ICurrencyClient>().GetDefault();
            data.InvoiceNumbering = await data.Numbering(DocumentType.Invoice);
            return data;
        }

        /// <summary>
        /// Returns the first numbering defined for the document type; it throws if there is none.
        /// </summary>
        public async Task<DocumentNumberDto> Numbering(DocumentType type)
        {
            var all = await Api<IDocumentNumberClient>().List(new DocumentNumberFilterDto());
            return all.First(n => n.DocumentType == type);
        }

        public T Api<T>() => Client.ApiClientFactory.Create<T>();

        /// <summary>
        /// Adds the first 8 hex digits of a new GUID, for example "FV-" followed by 8 characters.
        /// Names repeat only if GUIDs do.
        /// </summary>
        public static string Unique(string prefix) => prefix + "-" + Guid.NewGuid().ToString("N").Substring(0, 8);

        public async Task<RecipientDto> Recipient()
        {
            var name = Unique("FINR");
            // Every recipient gets the same NIP, which the export test expects in KONTRAHENT-NIP.
            // The recipient is then read back by id so callers see it as the server stored it.
            var id = await Api<IRecipientClient>().Create(new RecipientDto
            {
                Reference = name, Name = name, Mail = name + "@example.com",
                CompanyDetail = new CompanyDetailDto { Nip = "5260250274" },
                Address = new AddressDto { Street = "Polna", HomeNumber = "1", PostalCode = "00-001", City = "Warszawa", Country = "PL" },
            });
            return await Api<IRecipientClient>().Get(id);
        }

        public async Task<MaterialDto> Material(TaxRateDto rate)
        {
            var name = Unique("FINM");
            var id = await Api<IMaterialClient>().Create(new MaterialDto { Reference = name, Name = name, Unit = Unit, TaxRate = rate });
            // Returns a DTO built locally with the new id instead of reading the material back
            // from the server.
            return new MaterialDto { Id = id, Reference = name, Name = name, Unit = Unit, TaxRate = rate };
        }

        /// <summary>A position of a material at a net price, with the values the edit view works out.</summary>
        public InvoicePositionDto Position(MaterialDto material, TaxRateDto rate, decimal quantity, decimal netPrice, int order)
        {
            // Math.Round uses banker's rounding by default. Examples: 10.00 x 1.23 = 12.30, and
            // 25.50 x 1.08 = 27.54.
            var gross = Math.Round(netPrice * (1 + rate.Value), 2);
            return new InvoicePositionDto
            {
                PositionOrder = order,
                Quantity = quantity,
                NetUnitPriceInCurrency = netPrice,
                NetUnitPriceBeforeDiscountInCurrency = netPrice,
                GrossUnitPriceInCurrency = gross,
                GrossUnitPriceBeforeDiscountInCurrency = gross,
                NetValueInCurrency = quantity * netPrice,
                GrossValueInCurrency = Math.Round(quantity * netPrice * (1 + rate.Value), 2),
                TaxValueInCurrency = Math.Round(quantity * netPrice * rate.Value, 2),
                TaxRate = rate,
                Unit = Unit,
                ListItem = new InvoiceListItemDto { Reference = material.Reference, Name = material.Name, Type = InvoiceListItemType.Material, Unit = Unit, TaxRate = rate },
            };
        }

        /// <summary>
        /// The invoice the finance tests start from: 3 x 10.00 at 23% and 2 x 25.50 at 8%, so net
        /// 30.00 + 51.00 = 81.00, tax 6.90 + 4.08 = 10.98, gross 91.98.
        /// </summary>
        public async Task<InvoiceDto> IssueTwoRateInvoice()
        {
            // A fresh recipient for each invoice, so a list filtered by recipient finds exactly
            // this invoice.
            var recipient = await Recipient();
            var bolt = await Material(Rate23);
            var book = await Material(Rate8);
            var id = await Api<IInvoiceClient>().Create(Invoice(recipient,
                Position(bolt, Rate23, 3, 10.00m, 1),
                Position(book, Rate8, 2, 25.50m, 2)));
            return await Api<IInvoiceClient>().FindInvoiceById(id);
        }

        /// <summary>A correction of the invoice with every position as it stands, as the correction view starts it.</summary>
        public async Task<CorrectionDocumentDto> CorrectionOf(InvoiceDto invoice)
        {
            // The positions come back from the server so the correction starts from the stored
            // values rather than the ones sent.
            var positions = await Api<IInvoiceClient>().Positions(invoice.Id);
            return new CorrectionDocumentDto
            {
                Number = Unique("FVK"),
                DocumentNumber = await Numbering(DocumentType.CorrectionInvoice),
                IssueDate = DateTime.Now,
                Invoice = invoice,
                Recipient = invoice.Recipient,
                Currency = invoice.Currency,
                CurrencyExchangeRate = invoice.ExchangeRate ?? 1M,
                DocumentType = CorrectionDocumentType.CorrectionInvoice,
                PositionAmountCalculationType = invoice.PositionAmountCalculationType,
                PaymentTime = DateTime.Now,
                ServiceTime = DateTime.Now,
                Positions = positions.Select(p => new CorrectionDocumentPositionDto
                {
                    Id = p.Id + 1000,
                    MeasurementUnit = p.Unit,
                    QuantityBefore = p.Quantity,
                    PlannedQuantity = p.Quantity,
                    NetUnitPriceBeforeInCurrency = p.NetUnitPriceInCurrency,
                    NetUnitPriceBefore = p.NetUnitPrice,
                    NetUnitPriceInCurrency = p.NetUnitPriceInCurrency,
                    TaxRateBefore = p.TaxRate,
                    TaxRate = p.TaxRate,
                    IsBasePosition = true,
                    ListItem = p.ListItem,
                    Material = p.Material,
                    ServiceItem = p.ServiceItem,
                    GrossUnitPriceInCurrency = p.GrossUnitPriceInCurrency,
                    GrossUnitPriceInCurrencyBefore = p.GrossUnitPriceInCurrency,
                    GrossUnitPriceBefore = p.GrossUnitPrice,
                }).ToList(),
            };
        }

        public InvoiceDto Invoice(RecipientDto recipient, params InvoicePositionDto[] positions)
        {
            // Today at midnight. Payment falls 14 days later, matching PaymentDays.
            var today = DateTime.Today;
            return new InvoiceDto
            {
                Number = Unique("FV"),
                DocumentNumber = InvoiceNumbering,
                IssueTime = today,
                ServiceTime = today,
                PaymentTime = today.AddDays(14),
                PaymentDays = 14,
                Recipient = recipient,
                Currency = Currency,
                InvoiceType = InvoiceType.Invoice,
                PositionAmountCalculationType = PositionAmountCalculationType.Netto,
                Positions = positions.ToList(),
            };
        }
    }
}
