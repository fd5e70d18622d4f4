/*
 * Downloads marketplace checkout forms that are ready for processing and turns each order not yet
 * stored into a shipping document with its shipping address and recipient. Handle pages through
 * the orders with one token and one RestRequest whose offset is rewritten on each pass. Every new
 * order is saved in its own unit of work by CreateShippingDocument, which first calls
 * ShippingAddress and then Recipient so the recipient can link the new address. The numbers of
 * committed documents are gathered, and after paging ends each one is passed to
 * AllegroDownloadUpdateOrderCommand.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Newtonsoft.Json.Linq;
using RestSharp;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Common.Settings;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Recipients;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Documents;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.Logic.Repositories.Invoices;
using ZalmeMex.Logic.Repositories.Recipients;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Ecommerce.Allegro
{
    /// <summary>
    /// Pages through the marketplace orders ready for processing and updated within
    /// OrderDownloadDays, and saves each unseen one as a shipping document with its recipient and
    /// shipping address. Lines, the delivery service, reservations and the courier document are
    /// then filled by AllegroDownloadUpdateOrderCommand.
    /// </summary>
    internal class AllegroDownloadOrdersCommandHandler : IRequestHandler<AllegroDownloadOrdersCommand, Unit>
    {
        private readonly IMediator _mediator;
        private readonly DbSettingRepository _setting;
        private readonly UnitOfWorkFactory _factory;
        private readonly UserRepository _userRepository;
        private readonly RecipientRepository _recipientRepository;
        private readonly CurrencyRepository _currencyRepository;
        private readonly CountryRepository _countryRepository;
        private readonly DocumentNumberRepository _documentNumberRepository;
        private readonly DocumentNumberSettingRepository _documentNumberSettingRepository;
        private readonly SequenceHelper _sequenceHelper;

        public AllegroDownloadOrdersCommandHandler(IMediator mediator, DbSettingRepository setting, UnitOfWorkFactory factory,
            UserRepository userRepository, RecipientRepository recipientRepository, CurrencyRepository currencyRepository,
            CountryRepository countryRepository, DocumentNumberRepository documentNumberRepository,
            DocumentNumberSettingRepository documentNumberSettingRepository, SequenceHelper sequenceHelper)
        {
            _mediator = mediator;
            _setting = setting;
            _factory = factory;
            _userRepository = userRepository;
            _recipientRepository = recipientRepository;
            _currencyRepository = currencyRepository;
            _countryRepository = countryRepository;
            _documentNumberRepository = documentNumberRepository;
            _documentNumberSettingRepository = documentNumberSettingRepository;
            _sequenceHelper = sequenceHelper;
        }

        public async Task<Unit> Handle(AllegroDownloadOrdersCommand request, CancellationToken cancellationToken)
        {
            // Paging state: limit is the page size sent to the API, and offset grows by limit per
            // page. Total starts at int.MaxValue so the first request always runs, and the first
            // response's totalCount then replaces it. For example, totalCount 250 gives offsets 0,
            // 100 and 200; after the third page offset is 300 and the loop ends.
            var limit = 100;
            var offset = 0;
            var total = int.MaxValue;
            string url;
            // The base URL is read from the database settings in its own short unit of work,
            // before any HTTP request is built.
            using (_factory.Create(true))
                url = (await _setting.FindByNameAsync(DbSettingEnum.AllegroBaseUrl)).Value;

            var client = new RestClient(url);
            client.AddDefaultHeader("Accept", "application/vnd.allegro.public.v1+json");
            // The token is fetched once through AllegroGetTokenCommand and set as a default
            // header, so every page request in the loop reuses it.
            client.AddDefaultHeader("authorization",
                "Bearer " + await _mediator.Send(new AllegroGetTokenCommand(request.Config, request.ProcessReporter), cancellationToken));
            var req = new RestRequest("/order/checkout-forms", Method.GET);
            req.AddParameter("status", "READY_FOR_PROCESSING", ParameterType.GetOrPost);
            req.AddParameter("limit", limit, ParameterType.GetOrPost);
            // The window starts at local midnight today minus OrderDownloadDays, converted to UTC
            // and written in round-trip ISO 8601 form. With 3 days, orders updated since midnight
            // three days ago are included.
            req.AddParameter("updatedAt.gte", DateTime.Today.AddDays(-request.Config.OrderDownloadDays).ToUniversalTime().ToString("o"), ParameterType.GetOrPost);

            var numbers = new List<string>();
            while (total > offset)
            {
                // AddOrUpdateParameter replaces the offset on the same request each pass instead
                // of adding a second offset parameter.
                req.AddOrUpdateParameter("offset", offset, ParameterType.GetOrPost);
                var response = await client.ExecuteAsync(req, cancellationToken);
                // On any non-200 reply, the status, URI and body are reported and paging stops.
                // Documents already saved in this run still reach the update loop below.
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    if (request.ProcessReporter != null)
                        await request.ProcessReporter.ReportError($"{response.StatusCode}\n{response.ResponseUri}\n{response.Content}");
                    break;
                }

                var content = JObject.Parse(response.Content);
                // Total is refreshed from every page, so the loop condition follows the latest
                // totalCount.
                total = content.Value<int>("totalCount");
                offset += limit;
                // An empty page ends paging even when totalCount would suggest more orders.
                if (content.Value<int>("count") == 0)
                    break;

                foreach (JObject order in content["checkoutForms"])
                {
                    // The checkout form id is stored as ExternalOrder for the duplicate check and
                    // also appears in the progress message.
                    var orderNumber = order.Value<string>("id");
                    // Each order is saved in its own unit of work, so one failing order does not
                    // undo the ones before it.
                    using (var worker = _factory.Create(false, true))
                    {
                        // An order already taken on an earlier run is matched by its checkout form id.
                        if (worker.Session.Query<ShippingDocument>().Any(x => x.ExternalOrder == orderNumber))
                            continue;

                        // The number is recorded only after Complete, so the update loop below
                        // only sees documents whose unit of work was completed.
                        var shippingDocument = await CreateShippingDocument(worker, order, request, cancellationToken);
                        worker.Complete();
                        numbers.Add(shippingDocument.Number);
                        if (request.ProcessReporter != null)
                            await request.ProcessReporter.ReportProgress(string.Format(Messages.ANewOrder01HasBeenAdded, orderNumber, shippingDocument.Number));
                    }
                }
            }

            // Lines, the delivery service, reservations and the courier document are filled from
            // the same checkout form once the document is stored.
            foreach (var number in numbers)
            {
                // Each update runs in its own try block. An exception is reported with the
                // document number, and the loop goes on to the next number.
                try
                {
                    await _mediator.Send(new AllegroDownloadUpdateOrderCommand(number, request.Config), cancellationToken);
                }
                catch (Exception e)
                {
                    if (request.ProcessReporter != null)
                        await request.ProcessReporter.ReportError(string.Format(ErrorMessages.ErrorAddingNewOrder0, number) + " " + e.Message);
                }
            }

            // The handler returns no data; results show only through the reporter and the stored
            // documents.
            return Unit.Value;
        }

        /// <summary>
        /// Saves the document header with the "COURIER" marker, which the update command clears
        /// once a courier matches the delivery method and then builds the lines.
        /// </summary>
        private async Task<ShippingDocument> CreateShippingDocument(UnitOfWorkItem worker, JObject order, AllegroDownloadOrdersCommand request, CancellationToken cancellationToken)
        {
            // The configured number series is used first, with the default shipping document
            // series as the fallback.
            var documentNumber = await _documentNumberRepository.GetAsync(request.Config.DocumentNumberTypeId, cancellationToken);
            // When the configured series id finds nothing, the series registered for the
            // ShippingDocument type is used instead.
            if (documentNumber == null)
            {
                documentNumber = await _documentNumberRepository.FindOfTypeAsync(DocumentType.ShippingDocument);
            }

            // The setting may be null, and then the three flags copied from it below default to
            // false.
            var documentNumberSetting = await _documentNumberSettingRepository.FindForNumberAsync(documentNumber);
            var buyer = order["buyer"];
            var delivery = order["delivery"];
            // A missing payment object yields null here, so cod is false and CodValue becomes 0.
            var cod = order["payment"]?.Value<string>("type") == "CASH_ON_DELIVERY";
            // The address is created first because Recipient attaches it to the buyer's recipient
            // record.
            var shippingAddress = await ShippingAddress(worker, order, cancellationToken);
            var recipient = await Recipient(worker, order, request, shippingAddress, cancellationToken);

            // CodValue takes summary.totalToPay.amount only for cash on delivery. Region is loaded
            // only when RegionId is above zero, and a null RegionId compares false, which leaves
            // Region null. The currency is looked up by the totalToPay currency symbol.
            var shippingDocument = new ShippingDocument()
            {
                ExternalOrder = order.Value<string>("id"),
                AllowExpiredMaterials = true,
                AvailableOnMobileDevices = false,
                Cod = cod,
                CodValue = cod ? order["summary"]["totalToPay"].Value<decimal>("amount") : 0,
                Number = documentNumber.NextValue(),
                Creator = await _userRepository.GetAsync(request.User.Id, cancellationToken),
                Recipient = recipient,
                ShippingAddress = shippingAddress,
                ErrorMessage = "Brak wybranej usługi w ustawieniach: " + delivery["method"].Value<string>("name"),
                ErrorMessageDetails = "COURIER",
                CreateDate = DateTime.Now,
                Currency = await _currencyRepository.FindBySymbolAsync(order["summary"]["totalToPay"].Value<string>("currency")),
                CurrencyExchangeRate = 1,
                CurrencyExchangeRateDate = DateTime.Now,
                Region = request.Config.RegionId > 0 ? await worker.Session.GetAsync<Region>(request.Config.RegionId.Value, cancellationToken) : null,
                Source = DocumentSource.Allegro,
                SourceDetails = request.Config.Name,
                DocumentStatus = DocumentStatus.New,
                DocumentType = ShippingDocumentType.Wz,
                PlannedDate = DateTime.Now,
                IssueDate = DateTime.Now,
                DocumentNumber = documentNumber,
                UserComment = order.Value<string>("messageToSeller"),
                AllowEditingIfFromExternalSystem = documentNumberSetting?.AllowEditingIfFromExternalSystem ?? false,
                CloseParentDocumentAfterClosing = documentNumberSetting?.CloseParentDocumentAfterClosing ?? false,
                SetParentInProgressAfterCreating = documentNumberSetting?.SetParentInProgressAfterCreating ?? false,
                Email = buyer.Value<string>("email")
            };
            // The document is saved in the order's own session, so it commits together with the
            // address and recipient saved before it.
            await worker.Session.SaveAsync(shippingDocument, cancellationToken);
            // The series is passed to UpdateSequenceAsync only after the document holding its next
            // value has been saved.
            await _sequenceHelper.UpdateSequenceAsync(documentNumber);

            return shippingDocument;
        }

        /// <summary>
        /// The delivery address of the order; a pickup point id, when given, becomes the
        /// reference.
        /// </summary>
        private async Task<ShippingAddress> ShippingAddress(UnitOfWorkItem worker, JObject order, CancellationToken cancellationToken)
        {
            // The delivery address block is read unconditionally, unlike the pickup point and the
            // buyer's own address.
            var address = order["delivery"]["address"];
            var fullName = address.Value<string>("firstName") + " " + address.Value<string>("lastName");
            // Name uses the company name when present, otherwise first and last name, while
            // ContactPerson is always the person's full name. Reference is set only when
            // pickupPoint is a JSON object, so a JSON null gives a null reference.
            var shippingAddress = new ShippingAddress()
            {
                City = address.Value<string>("city"),
                Country = await _countryRepository.FindByIsoAlfaReferenceAsync(address.Value<string>("countryCode")),
                Email = order["buyer"].Value<string>("email"),
                Name = !string.IsNullOrEmpty(address.Value<string>("companyName")) ? address.Value<string>("companyName") : fullName,
                PhoneNumber = address.Value<string>("phoneNumber"),
                PostalCode = address.Value<string>("zipCode"),
                Street = address.Value<string>("street"),
                ContactPerson = fullName,
                Reference = order["delivery"]["pickupPoint"]?.Type == JTokenType.Object ? order["delivery"]["pickupPoint"].Value<string>("id") : null
            };
            // The address is saved in the caller's session, so it is rolled back with the document
            // if that unit of work is not completed.
            await worker.Session.SaveAsync(shippingAddress, cancellationToken);
            return shippingAddress;
        }

        /// <summary>
        /// The buyer as recipient, referenced by the buyer's login with the optional prefix; a
        /// recipient already stored under that reference is reused and gets the shipping address.
        /// </summary>
        private async Task<Recipient> Recipient(UnitOfWorkItem worker, JObject order, AllegroDownloadOrdersCommand request, ShippingAddress shippingAddress, CancellationToken cancellationToken)
        {
            var buyer = order["buyer"];
            var name = !string.IsNullOrEmpty(buyer.Value<string>("companyName"))
                ? buyer.Value<string>("companyName")
                : buyer.Value<string>("firstName") + " " + buyer.Value<string>("lastName");
            // The key is the buyer's display name when UseRecipientNameAsReference is set,
            // otherwise the login. With prefix "ALG" and login "buyer1", the reference is
            // "ALG_buyer1"; an empty prefix leaves just "buyer1".
            var key = request.Config.UseRecipientNameAsReference ? name : buyer.Value<string>("login");
            var reference = string.IsNullOrEmpty(request.Config.OrderDownloadRecipientPrefix)
                ? key
                : string.Join("_", request.Config.OrderDownloadRecipientPrefix, key);

            // A recipient found by reference keeps its stored name, address and contact data; only
            // the new shipping address is added from this order.
            var recipient = await _recipientRepository.FindByReferenceAsync(reference, false, cancellationToken);
            if (recipient != null)
            {
                recipient.ShippingAddresses.Add(shippingAddress);
                // ShippingAddressCount is kept equal to the size of the collection after each add.
                recipient.ShippingAddressCount = recipient.ShippingAddresses.Count;
                await worker.Session.UpdateAsync(recipient, cancellationToken);
                return recipient;
            }

            // The buyer's own address may be absent. The null-conditional reads then leave street,
            // city, postal code and country null.
            var address = buyer["address"];
            // The invoice chain may stop at any level; Nip is filled only when the company token
            // is a JSON object.
            var invoiceCompany = order["invoice"]?["address"]?["company"];
            recipient = new Recipient()
            {
                NameLine1 = name,
                Reference = reference,
                Address = new Address()
                {
                    Street = address?.Value<string>("street"),
                    City = address?.Value<string>("city"),
                    PostalCode = address?.Value<string>("postCode"),
                    Country = address?.Value<string>("countryCode")
                },
                CompanyDetail = new CompanyDetail()
                {
                    Nip = invoiceCompany?.Type == JTokenType.Object ? invoiceCompany.Value<string>("taxId") : null,
                    Phone = buyer.Value<string>("phoneNumber")
                },
                Currency = await _currencyRepository.FindBySymbolAsync(order["summary"]["totalToPay"].Value<string>("currency")),
                Country = await _countryRepository.FindByIsoAlfaReferenceAsync(address?.Value<string>("countryCode")),
                Mail = buyer.Value<string>("email"),
                NotificationSetting = new RecipientNotificationSetting(),
                ShippingAddresses = new List<ShippingAddress>() { shippingAddress },
                ShippingAddressCount = 1
            };
            // The owned objects are saved before the recipient that references them.
            await worker.Session.SaveAsync(recipient.Address, cancellationToken);
            await worker.Session.SaveAsync(recipient.CompanyDetail, cancellationToken);
            await worker.Session.SaveAsync(recipient.NotificationSetting, cancellationToken);
            // The recipient is saved last, after the address, company detail and notification
            // setting it refers to.
            await worker.Session.SaveAsync(recipient, cancellationToken);
            return recipient;
        }
    }
}
