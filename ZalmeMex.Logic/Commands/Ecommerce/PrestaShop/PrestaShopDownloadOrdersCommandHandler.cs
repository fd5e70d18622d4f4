/*
 * Pulls recently updated, paid orders from a PrestaShop web service and turns each one not yet
 * recorded into a shipping document: a shipment, a sales order or a debit note, chosen by the
 * config's Use value. Handle first loads carriers, order states and currencies through mediator
 * commands. It then fetches the orders over REST and, per order, opens a unit of work, checks for
 * an existing e-commerce courier entry and builds the document DTO (numbered first for orders and
 * debits). It resolves the recipient through GetOrCreateRecipient, creates the document, sets its
 * state and finally pushes a new order state back to the shop. One RestClient carries the auth and
 * format defaults for every request in a run. The config object is shared with the caller and gets
 * its LastDownloadDate moved and written back at the end.
 */
using MediatR;
using NHibernate.Linq;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Helpers;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Recipients;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.ServiceInterfaces.CourierService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.Logic.Repositories.Invoices;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.ServiceInterfaces.Ecommerce;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.Helpers.Ecommerce;
using ZalmeMex.ServiceInterfaces.Common;
using Serilog;
using ZalmeMex.ServiceInterfaces;
using ZalmeMex.Logic.Helpers.Courier;
using ZalmeMex.Logic.Caches;
using ZalmeMex.Logic.DtoMappings.Documents;

namespace ZalmeMex.Logic.Commands.Ecommerce.PrestaShop
{
    /// <summary>
    /// Downloads paid PrestaShop orders changed since the last run and turns each unseen one into a
    /// shipping document of the configured kind. Each order runs in its own unit of work and try
    /// block, so one failing order is reported and the loop goes on.
    /// </summary>
    class PrestaShopDownloadOrdersCommandHandler : IRequestHandler<PrestaShopDownloadOrdersCommand, Unit>
    {
        /// <summary>
        /// Taken from the static Serilog Log with a fixed SourceContext rather than injected, so
        /// every warning, information and error entry from this handler carries the same context
        /// value.
        /// </summary>
        private readonly Serilog.ILogger _seriLogger;
        private readonly IMediator _mediator;
        /// <summary>
        /// Creates a fresh unit of work for each order in the loop; nothing opened from it outlives
        /// one iteration.
        /// </summary>
        private readonly UnitOfWorkFactory _factory;
        /// <summary>
        /// Creates new document numbers and reads stored ones back by id; it is used only when the
        /// module is Order or Debit.
        /// </summary>
        private readonly DocumentNumberRepository _documentNumber;
        private readonly CountryRepository _country;
        private readonly CurrencyRepository _currency;
        private readonly CourierDocumentHelper _courierDocumentHelper;
        /// <summary>
        /// Supplies per-country numbering settings for sales orders and debit notes. It is also
        /// passed to MapCarrierFrom when the carrier name is resolved.
        /// </summary>
        private readonly IWmsCache _cache;
        private readonly MaterialRepository _material;
        /// <summary>
        /// Gives the general numbering settings per document type and fetches a single setting by
        /// id when the cache has no per-country entry.
        /// </summary>
        private readonly DocumentNumberSettingRepository _documentNumberSettingRepository;
        private readonly PrestaShopHelper _prestaShopHelper;
        private readonly PaymentWayHelper _paymentWayHelper;

        /// <summary>
        /// Only stores the injected services; no calls are made until Handle runs.
        /// </summary>
        public PrestaShopDownloadOrdersCommandHandler(
            IMediator mediator,
            UnitOfWorkFactory factory,
            DocumentNumberRepository documentNumber,
            CountryRepository country,
            CurrencyRepository currency,
            CourierDocumentHelper courierDocumentHelper,
            IWmsCache cache,
            MaterialRepository material,
            DocumentNumberSettingRepository documentNumberSettingRepository,
            PrestaShopHelper prestaShopHelper,
            PaymentWayHelper paymentWayHelper
        )
        {
            _seriLogger = Log.ForContext("SourceContext", "Prestashop");
            _mediator = mediator;
            _factory = factory;
            _documentNumber = documentNumber;
            _country = country;
            _currency = currency;
            _courierDocumentHelper = courierDocumentHelper;
            _cache = cache;
            _material = material;
            _documentNumberSettingRepository = documentNumberSettingRepository;
            _prestaShopHelper = prestaShopHelper;
            _paymentWayHelper = paymentWayHelper;
        }

