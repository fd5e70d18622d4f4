/*
 * Fetches recently updated orders from a PrestaShop web service as JSON and stores each new one in
 * two passes. Handle reads the whole order list in one request, filters it by payment, and opens a
 * unit of work for each order not yet stored. In that unit, CreateShippingDocument fetches the
 * customer, addresses and countries through the mediator, then saves the address, the recipient
 * and the header. Only once every order is saved are the collected numbers handed, one by one, to
 * the update command.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Newtonsoft.Json.Linq;
using RestSharp;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Common.Helpers;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Recipients;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Documents;
using ZalmeMex.Logic.Helpers.Ecommerce;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.Logic.Repositories.Invoices;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Ecommerce.PrestaShop
{
    /// <summary>
    /// Downloads the shop orders changed within OrderDownloadDays (only those in a paid state when
    /// OrderDownloadStatusPaid is set, cash on delivery always) and saves each unseen one as a
    /// customer order with its recipient and delivery address. Lines, the delivery charge,
    /// reservations and the courier document are then filled by PrestaShopDownloadUpdateOrderCommand.
    /// </summary>
    internal class PrestaShopDownloadOrdersHandler : IRequestHandler<PrestaShopDownloadOrdersCommand, Unit>
    {
        private readonly IMediator _mediator;
        private readonly UnitOfWorkFactory _factory;
        /// <summary>
        /// Gives the numbering series whose NextValue becomes each document's Number; the same
        /// series is passed to _sequenceHelper after the document is saved.
        /// </summary>
        private readonly DocumentNumberRepository _documentNumber;
        private readonly DocumentNumberSettingRepository _documentNumberSettingRepository;
        private readonly CountryRepository _country;
        private readonly CurrencyRepository _currency;
        /// <summary>
        /// Returns the shop's order states (with Id and Paid) and its currencies as (shop id,
        /// symbol) pairs, both read once per run.
        /// </summary>
        private readonly PrestaShopHelper _prestaShopHelper;
        private readonly SequenceHelper _sequenceHelper;

        public PrestaShopDownloadOrdersHandler(IMediator mediator, UnitOfWorkFactory factory, DocumentNumberRepository documentNumber,
            DocumentNumberSettingRepository documentNumberSettingRepository, CountryRepository country, CurrencyRepository currency,
            PrestaShopHelper prestaShopHelper, SequenceHelper sequenceHelper)
        {
            _mediator = mediator;
            _factory = factory;
            _documentNumber = documentNumber;
            _documentNumberSettingRepository = documentNumberSettingRepository;
            _country = country;
            _currency = currency;
            _prestaShopHelper = prestaShopHelper;
            _sequenceHelper = sequenceHelper;
        }

        /// <summary>
        /// Returns Unit in every case. A failed request is reported and ends the run, while an
        /// exception raised while saving an order is not caught here and leaves the method before
        /// the update pass.
        /// </summary>
        public async Task<Unit> Handle(PrestaShopDownloadOrdersCommand request, CancellationToken cancellationToken)
        {
            // ProcessReporter is optional on the command, so every report in this class is guarded
            // by a null check.
            if (request.ProcessReporter != null)
                await request.ProcessReporter.ReportProgress(string.Format(Messages.StartingOrderDownloadFrom0NumberOfDays1, "PrestaShop", request.Config.OrderDownloadDays));

            // Both lookups run before the orders request; the states feed the paid filter and the
            // currencies turn the order's id_currency into a symbol.
            var statuses = await _prestaShopHelper.CacheStatuses(request.Config);
            var currencies = await _prestaShopHelper.CacheCurrencies(request.Config);

            var client = new RestClient(request.Config.ApiUri);
            // The shop API takes the token as the Basic auth user name with an empty password.
            client.AddDefaultHeader("Authorization", "Basic " + Base64.Encode(request.Config.Token + ":"));
            client.AddDefaultParameter("output_format", "JSON");

            var restRequest = new RestRequest("orders", Method.GET);
            // Full objects are needed because the loop reads payment, current_state, id_currency
            // and the address ids straight from each list item.
            restRequest.AddParameter("display", "full");
            restRequest.AddParameter("date", "1");
            // The date_upd window runs from midnight OrderDownloadDays back to the current moment
            // plus one day, formatted with the invariant culture; e.g. 7 days at 14:00 covers
            // midnight a week ago to 14:00 tomorrow. Because it filters by last update, stored
            // orders come back on later runs and are skipped by the duplicate check.
            restRequest.AddParameter("filter[date_upd]", $"[{DateTime.Today.AddDays(-request.Config.OrderDownloadDays).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)},{DateTime.Now.AddDays(1).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)}]");

            var response = await client.ExecuteAsync(restRequest, cancellationToken);
            // Any status but 200 ends the run before an order is saved; the status, URI and body
            // go to the error report.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                if (request.ProcessReporter != null)
                    await request.ProcessReporter.ReportError($"{response.StatusCode}\n{response.ResponseUri}\n{response.Content}");
                return Unit.Value;
            }

            // Ids of the states flagged Paid; e.g. paid states 2 and 12 give [2, 12], and Contains
            // checks each order's current_state against this list.
            var statusesPaid = statuses.Where(x => x.Paid).Select(x => x.Id).ToList();
            // Numbers of the documents saved in this run; the update command waits until all of
            // them exist.
            var numbers = new List<string>();
            // A body without an orders key falls back to an empty array, so nothing is saved and
            // only the completion message is sent.
            foreach (JObject order in JObject.Parse(response.Content)["orders"] ?? new JArray())
            {
                // Cash on delivery is recognised only by an exact, case-sensitive match of the
                // payment name with OrderCodNamePayment.
                var cod = order.Value<string>("payment") == request.Config.OrderCodNamePayment;
                // e.g. with the filter on and paid ids [2, 12], a card order in state 3 is skipped
                // while a cash on delivery order in state 3 is kept.
                if (request.Config.OrderDownloadStatusPaid && !cod && !statusesPaid.Contains(order.Value<long>("current_state")))
                    continue;

                var orderId = order.Value<long>("id");
                // Each order is saved in its own unit of work, so one failing order does not undo
                // the ones before it.
                using (var worker = _factory.Create(false, true))
                {
                    // An order already taken on an earlier run is matched by its shop order id.
                    if (worker.Session.Query<ShippingDocument>().Any(x => x.ExternalId == orderId && x.SourceDetails == request.Config.Name))
                        continue;

                    // An id_currency missing from the cached pairs gives null, which
                    // CreateShippingDocument replaces with PLN.
                    var currency = currencies.FirstOrDefault(x => x.Item1 == order.Value<int>("id_currency"))?.Item2;
                    var shippingDocument = await CreateShippingDocument(worker, order, cod, currency, request, cancellationToken);
                    // Complete runs only once the header is saved; if CreateShippingDocument
                    // throws, the worker is disposed without it and the number is not recorded.
                    worker.Complete();
                    numbers.Add(shippingDocument.Number);
                    if (request.ProcessReporter != null)
                        await request.ProcessReporter.ReportProgress(string.Format(Messages.ANewOrder01HasBeenAdded, orderId, shippingDocument.Number));
                }
            }

            // In the second pass each number gets its own update command, and an exception for one
            // is reported with that number while the rest still run.
            foreach (var number in numbers)
            {
                try
                {
                    await _mediator.Send(new PrestaShopDownloadUpdateOrderCommand(number, request.Config) { ProcessReporter = request.ProcessReporter }, cancellationToken);
                }
                catch (Exception e)
                {
                    if (request.ProcessReporter != null)
                        await request.ProcessReporter.ReportError(string.Format(ErrorMessages.ErrorAddingNewOrder0, number) + " " + e.Message);
                }
            }

            if (request.ProcessReporter != null)
                await request.ProcessReporter.ReportProgress(string.Format(Messages.OrderDownloadFrom0Completed, "PrestaShop"));

            return Unit.Value;
        }

        /// <summary>
        /// Saves the document header with the "COURIER" marker, which the update command clears
        /// once a courier matches the order's carrier and then builds the lines.
        /// </summary>
        private async Task<ShippingDocument> CreateShippingDocument(UnitOfWorkItem worker, JObject order, bool cod, string currencySymbol, PrestaShopDownloadOrdersCommand request, CancellationToken cancellationToken)
        {
            // The configured series is preferred; when DocumentNumberTypeId finds none, a series
            // found for DocumentType.ShippingDocument is used instead.
            var documentNumber = await _documentNumber.GetAsync(request.Config.DocumentNumberTypeId, cancellationToken);
            if (documentNumber == null)
            {
                documentNumber = await _documentNumber.FindOfTypeAsync(DocumentType.ShippingDocument);
            }

            // May be null; the three flags copied from it onto the document then default to false.
            var documentNumberSetting = await _documentNumberSettingRepository.FindForNumberAsync(documentNumber);
            // The customer JSON is used only for its email. The email goes to the delivery
            // address, a new recipient and the document, and also to the recipient reference
            // unless UseRecipientNameAsReference is set.
            var customer = JObject.Parse(await _mediator.Send(new PrestaShopDownloadCustomerCommand(request.Config, order.Value<long>("id_customer")) { ProcessReporter = request.ProcessReporter }, cancellationToken));
            var delivery = JObject.Parse(await _mediator.Send(new PrestaShopDownloadAddressCommand(request.Config, order.Value<long>("id_address_delivery")) { ProcessReporter = request.ProcessReporter }, cancellationToken));
            // When invoice and delivery share an address id, the delivery JSON is reused and one
            // request is saved.
            var invoice = order.Value<long>("id_address_invoice") == order.Value<long>("id_address_delivery")
                ? delivery
                : JObject.Parse(await _mediator.Send(new PrestaShopDownloadAddressCommand(request.Config, order.Value<long>("id_address_invoice")) { ProcessReporter = request.ProcessReporter }, cancellationToken));
            // Only iso_code is kept. It is matched against stored countries, and for the invoice
            // it is also stored as text on a new recipient's address.
            var deliveryCountry = JObject.Parse(await _mediator.Send(new PrestaShopDownloadCountryCommand(request.Config, delivery.Value<long>("id_country")) { ProcessReporter = request.ProcessReporter }, cancellationToken)).Value<string>("iso_code");
            var invoiceCountry = JObject.Parse(await _mediator.Send(new PrestaShopDownloadCountryCommand(request.Config, invoice.Value<long>("id_country")) { ProcessReporter = request.ProcessReporter }, cancellationToken)).Value<string>("iso_code");
            // A null symbol falls back to PLN; the recipient and the document both take this
            // currency, the document with exchange rate 1.
            var currency = await _currency.FindBySymbolAsync(currencySymbol ?? "PLN");

            // A null name part concatenates as empty text and Trim removes the spare space, so
            // firstname "Ann" with no lastname gives "Ann".
            var deliveryName = (delivery.Value<string>("firstname") + " " + delivery.Value<string>("lastname")).Trim();
            // A non-empty company wins over the person name, and a non-empty mobile number wins
            // over the landline one.
            var shippingAddress = new ShippingAddress()
            {
                City = delivery.Value<string>("city"),
                Country = await _country.FindByIsoAlfaReferenceAsync(deliveryCountry),
                Email = customer.Value<string>("email"),
                Name = !string.IsNullOrEmpty(delivery.Value<string>("company")) ? delivery.Value<string>("company") : deliveryName,
                PhoneNumber = !string.IsNullOrEmpty(delivery.Value<string>("phone_mobile")) ? delivery.Value<string>("phone_mobile") : delivery.Value<string>("phone"),
                PostalCode = delivery.Value<string>("postcode"),
                Street = (delivery.Value<string>("address1") + " " + delivery.Value<string>("address2")).Trim(),
                ContactPerson = deliveryName
            };
            await worker.Session.SaveAsync(shippingAddress, cancellationToken);

            // The recipient is named from the invoice address, with the same company-first rule as
            // the delivery name.
            var name = !string.IsNullOrEmpty(invoice.Value<string>("company"))
                ? invoice.Value<string>("company")
                : (invoice.Value<string>("firstname") + " " + invoice.Value<string>("lastname")).Trim();
            var key = request.Config.UseRecipientNameAsReference ? name : customer.Value<string>("email");
            // e.g. prefix "PS" and key "K" give "PS_K"; with no prefix the reference is just "K".
            var reference = string.IsNullOrEmpty(request.Config.OrderDownloadRecipientPrefix)
                ? key
                : string.Join("_", request.Config.OrderDownloadRecipientPrefix, key);
            // The reference is the only match key, so orders whose names (or emails) match share
            // one recipient, and each order adds another delivery address to it.
            var recipient = worker.Session.Query<Recipient>().FirstOrDefault(x => x.Reference == reference);
            if (recipient != null)
            {
                recipient.ShippingAddresses.Add(shippingAddress);
                recipient.ShippingAddressCount = recipient.ShippingAddresses.Count;
                await worker.Session.UpdateAsync(recipient, cancellationToken);
            }
            else
            {
                // A new recipient takes its postal data and tax details from the invoice address;
                // Address.Country keeps the ISO code text while Country holds the looked-up
                // entity.
                recipient = new Recipient()
                {
                    NameLine1 = name,
                    Reference = reference,
                    Address = new Address()
                    {
                        Street = (invoice.Value<string>("address1") + " " + invoice.Value<string>("address2")).Trim(),
                        City = invoice.Value<string>("city"),
                        PostalCode = invoice.Value<string>("postcode"),
                        Country = invoiceCountry
                    },
                    CompanyDetail = new CompanyDetail()
                    {
                        Nip = invoice.Value<string>("vat_number"),
                        Phone = invoice.Value<string>("phone")
                    },
                    Currency = currency,
                    Country = await _country.FindByIsoAlfaReferenceAsync(invoiceCountry),
                    Mail = customer.Value<string>("email"),
                    NotificationSetting = new RecipientNotificationSetting(),
                    ShippingAddresses = new List<ShippingAddress>() { shippingAddress },
                    ShippingAddressCount = 1
                };
                // The owned objects are saved before the recipient that references them.
                await worker.Session.SaveAsync(recipient.Address, cancellationToken);
                await worker.Session.SaveAsync(recipient.CompanyDetail, cancellationToken);
                await worker.Session.SaveAsync(recipient.NotificationSetting, cancellationToken);
                await worker.Session.SaveAsync(recipient, cancellationToken);
            }

            // ExternalId together with SourceDetails (Config.Name) is what the duplicate check in
            // Handle queries, so renaming the config lets stored orders be saved again. A null or
            // non-positive RegionId leaves Region null, since the lifted > comparison is then
            // false.
            var shippingDocument = new ShippingDocument()
            {
                ExternalId = order.Value<long>("id"),
                ExternalOrderId = order.Value<long>("id"),
                ExternalOrder = order.Value<string>("reference"),
                AllowExpiredMaterials = true,
                AvailableOnMobileDevices = false,
                Cod = cod,
                CodValue = cod ? order.Value<decimal>("total_paid") : 0,
                PaymentWay = cod ? PaymentWay.Cod : PaymentWay.Unknown,
                Number = documentNumber.NextValue(),
                Creator = await worker.Session.GetAsync<User>(request.User.Id, cancellationToken),
                Recipient = recipient,
                ShippingAddress = shippingAddress,
                ErrorMessage = "Brak wybranej usługi w ustawieniach",
                ErrorMessageDetails = "COURIER",
                CreateDate = DateTime.Now,
                Currency = currency,
                CurrencyExchangeRate = 1,
                CurrencyExchangeRateDate = DateTime.Now,
                Region = request.Config.RegionId > 0 ? await worker.Session.GetAsync<Region>(request.Config.RegionId.Value, cancellationToken) : null,
                Source = DocumentSource.Ecommerce,
                SourceDetails = request.Config.Name,
                DocumentStatus = DocumentStatus.New,
                DocumentType = ShippingDocumentType.CustomerOrder,
                PlannedDate = DateTime.Now,
                IssueDate = DateTime.Now,
                DocumentNumber = documentNumber,
                AllowEditingIfFromExternalSystem = documentNumberSetting?.AllowEditingIfFromExternalSystem ?? false,
                CloseParentDocumentAfterClosing = documentNumberSetting?.CloseParentDocumentAfterClosing ?? false,
                SetParentInProgressAfterCreating = documentNumberSetting?.SetParentInProgressAfterCreating ?? false,
                Email = customer.Value<string>("email")
            };
            await worker.Session.SaveAsync(shippingDocument, cancellationToken);
            await _sequenceHelper.UpdateSequenceAsync(documentNumber);

            return shippingDocument;
        }
    }
}
