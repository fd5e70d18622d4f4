/*
 * Downloads recent orders from the Shoplo store and turns each one not yet imported into a
 * shipping document, with a recipient, a shipping address, a delivery-cost service line and one
 * position per ordered item. Handle fetches the orders once and passes them one at a time to
 * CreateOrder. CreateOrder does all the work for one order inside its own transactional unit of
 * work, so each order is committed or left uncommitted on its own. The configuration carried by
 * the request decides which orders qualify, how materials are matched, whether a courier document
 * is added, and whether a failed order is still stored with an error message.
 */
using MediatR;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Courier;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Courier;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Recipients;
using ZalmeMex.DataModel.ServiceItems;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Documents;
using ZalmeMex.Logic.Helpers.Ecommerce;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.Logic.Repositories.Invoices;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Recipients;
using ZalmeMex.Logic.Repositories.ServiceItems;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Ecommerce.Shoplo
{
    public class ShoploDownloadOrdersCommandHandler : IRequestHandler<ShoploDownloadOrdersCommand, Unit>
    {
        /// <summary>
        /// Each order gets its own unit of work from this factory, opened in a transaction in
        /// CreateOrder.
        /// </summary>
        private readonly UnitOfWorkFactory _factory;
        private readonly CurrencyRepository _currencyRepository;
        private readonly UserRepository _userRepository;
        private readonly RecipientRepository _recipientRepository;
        private readonly DocumentNumberRepository _documentNumberRepository;
        private readonly ServiceItemRepository _serviceItemRepository;
        private readonly MaterialRepository _materialRepository;
        private readonly TaxRateRepository _taxRateRepository;
        private readonly SequenceHelper _sequenceHelper;
        private readonly DocumentNumberSettingRepository _documentNumberSettingRepository;
        private readonly PaymentWayHelper _paymentWayHelper;

        public ShoploDownloadOrdersCommandHandler(UnitOfWorkFactory factory, CurrencyRepository currencyRepository, UserRepository userRepository, RecipientRepository recipientRepository, DocumentNumberRepository documentNumberRepository, ServiceItemRepository serviceItemRepository, MaterialRepository materialRepository, TaxRateRepository taxRateRepository, SequenceHelper sequenceHelper, DocumentNumberSettingRepository documentNumberSettingRepository, PaymentWayHelper paymentWayHelper)
        {
            _factory = factory;
            _currencyRepository = currencyRepository;
            _userRepository = userRepository;
            _recipientRepository = recipientRepository;
            _documentNumberRepository = documentNumberRepository;
            _serviceItemRepository = serviceItemRepository;
            _materialRepository = materialRepository;
            _taxRateRepository = taxRateRepository;
            _sequenceHelper = sequenceHelper;
            _documentNumberSettingRepository = documentNumberSettingRepository;
            _paymentWayHelper = paymentWayHelper;
        }

        /// <summary>
        /// Reports the start, fetches every order created within the configured number of days, and
        /// imports them one by one. An exception from any order ends the loop, so later orders in
        /// the same batch are not imported.
        /// </summary>
        public async Task<Unit> Handle(ShoploDownloadOrdersCommand request, CancellationToken cancellationToken)
        {
            if (request.ProcessReporter != null)
                await request.ProcessReporter?.ReportProgress(string.Format(Messages.StartingOrderDownloadFrom0NumberOfDays1, "Shoplo", request.Config.OrderDownloadDays));

            ShoploClient client = new ShoploClient(request.Config);

            // The cutoff is the local current time minus OrderDownloadDays. The result is dynamic
            // and is enumerated as JObject items, so each element of the response must be a JSON
            // object.
            dynamic orders = await client.OrdersAll(DateTime.Now.AddDays(-request.Config.OrderDownloadDays));

            foreach (JObject order in orders)
            {
                // Orders are awaited one at a time, so each order's unit of work is disposed
                // before the next order starts.
                await CreateOrder(order, request, cancellationToken);
            }

            if (request.ProcessReporter != null)
                await request.ProcessReporter?.ReportProgress(string.Format(Messages.OrderDownloadFrom0Completed, "Shoplo"));

            return Unit.Value;
        }

        /// <summary>
        /// Imports a single order. It skips the order if it was imported before or if it does not
        /// pass the payment filters. Otherwise it builds every entity and calls Complete only on
        /// the success path, or on the error path when OrderCreateEmptyWhenError is set.
        /// </summary>
        private async Task CreateOrder(JObject order, ShoploDownloadOrdersCommand request, CancellationToken cancellationToken)
        {
            bool useExternalReference = request.Config.UseMaterialExternalReference;

            // The Shoplo order id becomes the ExternalOrderId used for duplicate detection. A
            // non-numeric id throws here, before any unit of work is opened.
            long externalId = long.Parse(order["id"].ToString());

            using (var uow = _factory.Create(inTransaction: true))
            {
                bool positionBroken = false;
                string errorMessage = default(string);
                // Any existing shipping document with the same external id means the order was
                // already imported, so the method leaves without changes. This is what makes
                // repeated downloads over overlapping day ranges harmless.
                if (uow.Session.Query<ShippingDocument>().Any(x => x.ExternalOrderId == externalId))
                    return;

                bool cod = false;
                decimal codValue = 0M;
                // codDownload needs both the COD download option and a payment name equal to the
                // configured COD name. It selects the order and also forces PaymentWay.Cod further
                // down.
                bool codDownload = request.Config.OrderDownloadCod && order["payment_name"].ToString() == request.Config.OrderCodName;
                // An order qualifies in three cases: it is paid and paid orders are enabled, it
                // qualifies for COD download, or all orders are enabled. Orders that fail all
                // three are silently ignored.
                if ((request.Config.OrderDownloadPaid && order["payment_status"].ToString() == "paid") ||
                    codDownload ||
                    request.Config.OrderDownloadAll)
                {
                    // The currency is always looked up as PLN, whatever the order says.
                    Currency currency = await _currencyRepository.FindBySymbolAsync("PLN");

                    // Shoplo amounts are whole hundredths, so a delivery_price of 1500 becomes
                    // 15.00.
                    decimal deliveryCost = decimal.Parse(order["delivery_price"].ToString()) / 100M;

                    // The COD flag depends only on the payment name, not on OrderDownloadCod. The
                    // value to collect is the discounted order price plus delivery:
                    // price_after_discount 12345 and delivery 15.00 give 123.45 + 15.00 = 138.45.
                    if (order["payment_name"].ToString() == request.Config.OrderCodName)
                    {
                        cod = true;
                        codValue = decimal.Parse(order["price_after_discount"].ToString()) / 100M;
                        codValue += deliveryCost;
                    }

                    string countryCode;
                    // The billing address is used when its name is not empty, otherwise the
                    // shipping address. This choice drives the country, the recipient lookup key
                    // and the new recipient's data, while the ShippingAddress below always reads
                    // shipping_address.
                    JToken address = (order["billing_address"]["name"].ToString() != "" ? order["billing_address"] : order["shipping_address"]);
                    countryCode = address["country_code"].ToString().ToUpper();
                    // The country is matched on its ISO alpha code in upper case. If nothing
                    // matches, it is null and is stored as null on both the address and the
                    // recipient.
                    var country = uow.Session.Query<Country>().FirstOrDefault(x => x.IsoAlfaReference == countryCode);
                    var user = await _userRepository.GetAsync(request.UserId, cancellationToken);
                    // A new ShippingAddress is created for every imported order, even when the
                    // recipient already exists. Street joins street and number with a space, so a
                    // missing part leaves a stray space. The order JSON must contain customer,
                    // fulfillments and the shipping_address keys read here.
                    ShippingAddress shippingAddress = new ShippingAddress()
                    {
                        City = order["shipping_address"]["city"].ToString(),
                        Country = country,
                        Email = order["customer"].Value<string>("email"),
                        Name = order["shipping_address"]["name"].ToString(),
                        PhoneNumber = order["shipping_address"]["phone"].ToString(),
                        PostalCode = order["shipping_address"]["zip_code"].ToString(),
                        Street = order["shipping_address"]["street"]?.ToString() + " " + order["shipping_address"]["number"]?.ToString(),
                        ContactPerson = order["shipping_address"]["name"].ToString(),
                        Reference = order["fulfillments"]["inpost_machine"].ToString(),
                    };
                    await uow.Session.SaveAsync(shippingAddress, cancellationToken);

                    // Recipients are keyed by the source name plus the chosen address name. Two
                    // customers with the same name therefore share one recipient, and an existing
                    // recipient keeps its stored address and tax id unchanged.
                    var recipient = _recipientRepository.FindByReference(DocumentSource.Shoplo + " " + address["name"]?.ToString());

                    if (recipient == null)
                    {
                        // Built from the same billing-or-shipping address chosen above. The new
                        // recipient's only shipping address is the one created for this order.
                        var recipientAddress = new Address()
                        {
                            City = address["city"].ToString(),
                            Country = address["country"].ToString(),
                            PostalCode = address["zip_code"].ToString(),
                            Street =
                                address["street"]?.ToString() + " " + address["number"]?.ToString()
                        };
                        await uow.Session.SaveAsync(recipientAddress, cancellationToken);
                        // The tax id is always read from billing_address, even when the
                        // recipient's name and address came from shipping_address.
                        CompanyDetail companyDetail = new CompanyDetail
                        {
                            Nip = order["billing_address"]["tax_id"].ToString(),
                        };
                        await uow.Session.SaveAsync(companyDetail, cancellationToken);
                        recipient = new Recipient()
                        {
                            CompanyDetail = companyDetail,
                            Address = recipientAddress,
                            Currency = currency,
                            Country = country,
                            NameLine1 = address["name"].ToString(),
                            Mail = order["customer"]["email"].ToString(),
                            Reference = DocumentSource.Shoplo + " " + address["name"]?.ToString(),
                            ShippingAddresses = new List<ShippingAddress>() { shippingAddress },

                        };
                        await uow.Session.SaveAsync(recipient, cancellationToken);
                        recipientAddress = null;
                        companyDetail = null;
                    }
                    
                    // The configured number type is used first. If it is not found, the generic
                    // shipping-document number type is used instead. If neither exists,
                    // receiptNumber is null and NextValue below throws.
                    DocumentNumber receiptNumber = await _documentNumberRepository.GetAsync(request.Config.DocumentNumberTypeId, cancellationToken);
                    if (receiptNumber == null)
                        receiptNumber = await _documentNumberRepository.FindOfTypeAsync(DocumentType.ShippingDocument);
                    // When the number has no settings, all three parent-document flags on the new
                    // document default to false.
                    var numberSetting = await _documentNumberSettingRepository.FindForNumberAsync(receiptNumber);
                    // The exchange rate is fixed at 1 because the currency is always PLN. Create,
                    // planned and issue dates are all the local current time.
                    ShippingDocument shippingDocument = new ShippingDocument()
                    {
                        ExternalOrderId = externalId,
                        ExternalOrder = order["order_number"].ToString(),

                        AllowExpiredMaterials = true,
                        AuditDocument = null,
                        AvailableOnMobileDevices = false,
                        AvailableOnMobileDevicesDate = null,
                        CarNumber = null,
                        ClosureDate = null,
                        Cod = cod,
                        CodValue = codValue,
                        ConnectedServices = null,
                        CorrectionDocument = null,

                        Number = receiptNumber.NextValue(),
                        Creator = user,
                        Recipient = recipient,

                        ShippingAddress = shippingAddress,
                        CreateDate = DateTime.Now,
                        Currency = currency,
                        CurrencyExchangeRate = 1M,
                        CurrencyExchangeRateDate = DateTime.Now,
                        Source = DocumentSource.Shoplo,
                        SourceDetails = request.Config.Name,

                        DocumentStatus = DocumentStatus.Created,
                        DocumentType = ShippingDocumentType.ProductsToSend,
                        PlannedDate = DateTime.Now,
                        IssueDate = DateTime.Now,

                        DocumentNumber = receiptNumber,
                        AllowEditingIfFromExternalSystem = numberSetting?.AllowEditingIfFromExternalSystem ?? false,
                        CloseParentDocumentAfterClosing = numberSetting?.CloseParentDocumentAfterClosing ?? false,
                        SetParentInProgressAfterCreating = numberSetting?.SetParentInProgressAfterCreating ?? false
                    };

                    // COD download always means PaymentWay.Cod. Every other order maps its payment
                    // name through the helper, using the source and the configuration name.
                    shippingDocument.PaymentWay = codDownload ? PaymentWay.Cod : await _paymentWayHelper.GetPaymentWay(DocumentSource.Shoplo, order["payment_name"].ToString(), request.Config.Name);

                    shippingDocument.Email = order["customer"]["email"].ToString();

                    // The document is saved before the sequence is advanced, and NextValue was
                    // taken above. The two steps stay paired so the stored number and the sequence
                    // move together.
                    await uow.Session.SaveAsync(shippingDocument, cancellationToken);
                    await _sequenceHelper.UpdateSequenceAsync(receiptNumber);

                    bool broken = false;
                    errorMessage = string.Empty;
                    // The delivery service comes from configuration. Without it, the order is
                    // marked broken and no item positions are created.
                    ServiceItem serviceItem =
                        await _serviceItemRepository.GetAsync((long)request.Config.OrderDeliveryCostServiceId,
                            cancellationToken);
                    if (serviceItem != null)
                    {
                        // Delivery is charged at zero when its cost is zero or the discount type
                        // is 3, 6 or 7. Otherwise the net price is gross divided by 1 plus the
                        // rate, for example 15.00 / 1.23 = 12.195…
                        ShippingDocumentConnectedService shippingDocumentConnectedService =
                            new ShippingDocumentConnectedService()
                            {
                                ShippingDocument = shippingDocument,
                                MeasurementUnit = serviceItem.MeasurementUnit,
                                Quantity = 1M,
                                ServiceItem = serviceItem,
                                SingleUnitPrice = order.Value<int>("discount_type") == 3 ||
                                                  deliveryCost == 0 ||
                                                  order.Value<int>("discount_type") == 6 ||
                                                  order.Value<int>("discount_type") == 7
                                                      ? 0
                                                      : deliveryCost / (1 + serviceItem.TaxRate.Value),
                                TaxRate = serviceItem.TaxRate,
                            };
                        await uow.Session.SaveAsync(shippingDocumentConnectedService, cancellationToken);
                    }
                    else
                    {
                        broken = true;
                        errorMessage = "Brak wybranej usługi w ustawieniach";
                    }

                    // A global discount applies whenever discount_on_value is non-empty. It is
                    // then spread evenly over all items as one percentage, in place of each item's
                    // own total_discount.
                    bool discountGlobal;
                    decimal discountPercentGlobal = 0;
                    discountGlobal = !String.IsNullOrEmpty(order.Value<string>("discount_on_value"));
                    if (discountGlobal)
                    {
                        // Types 1 and 6 take the percentage from the whole order: price 10000 and
                        // price_after_discount 9000 give 1000 * 100 / 10000 = 10.
                        if (order.Value<int>("discount_type") == 1 || order.Value<int>("discount_type") == 6)
                        {
                            int diff = order.Value<int>("price") - order.Value<int>("price_after_discount");
                            discountPercentGlobal = diff * 100 / order.Value<decimal>("price");
                        }

                        // Types 2 and 7 compute the same percentage but cap it at discount_value:
                        // a computed 12 with a discount_value of 10 gives 10. Other types with a
                        // non-empty discount_on_value keep 0, so items get no reduction.
                        if (order.Value<int>("discount_type") == 2 || order.Value<int>("discount_type") == 7)
                        {
                            decimal proc = (order.Value<int>("price") - order.Value<int>("price_after_discount")) * 100 /
                                           order.Value<decimal>("price");
                            int proc2 = order.Value<int>("discount_value");
                            discountPercentGlobal = (proc < proc2) ? proc : proc2;
                        }
                    }

                    // These totals collect discounted net and gross item values. They become the
                    // document's planned values and exclude the delivery service line.
                    decimal sumNet = 0;
                    decimal sumGross = 0;
                    if (broken == false)
                    {
                        // Items are processed in order. The first item that fails stops the loop,
                        // and positions saved before it stay in the session.
                        foreach (JObject orderItem in order["order_items"])
                        {
                            ShippingDocumentPosition shippingDocumentPosition = await CreatePosition(orderItem);

                            if (positionBroken || shippingDocumentPosition == null) break;

                            await uow.Session.SaveAsync(shippingDocumentPosition, cancellationToken);

                            // This local function shares positionBroken, errorMessage, sumNet and
                            // sumGross with CreateOrder. It returns null after setting the flag
                            // and message whenever a material or tax rate cannot be resolved.
                            async Task<ShippingDocumentPosition> CreatePosition(JObject orderItem)
                            {
                                Material material;
                                // The sku is matched against the material's external reference or
                                // its own reference, depending on configuration.
                                if (useExternalReference) material = await _materialRepository.FindByExternalReferenceAsync(orderItem["sku"].ToString());
                                else material = await _materialRepository.FindByReferenceAsync(orderItem["sku"].ToString(), cancellationToken);
                                if (material == null)
                                {
                                    positionBroken = true;
                                    errorMessage = string.Format(ErrorMessages.NoMaterialWithReference0, orderItem["sku"]);
                                    return null;
                                }

                                // The tax comes in percent, so 23 becomes 0.23 and must equal a
                                // stored rate exactly. All rates are reloaded for every item.
                                decimal taxValue = orderItem.Value<decimal>("tax") / 100M;
                                TaxRate taxRate = (await _taxRateRepository.FindAllAsync()).FirstOrDefault(x => x.Value == taxValue);

                                if (taxRate == null)
                                {
                                    positionBroken = true;
                                    errorMessage = "Brak stawki VAT " + orderItem["tax"].ToString() + "%";
                                    return null;
                                }

                                // The item price is gross in hundredths, so 5000 becomes 50.00.
                                decimal grossPrice = orderItem.Value<decimal>("price") / 100M;
                                decimal grossPriceAfterDiscount = grossPrice;
                                decimal discountPercent;

                                if (discountGlobal)
                                {
                                    // With a global 10 percent discount, 50.00 becomes 50.00 * 90
                                    // / 100 = 45.00.
                                    grossPriceAfterDiscount = grossPrice * (100 - discountPercentGlobal) / 100;
                                    discountPercent = discountPercentGlobal;
                                }
                                else
                                {
                                    // The item's own total_discount is spread over its quantity:
                                    // price 5000, quantity 2 and total_discount 1000 give 50.00 −
                                    // 1000 / 2 / 100 = 45.00. The percentage is 1000 * 100 / (5000
                                    // * 2) = 10.
                                    grossPriceAfterDiscount = grossPrice - (orderItem.Value<decimal>("total_discount") / orderItem.Value<int>("quantity") / 100);
                                    discountPercent = (orderItem.Value<decimal>("total_discount") * 100) / (orderItem.Value<decimal>("price") * orderItem.Value<int>("quantity"));
                                }

                                // Net is gross divided by 1 plus the rate, without rounding. 45.00
                                // at 0.23 gives 36.585…
                                var netPriceAfterDiscount = grossPriceAfterDiscount / (1 + taxRate.Value);
                                var netPriceNoDiscount = grossPrice / (1 + taxRate.Value);

                                ShippingDocumentPosition shippingDocumentPosition = new ShippingDocumentPosition()
                                {
                                    TaxRate = taxRate,
                                    ShippingDocument = shippingDocument,
                                    MeasurementUnit = material.MeasurementUnit,
                                    Material = material,
                                    PlannedQuantity = orderItem.Value<int>("quantity"),
                                    Status = ShippingDocumentPositionStatus.NotIssued,

                                    NetUnitPrice = netPriceAfterDiscount,
                                    NetUnitPriceInCurrency = netPriceAfterDiscount,
                                    NetUnitPriceBeforeDiscount = netPriceNoDiscount,
                                    DiscountPercent = discountPercent,
                                };
                                // Totals are multiplied by quantity, so the figures above with
                                // quantity 2 add about 73.17 net and 90.00 gross.
                                sumNet += netPriceAfterDiscount * orderItem.Value<int>("quantity");
                                sumGross += grossPriceAfterDiscount * orderItem.Value<int>("quantity");
                                return shippingDocumentPosition;
                            }
                        }
                    }

                    // On failure the error is always reported. The order is stored only when
                    // OrderCreateEmptyWhenError is set: the document keeps its message and any
                    // positions saved so far, but no planned values or courier document.
                    if ((positionBroken || broken))
                    {
                        if (request.ProcessReporter != null)
                            await request.ProcessReporter.ReportError(string.Format(ErrorMessages.ErrorAddingNewOrder0, string.Format("{0} {1}. {2}", externalId, order["order_number"], errorMessage )));
                        if (request.Config.OrderCreateEmptyWhenError)
                        {
                            shippingDocument.ErrorMessage = errorMessage;
                            await uow.Session.UpdateAsync(shippingDocument, cancellationToken);
                            uow.Complete();
                        }
                    }

                    else
                    {
                        // An optional courier document reuses the COD data, recipient and address
                        // of the shipping document. It is numbered from the courier-document
                        // sequence and linked back to the shipping document.
                        if (request.Config.OrderCreateCourierDocument)
                        {
                            DocumentNumber courierDocumentNumber =
                                await _documentNumberRepository.FindOfTypeAsync(DocumentType.CourierDocument);
                            CourierDocument courierDocument = new CourierDocument()
                            {
                                Cod = cod,
                                CodValue = codValue,
                                CodCurrency = currency,
                                CourierType = (CourierTypeEnum)request.Config.OrderCreateCourierDocumentCourierType,
                                Creator = user,
                                DateAdded = DateTime.Now,
                                DocumentType = CourierDocumentType.Normal,
                                Number = courierDocumentNumber.NextValue(),
                                Recipient = recipient,
                                ShippingAddress = shippingAddress
                            };
                            await uow.Session.SaveAsync(courierDocument, cancellationToken);
                            await _sequenceHelper.UpdateSequenceAsync(courierDocumentNumber);
                            shippingDocument.CourierDocumentItem = courierDocument;
                            await uow.Session.UpdateAsync(shippingDocument, cancellationToken);
                        }

                        // Amounts in currency equal the base amounts because the exchange rate is
                        // fixed at 1.
                        shippingDocument.PlannedNetValue = shippingDocument.PlannedNetValueInCurrency = sumNet;
                        shippingDocument.PlannedGrossValue = shippingDocument.PlannedGrossValueInCurrency = sumGross;
                        // This is an exact decimal comparison with the order's discounted total.
                        // Any rounding difference from the percentage and division steps stores a
                        // warning text on the document instead of stopping the import.
                        if (sumGross != decimal.Parse(order["price_after_discount"].ToString()) / 100M)
                        {
                            shippingDocument.ErrorMessage = "Możliwa rozbieżność sumie brutto";
                        }
                        await uow.Session.UpdateAsync(shippingDocument, cancellationToken);

                        if (request.ProcessReporter != null)
                            await request.ProcessReporter?.ReportProgress(string.Format(Messages.ANewOrder01HasBeenAdded, externalId, order["order_number"]));
                        // The order's changes are completed here only after the document's final
                        // values have been updated.
                        uow.Complete();
                    }
                }
            }
        }
    }
}