        /// <summary>
        /// Runs one download pass. Any exception thrown outside the per-order try block leaves
        /// Handle before the config is saved. That covers the lookup commands, the order GET, JSON
        /// parsing, the existence query and the state-4 PUT, and in each case the next run retries
        /// from the old LastDownloadDate.
        /// </summary>
        public async Task<Unit> Handle(PrestaShopDownloadOrdersCommand request, CancellationToken cancellationToken)
        {
            // Carriers, order states and currencies are fetched once per run and looked up per
            // order by id below.
            var shippings = await _mediator.Send(new PrestaShopDownloadShippingsCommand(request.Config), cancellationToken);
            var statuses = await _mediator.Send(new PrestaShopDownloadStatusesCommand(request.Config), cancellationToken);
            var currencies = await _mediator.Send(new PrestaShopDownloadCurrenciesCommand(request.Config), cancellationToken);

            // This single client is reused for the order GET and for both PUT state updates
            // further down, so the default header and parameter below apply to all of them.
            var client = new RestClient(request.Config.ApiUri);
            // The shop API takes the token as the Basic auth user name with an empty password,
            // hence the trailing colon before encoding.
            client.AddDefaultHeader("Authorization", "Basic " + Base64.Encode(request.Config.Token + ":"));
            // Every call on this client, including the PUTs, asks for JSON; the parse below
            // depends on JSON content.
            client.AddDefaultParameter("output_format", "JSON");
            
            // display=full makes the shop return whole order objects, which the loop needs for
            // fields such as current_state, id_carrier, reference and the nested address data.
            var restRequest = new RestRequest("orders", Method.GET);
            restRequest.AddParameter("display", "full");
            // Newest first with a limit of 100: if more than 100 orders changed in the window, the
            // oldest ones are not returned in this run.
            restRequest.AddParameter("sort", "[id_DESC]");
            restRequest.AddParameter("limit", "100");
            // date=1 lets the API filter on full date-time values, not just dates.
            restRequest.AddParameter("date", "1");
            // The window runs from the last download to one day ahead, so a shop clock slightly
            // ahead of local time still falls inside it. Both ends use the invariant culture so
            // the format never follows the machine's locale.
            restRequest.AddParameter("filter[date_upd]", $"[{request.Config.LastDownloadDate.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)},{DateTime.Now.AddDays(1).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)}]");

            // Awaited with the run's cancellation token; a cancelled request ends the run before
            // any order is handled.
            var response = await client.ExecuteAsync(restRequest, cancellationToken);
            // Only an exact 200 counts as success; any other status, including other 2xx codes, is
            // reported with status, URI and body.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                // On a non-200 reply the run stops before LastDownloadDate is moved, so the same
                // window is tried again next time.
                request.ProcessReporter.ReportError($"{response.StatusCode}\n{response.ResponseUri}\n{response.Content}");
                return Unit.Value;
            }

            // Content that is not JSON makes JObject.Parse throw here, outside any try block.
            var data = JObject.Parse(response.Content);
            // Each array element is written back to text and reparsed, so every entry becomes a
            // standalone JObject. Despite the variable name, the list holds full orders, not ids.
            var ordersId = data["orders"]
                .Children<JToken>()
                .Select(x => x.ToString())
                .Select(x => JObject.Parse(x))
                .ToList();

            // Only orders whose current state is marked paid in the shop are kept; unknown state
            // ids drop the order.
            var statusesPaid = statuses.Where(x => x.Paid).Select(x => x.Id).ToList();
            // Example: if the paid states have ids 2 and 12, an order whose current_state is 3 is
            // removed here and never reaches the loop.
            ordersId = ordersId.Where(x => statusesPaid.Contains(x.Value<int>("current_state"))).ToList();

            foreach (var order in ordersId)
            {
                // The unit of work is disposed at the end of each iteration, including on continue
                // and on exceptions.
                using var uow = _factory.Create();
                // The existence check matches on the order id, passed both as the string key and
                // as the integer PrestaShop id. This query runs outside the try block below, so a
                // failure here ends the whole run.
                var ecommerceCourierList = await _mediator.Send(new EcommerceCourierListQuery
                {
                    OrderNumberStaticizer = order["id"].Value<string>(),
                    PrestaShopOrderId = order["id"].Value<int>()
                }, cancellationToken);

                // An existing document for this order id means it was taken before. The shop order
                // is pushed to state 4 and the order is skipped.
                if (ecommerceCourierList.TotalCount > 0)
                {
                    _seriLogger.Warning("Pobieranie zamowien PrestaShop - Order Id - {Prestashop_order_number} - istnieje juz w WMSie ", order["id"].Value<int>());
                    // Runs outside the try block as well. The order id is placed in the path and
                    // the new state in the query string of a body-less PUT.
                    await client.ExecuteAsync(new RestRequest($"orders/{order["id"].Value<int>()}/?id_order_state=4", Method.PUT), cancellationToken);
                }

                // Repeats the check above so that a known order skips document creation entirely;
                // the using declaration still disposes the unit of work.
                if (ecommerceCourierList.TotalCount != 0) continue;
                _seriLogger.Information("------------------------------ NOWE ZAMOWIENIE PRESTASHOP ------------------------------");
                _seriLogger.Information("Pobieranie zamowien PrestaShop - Order Id - {Prestashop_order_number}", order["id"].Value<int>());
                // Everything from building the DTO to the final state-3 update sits inside this
                // try, so a failure at any step leaves that order's shop state unchanged.
                try
                {
                    ShippingDocumentDto shippingDocumentDto;
                    // Shipment builds its DTO directly without a document number. Every other Use
                    // value goes to the default branch.
                    switch (request.Config.Use)
                    {
                        case ModuleToUse.Shipment:
                            // A carrier or currency id not found in the lists gives null here, and
                            // the dereferences below throw. That error lands in the catch for this
                            // order only.
                            var shippingDownload = shippings.FirstOrDefault(x => x.Id == order["id_carrier"].Value<int>());
                            var currency = currencies.FirstOrDefault(x => x.Item1 == order["id_currency"].Value<int>());

                            // Shipment documents carry no Number, are created with Check false and
                            // take both the document and local currency from the order's currency.
                            shippingDocumentDto = new ShippingDocumentDto()
                            {
                                DocumentType = DocumentTypes.Shipment,
                                DocumentState = DocumentStates.New,

                                NumberInShipping = order["id"].Value<string>(),

                                Check = false,
                                IssueDate = DateTime.Now,
                                SaleDate = DateTime.Now,
                                Comments = request.Config.Symbol + " " + order["id"] + Environment.NewLine + new string('-', (request.Config.Symbol + " " + order["id"]).Length),

                                RecipientId = 0,

                                InvoiceId = 0,

                                EcommerceCourier = new EcommerceCourierDto()
                                {
                                    OrderNumberStaticizer = StringExtensions.EncodePrestaShopOrder(order["id"].Value<string>(), order["reference"].Value<string>()),
                                    PrestaShopOrderId = order["id"].Value<int>()
                                },
                                Currency = new CurrencyDto()
                                {
                                    Id = currency.Item2.ToInt(),
                                    Abbreviation = currency.Item2
                                },
                                LocalCurrency = new CurrencyDto()
                                {
                                    Id = currency.Item2.ToInt(),
                                    Abbreviation = currency.Item2
                                },

                                CarrierDocumentId = shippingDownload.MapCarrierToCarrierDocumentNumber(StringExtensions.EncodePrestaShopOrder(order["id"].Value<string>(), order["reference"].Value<string>()), request.Config.Symbol),
                                ShippingCost = order.Value<decimal>("total_shipping"),

                                CustomerPriceCalculateType = CustomerPriceCalculateTypes.Manually,
                                TotalPayed = 0,


                                AdditionalDocuments = null
                            };

                            break;
                        // Besides Order and Debit, any other Use value also lands here.
                        default:
                            // Number and settings are captured from inside the unit-of-work
                            // lambda. If no number can be created, the lambda returns early and
                            // number stays empty.
                            var number = "";
                            DocumentNumber? numberBaseVal = null;
                            DocumentNumberSetting? numberSetting = null;
                            
                            // The return statements inside this lambda leave only the lambda, not
                            // the foreach. That is why the null check after this call is needed to
                            // skip the order.
                            await uow.Do(async (pw) =>
                            {
                                // Only Order and Debit are handled here. For any other value the
                                // lambda does nothing, number stays empty, and the check below
                                // does not skip the order, so the document is created without a
                                // number.
                                switch (request.Config.Use)
                                {
                                    case ModuleToUse.Order:
                                        // The general sales-order setting is read in both paths.
                                        // The per-country path still takes FiscalYearFrom and
                                        // FiscalPeriod from it, so it must not be null.
                                        var repoOrderNumberSetting = await _documentNumberSettingRepository.GetOrdersNumbersSettings(DocumentTypes.SalesOrder, pw);
                                        // A per-country setting from the cache takes precedence
                                        // over the general sales-order numbering plan.
                                        var repoOrderNumberConfig = await _cache.GetDocumentNumberSettingAsync(order["country_id"].Value<int>(), DocumentTypes.SalesOrder, pw);

                                        // With no per-country entry, the number comes from the
                                        // general numbering plan. Otherwise it is built from the
                                        // country's number length and SalesOrder setting combined
                                        // with the general fiscal year and period.
                                        numberBaseVal = repoOrderNumberConfig == null ?
                                            await _documentNumber.CreateNumber(repoOrderNumberSetting.NumberingPlan, DateTime.Now, pw) :
                                            await _documentNumber.CreateNumber(
                                                new DocumentNumberForCompany(DateTime.Now, repoOrderNumberConfig.NumberLength, repoOrderNumberSetting.FiscalYearFrom, repoOrderNumberSetting.FiscalPeriod, repoOrderNumberConfig.SalesOrder)
                                                , pw);
                                        if (numberBaseVal == null)
                                        {
                                            request.ProcessReporter.ReportError($"Brak numeru dla zamówienia {DocumentTypes.SalesOrder}");
                                            return;
                                        }
                                        // The setting used to format the number follows the same
                                        // choice as the number itself: the plan's setting fetched
                                        // by id, or the country's SalesOrder setting.
                                        numberSetting = repoOrderNumberConfig == null ?
                                           await _documentNumberSettingRepository.Fetch(x => x.Id == repoOrderNumberSetting.NumberingPlan.DocumentNumberSettingId, pw) :
                                           repoOrderNumberConfig.SalesOrder;

                                        // Without a format setting, the stored number's own text
                                        // is used; otherwise the setting's format renders the
                                        // number.
                                        number = numberSetting == null ? (await _documentNumber.GetByIdAsync(numberBaseVal.Id, pw)).Get() : numberSetting.Format.Format(numberBaseVal);
                                        break;
                                    case ModuleToUse.Debit:
                                        // Mirrors the Order branch, except that the general
                                        // setting comes from the shipping numbering settings for
                                        // debit notes and the per-country fields used are
                                        // DebitNote.
                                        var repoDebitNumberSetting = await _documentNumberSettingRepository.GetShippingsNumbersSettings(DocumentTypes.DebitNote, pw);
                                        var repoDebitNumberConfig = await _cache.GetDocumentNumberSettingAsync(order["country_id"].Value<int>(), DocumentTypes.DebitNote, pw);

                                        numberBaseVal = repoDebitNumberConfig == null ?
                                            await _documentNumber.CreateNumber(repoDebitNumberSetting.NumberingPlan, DateTime.Now, pw) :
                                            await _documentNumber.CreateNumber(
                                                new DocumentNumberForCompany(DateTime.Now, repoDebitNumberConfig.NumberLength, repoDebitNumberSetting.FiscalYearFrom, repoDebitNumberSetting.FiscalPeriod, repoDebitNumberConfig.DebitNote)
                                                , pw);
                                        if (numberBaseVal == null)
                                        {
                                            request.ProcessReporter.ReportError($"Brak numeru dla zamówienia {DocumentTypes.DebitNote}");
                                            return;
                                        }
                                        numberSetting = repoDebitNumberConfig == null ?
                                           await _documentNumberSettingRepository.Fetch(x => x.Id == repoDebitNumberSetting.NumberingPlan.DocumentNumberSettingId, pw) :
                                           repoDebitNumberConfig.DebitNote;

                                        number = numberSetting == null ? (await _documentNumber.GetByIdAsync(numberBaseVal.Id, pw)).Get() : numberSetting.Format.Format(numberBaseVal);
                                        break;
                                }
                               
                            });
                            
                            // Skips only when Order or Debit failed to get a number; the unit of
                            // work is disposed by the using declaration on continue.
                            if (numberBaseVal == null && (request.Config.Use == ModuleToUse.Order || request.Config.Use == ModuleToUse.Debit))
                                continue;

                            // Same currency lookup as the shipment branch; the local currency here
                            // is fixed to id 1 instead of the order currency.
                            currency = currencies.FirstOrDefault(x => x.Item1 == order["id_currency"].Value<int>());

                            // The document type is mapped from the module value, so Order and
                            // Debit each produce their own type.
                            shippingDocumentDto = new ShippingDocumentDto
                            {
                                Number = number,
                                NumberShippingDocument = number,
                                DocumentType = request.Config.Use.MapEnum<ModuleToUse, DocumentTypes>(),
                                DocumentState = DocumentStates.New,

                                NumberInShipping = order["id"].Value<string>(),
                                NumberSupplementary = "",
                                NumberSustainability = "", PurchaseOrderNumber = order["reference"].Value<string>(),
                                PaymentWay = PaymentWay.BankTransferPrzelew24,

                                Check = true,
                                IssueDate = DateTime.Now,
                                SaleDate = DateTime.Now,
                                DeliveryDate = DateTime.Now,
                                PaymentDueDate = DateTime.Now,
                                PriceTypeId = 0,
                                Exchange = 1,
                                Comments = request.Config.Symbol + " " + order["id"] + Environment.NewLine + new string('-', (request.Config.Symbol + " " + order["id"]).Length),

                                ShippingLocation = Map(await uow.Query<Country>().FirstOrDefaultAsync(x => x.Symbol == order["address_billing"]["iso_code"].Value<string>())),

                                RecipientId = 0,

                                Heading = "",
                                Summary = "",
                                Decription = "",

                                InvoiceId = 0,
                                LocalCurrency = new CurrencyDto()
                                {
                                    Id = 1,
                                    Abbreviation = "PLN"
                                },
                                Currency = new CurrencyDto()
                                {
                                    Id = currency.Item2.ToInt(),
                                    Abbreviation = currency.Item2
                                },
                                EcommerceCourier = new EcommerceCourierDto()
                                {
                                    OrderNumberStaticizer = StringExtensions.EncodePrestaShopOrder(order["id"].Value<string>(), order["reference"].Value<string>()),
                                    PrestaShopOrderId = order["id"].Value<int>(),
                                    CarrierNameFrom = shippings.FirstOrDefault(x => x.Id == order["id_carrier"].Value<int>()).MapCarrierFrom(_cache),
                                    CarrierNameTo = order.Value<string>("curbside_delivery") ?? shippings.FirstOrDefault(x => x.Id == order["id_carrier"].Value<int>()).Name,
                                },

                                CarrierDocumentId = shippings.FirstOrDefault(x => x.Id == order["id_carrier"].Value<int>()).MapCarrierToCarrierDocumentNumber(StringExtensions.EncodePrestaShopOrder(order["id"].Value<string>(), order["reference"].Value<string>()), request.Config.Symbol),
                                ShippingCost = order.Value<decimal>("total_shipping"),

                                CustomerPriceCalculateType = CustomerPriceCalculateTypes.Manually,
                                TotalPayed = 0,

                                AdditionalDocuments = null
                            };
                            break;
                    }

                    #region Recipient
                    // The last argument is a context path, presumably used when reporting a failed
                    // address fetch for this order and country.
                    var shippingAddress = await _mediator.Send(new EcommerceDownloadAddressQuery(order["address_delivery"]["id"].Value<int>(), request.Config.ApiUri, request.Config.Token, request.Config.UriPath, $"/Orders/{order["id"]}#/Adres_wysyłki-{request.Config.Country.Name}"), cancellationToken);

                    // Zmiana adresu z powodu podwórkowych wysyłek
                    if (!string.IsNullOrEmpty(order.Value<string>("curbside_delivery")))
                    {
                        // For curbside orders, company and person name come from the order's
                        // embedded delivery address and override the fetched values.
                        shippingAddress.Company = order["address_delivery"].Value<string>("company");
                        shippingAddress.Name = order["address_delivery"].Value<string>("firstname") + " " + order["address_delivery"].Value<string>("lastname");
                    }

                    // The address must be set before GetOrCreateRecipient, which matches on
                    // ShippingAddress.Name and Symbol.
                    shippingDocumentDto.ShippingAddress = shippingAddress;
                    var recipient = await GetOrCreateRecipient(uow, shippingDocumentDto, request.Config, shippingAddress, order);
                    // Set again after the address block below; in shipment mode this is the Id of
                    // an unsaved DTO whenever no stored recipient matched.
                    shippingDocumentDto.RecipientId = recipient.Id;

                    // Shipments never touch stored recipients; for the other modules the
                    // recipient's default receiver is filled from the shop customer.
                    if (request.Config.Use != ModuleToUse.Shipment)
                    {
                        // The customer is fetched a second time here, after GetOrCreateRecipient
                        // already fetched it for the e-mail match.
                        recipient.DefaultReceiver = await _mediator.Send(new EcommerceDownloadUserQuery(order["id_customer"].Value<int>(), request.Config.ApiUri, request.Config.Token, request.Config.UriPath, $"Orders/{order["id"]}#/Odbiorcy_standardowi-{request.Config.Country.Name}"), cancellationToken);
                    }

                    if (request.Config.Use != ModuleToUse.Shipment)
                    {
                        // The stored entity is reloaded by the recipient's Code with its
                        // addresses. If no recipient has that code, the next line throws and the
                        // order is reported as failed.
                        var recipientFirts = await uow.Query<Recipient>()
                            .FetchMany(x => x.Addresses)
                            .FirstOrDefaultAsync(x => x.Code == recipient.Code);

                        // Addresses are matched by Symbol; a match gets its contact data and
                        // country refreshed, otherwise the address is added to the recipient.
                        var recipientAddressFirts = recipientFirts.Addresses.FirstOrDefault(x => x.Symbol == shippingAddress.Symbol);
                        if (recipientAddressFirts != null)
                        {
                            recipientAddressFirts.Email = shippingAddress.Email;
                            recipientAddressFirts.Phone = shippingAddress.Phone;
                            // The country is matched on the address CountryCode, not on the
                            // billing ISO code used for ShippingLocation; an unknown code stores a
                            // null country.
                            recipientAddressFirts.Country = await uow.Query<Country>().FirstOrDefaultAsync(x => x.Symbol == shippingAddress.CountryCode);
                        }
                        else
                        {
                            // A new address is mapped to an entity inside the same unit of work
                            // before the recipient is updated.
                            recipientFirts.Addresses.Add(shippingAddress.MapToEntity(uow));
                        }

                        await uow.Update(recipientFirts);
                    }

                    shippingDocumentDto.RecipientId = recipient.Id;
                    
                    #endregion

                    // Values are copied as they are, so fields missing from the address, such as
                    // Company, end up as null entries.
                    shippingDocumentDto.CustomProperties = new Dictionary<string, string>()
                    {
                        { "NumberOrder", order["id"].Value<string>()},
                        { "UserAccontId", order["id_customer"].Value<string>() },
                        { "ShopAccountUrl", request.Config.AccountUri },
                        { "PostCode", shippingAddress.Symbol},
                        { "LocationDestination", shippingAddress.City },
                        { "NameDestination", recipient.Name },
                        { "Company", shippingAddress.Company },
                        { "Street", shippingAddress.Street },
                        { "HouseNumber", shippingAddress.HouseNumber },
                        { "LocalNumber", shippingAddress.LocalNumber }
                    };

                    // The create command is expected to fill the DTO's Id, which the state change
                    // below relies on.
                    await _mediator.Send(new ShippingDocumentCreateCommand
                    {
                        ShippingDocumentDto = shippingDocumentDto
                    }, cancellationToken);

                    // Each module moves its new document to its own sent state; this needs the Id
                    // filled by the create command.
                    switch (request.Config.Use)
                    {
                        case ModuleToUse.Order:
                            await _mediator.Send(new ChangeDocumentStateCommand()
                            {
                                DocumentId = shippingDocumentDto.Id,
                                DocumentType = shippingDocumentDto.DocumentType,
                                DocumentState = DocumentStates.OrderSent
                            }, cancellationToken);
                            break;
                        case ModuleToUse.Debit:
                            await _mediator.Send(new ChangeDocumentStateCommand()
                            {
                                DocumentId = shippingDocumentDto.Id,
                                DocumentType = shippingDocumentDto.DocumentType,
                                DocumentState = DocumentStates.DebitSent
                            }, cancellationToken);
                            break;
                        case ModuleToUse.Shipment:
                            await _mediator.Send(new ChangeDocumentStateCommand()
                            {
                                DocumentId = shippingDocumentDto.Id,
                                DocumentType = shippingDocumentDto.DocumentType,
                                DocumentState = DocumentStates.ShipmentSent
                            }, cancellationToken);
                            break;
                    }
                    
                    // State 3 is set only after the document and its state change succeed. This
                    // call is synchronous and ignores the cancellation token.
                    client.Execute(new RestRequest($"orders/{order["id"].Value<string>()}/?id_order_state=3", Method.PUT));
                    // Reported only after the shop update call returns.
                    request.ProcessReporter.ReportInformation($"Pobrano zamowienie {order["id"].Value<string>()}");
                }
                catch (Exception ex)
                {
                    // Both the structured log and the process report get the full exception. The
                    // loop then moves to the next order.
                    _seriLogger.Error(ex, "Blad pobierania zamowienia PrestaShop {Prestashop_order_number}", order["id"].Value<int>());
                    request.ProcessReporter.ReportError($"Blad pobierania zamowienia {order["id"].Value<string>()} : {ex}");
                }
            }

            // The timestamp moves forward even when single orders failed; those orders are picked
            // up again only if they change in the shop later.
            request.Config.LastDownloadDate = DateTime.Now;
            // Persists the moved timestamp; if this send fails, the in-memory config is already
            // changed but the stored one is not.
            await _mediator.Send(new PrestaShopWriteConfigCommand(request.Config), cancellationToken);
            return Unit.Value;
        }

        /// <summary>
        /// Finds a recipient by customer e-mail, then by address name and postal code, and
        /// otherwise creates one. In shipment mode the new recipient is only built and not saved,
        /// so its Id stays at the default.
        /// </summary>
        private async Task<RecipientDto> GetOrCreateRecipient(UnitOfWorkItem uow, ShippingDocumentDto shippingDocument, PrestaShopConfigDto config, ShippingAddressDto shippingAddress, JObject order)
        {
            // Only the Email of the downloaded customer is used here. This send is made without
            // the cancellation token.
            var customerEmail =
                await _mediator.Send(
                    new EcommerceDownloadUserQuery(order["id_customer"].Value<int>(), config.ApiUri, config.Token, config.UriPath, $"Orders/{order["id"]}#/Klient-{config.Country.Name}"));

            // A missing or empty e-mail skips the e-mail match and goes straight to the name
            // match.
            if (!string.IsNullOrEmpty(customerEmail.Email))
            {
                // Takes the first recipient that has any address with this e-mail; the address
                // name and postal code are not checked on this path.
                var recipientByEmail = await uow.Query<Recipient>()
                    .FetchMany(x => x.Addresses)
                    .FirstOrDefaultAsync(x => x.Addresses.Any(y => y.Email == customerEmail.Email));

                if (recipientByEmail != null)
                    return MapRecipient(recipientByEmail);
            }

            // Matches any recipient with an address whose Name equals the shipping name exactly.
            // Only the first such recipient is considered, even if its postal code then fails to
            // match.
            var recipientByAddress = await uow.Query<Recipient>()
                .FetchMany(x => x.Addresses)
                .FirstOrDefaultAsync(x => x.Addresses.Any(y => y.Name == shippingDocument.ShippingAddress.Name));

            if (recipientByAddress != null)
            {
                // The same predicate as the query, applied to the loaded addresses, so a matching
                // address exists here.
                var address = recipientByAddress.Addresses.First(x => x.Name == shippingDocument.ShippingAddress.Name);
                // Dashes are stripped before comparing postal codes, e.g. "00-950" equals "00950".
                // The stripped value is written back to the loaded entity.
                address.Symbol = address.Symbol.Replace("-", "");
                // In shipment mode a name match is enough; the postal code is ignored.
                if (address.Symbol == shippingDocument.ShippingAddress.Symbol.Replace("-", "") || config.Use == ModuleToUse.Shipment)
                    return MapRecipient(recipientByAddress);
            }

            // Example: a name "Ab Cd Ef" becomes "AbCdEf", and at most its first ten characters
            // end up in the new code.
            var removeWhiteSpaces = new string(shippingDocument.ShippingAddress.Name.Where(c => !Char.IsWhiteSpace(c)).ToArray());
            if (config.Use == ModuleToUse.Shipment)
            {
                // The code is "WMS" plus the last five digits of the current tick count, with no
                // name suffix. Example: ticks ending in 12345 give "WMS12345". This DTO is never
                // saved and has no addresses.
                return new RecipientDto()
                {
                    Code = $"WMS{DateTime.Now.Ticks.ToString().Substring(DateTime.Now.Ticks.ToString().Length - 5, 5)}",
                    Email = shippingDocument.ShippingAddress.Email,
                    Name = shippingDocument.ShippingAddress.Name,
                    FullName = shippingDocument.ShippingAddress.Name,
                    Country = Map(await uow.Query<Country>().FirstOrDefaultAsync(x => x.Symbol == order["address_billing"]["iso_code"].Value<string>())),
                    Phone = shippingAddress.Phone,
                };
            }

            // Non-shipment recipients are created through a command that saves the shipping
            // address with them; the returned DTO supplies the Id used on the document. Example
            // code: "WMS12345-AbCdEf".
            return await _mediator.Send(new RecipientCreateCommand
            {
                RecipientDto = new RecipientDto()
                {
                    Code = $"WMS{DateTime.Now.Ticks.ToString().Substring(DateTime.Now.Ticks.ToString().Length - 5, 5)}-{removeWhiteSpaces.Substring(0, Math.Min(10, removeWhiteSpaces.Length))}",
                    Email = shippingDocument.ShippingAddress.Email,
                    Name = shippingDocument.ShippingAddress.Name,
                    FullName = shippingDocument.ShippingAddress.Name,
                    Country = Map(await uow.Query<Country>().FirstOrDefaultAsync(x => x.Symbol == order["address_billing"]["iso_code"].Value<string>())),
                    Phone = shippingAddress.Phone,
                    AddressesDto = new List<ShippingAddressDto>() { shippingAddress }
                }
            });
        }

        /// <summary>
        /// Copies only Id, Code and Name, which is all that Handle reads from a matched recipient
        /// apart from the DefaultReceiver it sets itself.
        /// </summary>
        private static RecipientDto MapRecipient(Recipient recipient)
        {
            return new RecipientDto()
            {
                Id = recipient.Id,
                Code = recipient.Code,
                Name = recipient.Name
            };
        }

        /// <summary>
        /// Country must not be null and must have a currency; the region is optional.
        /// </summary>
        private static CountryDto Map(Country country)
        {
            // The region fields stay null for a country without a region, while a country without
            // a currency throws.
            return new CountryDto()
            {
                Id = country.Id,
                Name = country.Name,
                CurrencyId = country.Currency.Id,
                CurrencySymbol = country.Currency.Abbreviation,
                RegionId = country.Region?.Id,
                RegionName = country.Region?.Name
            };
        }
    }
}
