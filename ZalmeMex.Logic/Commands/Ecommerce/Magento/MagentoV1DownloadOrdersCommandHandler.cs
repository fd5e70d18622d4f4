/*
 * Imports Magento V1 orders as shipping documents. Orders from the configured number of hours back
 * are fetched, filtered by status and skipped when a document with the same external order number
 * already exists. Each remaining order is mapped to a document, optionally a recipient and
 * shipping address, one position per SKU, optional reservations and an optional delivery-cost
 * service. Each order uses two units of work: in the first, lookups are made and entities are
 * built without saving; the second saves them in dependency order. The second unit of work is
 * completed only when every item mapped, or when empty documents are allowed on error.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using MagentoWSDL;
using MediatR;
using Newtonsoft.Json.Linq;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.DataModel.Audit;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Correction;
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
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Ecommerce.Magento
{
    /// <summary>
    /// Handles one download run per command; its fields hold only injected dependencies, so each
    /// order's entities live in locals of Handle.
    /// </summary>
    public class MagentoV1DownloadOrdersCommandHandler : IRequestHandler<MagentoV1DownloadOrdersCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly CurrencyRepository _currencyRepository;
        private readonly UserRepository _userRepository;
        private readonly RecipientRepository _recipientRepository;
        private readonly DocumentNumberRepository _documentNumberRepository;
        private readonly ServiceItemRepository _serviceItemRepository;
        private readonly MaterialRepository _materialRepository;
        private readonly TaxRateRepository _taxRateRepository;
        private readonly CountryRepository _countryRepository;
        private readonly ShippingDocumentRepository _shippingDocumentRepository;
        private readonly RegionRepository _regionRepository;
        private readonly ReservationRepository _reservationRepository;
        private readonly DocumentNumberSettingRepository _documentNumberSettingRepository;
        /// <summary>
        /// Called in Handle with the document's number definition, after MapOrder took a number
        /// from it with NextValue.
        /// </summary>
        private readonly SequenceHelper _sequenceHelper;

        public MagentoV1DownloadOrdersCommandHandler(
            UnitOfWorkFactory factory,
            CurrencyRepository currencyRepository,
            UserRepository userRepository,
            RecipientRepository recipientRepository,
            DocumentNumberRepository documentNumberRepository,
            ServiceItemRepository serviceItemRepository,
            MaterialRepository materialRepository,
            TaxRateRepository taxRateRepository,
            CountryRepository countryRepository,
            ShippingDocumentRepository shippingDocumentRepository,
            RegionRepository regionRepository,
            ReservationRepository reservationRepository,
            DocumentNumberSettingRepository documentNumberSettingRepository,
            SequenceHelper sequenceHelper)
        {
            _factory = factory;
            _currencyRepository = currencyRepository;
            _userRepository = userRepository;
            _recipientRepository = recipientRepository;
            _documentNumberRepository = documentNumberRepository;
            _serviceItemRepository = serviceItemRepository;
            _materialRepository = materialRepository;
            _taxRateRepository = taxRateRepository;
            _countryRepository = countryRepository;
            _shippingDocumentRepository = shippingDocumentRepository;
            _regionRepository = regionRepository;
            _reservationRepository = reservationRepository;
            _documentNumberSettingRepository = documentNumberSettingRepository;
            _sequenceHelper = sequenceHelper;
        }

        /// <summary>
        /// The detailed order is fetched once per order as a task that is awaited at each use;
        /// awaiting a completed task again returns the same result without another call.
        /// </summary>
        public async Task<Unit> Handle(MagentoV1DownloadOrdersCommand request, CancellationToken cancellationToken)
        {
            var magentoClient = new MagentoV1Client(request.Config);
            // The window starts at now minus OrderDownloadHours, so 24 reaches back to the same
            // time yesterday; the second argument is passed as null.
            var orderList = await magentoClient.GetOrderList(DateTime.Now.AddHours(-request.Config.OrderDownloadHours), null);


            foreach (var magentoOrder in orderList)
            {
                // These locals carry what the read phase built into the save phase; they stay null
                // when createRW is set or the order has no shipping address.
                ShippingAddress shippingAddress = null;
                Recipient recipient = null;

                var ShippingDocumentPositionList = new List<ShippingDocumentPosition>();
                var reservationList = new List<Reservation>();
                ShippingDocumentConnectedService connectedService = null;
                // Set when an item has no matching material or tax rate; the item loop then stops
                // and the save phase takes the error path.
                bool positionBroken = false;
                string errorMessage=string.Empty;
                ShippingDocument shippingDocument;
                // Leaving this block with continue disposes the worker, so a skipped order never
                // reaches the save phase.
                using (var worker = _factory.Create(true, true))
                {
                    if (!OrderShouldBeSaved(magentoOrder, request))
                    {
                        await request.ProcessReporter.ReportWarning(string.Format(ErrorMessages.Order0WasOmittedDueToStatus1,
                            magentoOrder.increment_id, magentoOrder.status));
                        continue;
                    }

                    // An order whose increment_id matches the configured regex becomes an interior
                    // outcome (ZW) document with no recipient or shipping address; an empty regex
                    // disables this.
                    bool createRW =
                        !string.IsNullOrEmpty(request.Config.CreateDocumentInteriorOutcomeBasedOnARegex) &&
                        Regex.IsMatch(magentoOrder.increment_id, request.Config.CreateDocumentInteriorOutcomeBasedOnARegex);

                    // An order already imported under the same increment_id is skipped without any
                    // warning.
                    if (await _shippingDocumentRepository.FindByExternalOrderNumberAsync(magentoOrder.increment_id, cancellationToken) !=
                        null)
                        continue;

                    await request.ProcessReporter.ReportProgress(string.Format(Messages.AddingOrder0, magentoOrder.increment_id), 0);

                    // Started without await so the detailed order is requested once; every later
                    // await reuses this task.
                    var magentoOrderExtension = magentoClient.GetOrder(magentoOrder.increment_id);


                    var currency = _currencyRepository.FindBySymbol(magentoOrder.order_currency_code);
                    var user = await _userRepository.GetAsync(request.User.Id, cancellationToken);

                    if (!createRW)
                    {
                        if (magentoOrder.shipping_address_id != null)
                        {
                            var orderData = await magentoOrderExtension;
                            shippingAddress = await MapShippingAddress(orderData, request);
                        }

                        if (magentoOrder.customer_id == null)
                        {
                            var orderData = await magentoOrderExtension;
                            recipient = await MapRecipient(orderData, request, currency, shippingAddress);
                        }
                        else
                        {
                            var orderData = await magentoOrderExtension;
                            // For orders with a customer account, the customer's taxvat becomes
                            // the new recipient's tax number; guest orders get none.
                            var customerData = await magentoClient.GetCustomerInfo(Convert.ToInt32(magentoOrder.customer_id));
                            recipient = await MapRecipient(orderData, request, currency, shippingAddress, customerData.taxvat);
                        }

                        // MapRecipient already matched on ExternalReference; this second lookup by
                        // Reference swaps a newly built recipient for one on file, so the save
                        // phase only saves recipients whose Id is still 0.
                        var recipientOnFile =
                            await _recipientRepository.FindByReferenceAsync(recipient.Reference, false);
                        if (recipientOnFile != null)
                        {
                            recipient = recipientOnFile;
                        }

                    }
                    var orderEntity = await magentoOrderExtension;
                    shippingDocument = await MapOrder(orderEntity, request, recipient, shippingAddress, currency, user, createRW);

                    TaxRate taxRate = null;
                    orderEntity = await magentoOrderExtension;
                    // Grouping by SKU yields one position per SKU; when a SKU has several rows,
                    // the row whose product_type is not "simple" is used, otherwise the single
                    // row.
                    var items = orderEntity.items.GroupBy(x => x.sku);
                    foreach (var order in items)
                    {
                        var orderItem = order.Count() > 1 ? order.FirstOrDefault(x => x.product_type != "simple") : order.FirstOrDefault();
                        // Materials are matched on the upper-cased SKU, so "ab-1" finds reference
                        // "AB-1".
                        var material = await _materialRepository.FindByReferenceAsync(orderItem.sku.ToUpper());
                        var quantity = decimal.Parse(orderItem.qty_ordered, CultureInfo.InvariantCulture);

                        if (material == null)
                        {
                            positionBroken = true;
                            errorMessage = string.Format(ErrorMessages.NoMaterialWithReference0, orderItem.sku);
                            break;
                        }

                        // Magento's percent becomes a fraction compared exactly with
                        // TaxRate.Value: "23.0000" gives 0.23 and needs a rate stored as 0.23.
                        var taxValue = decimal.Parse(orderItem.tax_percent, CultureInfo.InvariantCulture) / 100;
                        var taxRateList = await _taxRateRepository.FindAllAsync();
                        taxRate = taxRateList.FirstOrDefault(x => x.Value == taxValue);

                        if (taxRate == null)
                        {
                            positionBroken = true;
                            errorMessage = "Brak stawki VAT " + orderItem.tax_percent;
                            break;
                        }

                        // All three price fields take the item's price unchanged; no discount or
                        // currency conversion is applied.
                        var item = new ShippingDocumentPosition()
                        {
                            TaxRate = taxRate,
                            ShippingDocument = shippingDocument,
                            MeasurementUnit = material.MeasurementUnit,
                            Material = material,
                            PlannedQuantity = quantity,
                            Status = ShippingDocumentPositionStatus.New,
                            NetUnitPrice = Convert.ToDecimal(orderItem.price, CultureInfo.InvariantCulture),
                            NetUnitPriceInCurrency = Convert.ToDecimal(orderItem.price, CultureInfo.InvariantCulture),
                            NetUnitPriceBeforeDiscount = Convert.ToDecimal(orderItem.price, CultureInfo.InvariantCulture)
                        };


                        ShippingDocumentPositionList.Add(item);

                        // A reservation is built for a position only when the config enables it;
                        // it is saved in the save phase.
                        if (request.Config.OrderDownloadCreateReservation)
                        {
                            var elem = new Reservation()
                            {
                                Quantity = quantity,
                                ShippingDocumentPosition = item
                            };
                            reservationList.Add(elem);
                        }

                        // Document totals grow per item: row_total 100 with tax_amount 23 adds 100
                        // to net and 123 to gross.
                        shippingDocument.PlannedNetValueInCurrency += Convert.ToDecimal(orderItem.row_total, CultureInfo.InvariantCulture);
                        shippingDocument.PlannedGrossValueInCurrency += Convert.ToDecimal(orderItem.row_total, CultureInfo.InvariantCulture) +
                                                                        Convert.ToDecimal(orderItem.tax_amount, CultureInfo.InvariantCulture);
                    }
                    // taxRate now holds the last item's rate, or null when the order had no items,
                    // in which case MapConnectedService uses the service's own rate; broken orders
                    // get no delivery service.
                    if (!positionBroken)
                    {
                        orderEntity = await magentoOrderExtension;
                        connectedService = await MapConnectedService(orderEntity, request, cancellationToken,
                            shippingDocument, taxRate);
                    }
                    taxRate = null;
                }



                // Save phase: the shipping address and a new recipient's address, company detail
                // and recipient are saved before the document that refers to them, and the
                // document before its service, positions and reservations.
                using (var worker = _factory.Create(false, true))
                {

                    if (shippingAddress != null)
                    {
                        await worker.Session.SaveAsync(shippingAddress, cancellationToken);
                    }

                    if (recipient != null)
                    {

                        // Only a recipient built during this run (Id 0) is saved; one found on
                        // file is just referenced.
                        if (recipient.Id == 0)
                        {
                            await worker.Session.SaveAsync(recipient.Address, cancellationToken);
                            await worker.Session.SaveAsync(recipient.CompanyDetail, cancellationToken);
                            await worker.Session.SaveAsync(recipient, cancellationToken);
                        }
                    }

                    await worker.Session.SaveAsync(shippingDocument, cancellationToken);
                    await _sequenceHelper.UpdateSequenceAsync(shippingDocument.DocumentNumber);

                    if (connectedService != null)
                    {
                        await worker.Session.SaveAsync(connectedService, cancellationToken);
                    }

                    foreach (var item in ShippingDocumentPositionList)
                    {
                        await worker.Session.SaveAsync(item);
                    }

                    // Each saved reservation marks the document as reserved with status New and
                    // the current time; with several reservations the last time stays.
                    foreach (var reser in reservationList)
                    {
                        await _reservationRepository.SaveAsync(reser, cancellationToken);
                        shippingDocument.ReservationCreateDate = DateTime.Now;
                        shippingDocument.DocumentStatus = DocumentStatus.New;
                        shippingDocument.Reservation = true;
                    }

                    // Positions built before the failing item were already passed to SaveAsync in
                    // this unit of work; Complete is called here only when
                    // OrderCreateEmptyWhenError is set, with the error text stored on the
                    // document.
                    if (positionBroken)
                    {
                        await request.ProcessReporter.ReportError(string.Format(ErrorMessages.ErrorAddingNewOrder0, errorMessage));

                        if (request.Config.OrderCreateEmptyWhenError)
                        {
                            shippingDocument.ErrorMessage = errorMessage;
                            await worker.Session.SaveAsync(shippingDocument, cancellationToken);
                            worker.Complete();
                        }
                        continue;

                    }

                    // Base-currency values copy the in-currency values, matching the exchange rate
                    // of 1 set in MapOrder.
                    shippingDocument.PlannedNetValue = shippingDocument.PlannedNetValueInCurrency;
                    shippingDocument.PlannedGrossValue = shippingDocument.PlannedGrossValueInCurrency;
                    await worker.Session.UpdateAsync(shippingDocument, cancellationToken);
                    worker.Complete();
                }

                shippingAddress = null;
                recipient = null;
                connectedService = null;
            }

            return Unit.Value;
        }


        /// <summary>
        /// Builds a delivery line from shipping_amount, treated as a gross price; returns null when
        /// the amount is zero or less, or when no service is found by region or by the configured
        /// service id.
        /// </summary>
        private async Task<ShippingDocumentConnectedService> MapConnectedService(salesOrderEntity magentoOrder,
            MagentoV1DownloadOrdersCommand request,
            CancellationToken cancellationToken,
            ShippingDocument document,
            TaxRate taxRate)
        {
            var shippingPrice = Convert.ToDecimal(magentoOrder.shipping_amount, CultureInfo.InvariantCulture);

            ServiceItem service = null;
            if (shippingPrice > 0)
            {
                if (request.Config.OrderDeliveryCostMatchByRegion)
                {
                    service = await _serviceItemRepository.FindFirstByRegionAsync(document.Region);
                }
                else if (request.Config.OrderDeliveryCostServiceId != null)
                {
                    service =
                        await _serviceItemRepository.GetAsync((long)request.Config.OrderDeliveryCostServiceId,
                            cancellationToken);
                }

                if (service == null)
                {
                    return null;
                }

                if (taxRate == null)
                {
                    taxRate = service.TaxRate;
                }

                // The net unit price is the gross amount divided by one plus the rate: 12.30 at
                // 0.23 gives 10.00; quantity is always 1.
                return new ShippingDocumentConnectedService()
                {
                    ShippingDocument = document,
                    MeasurementUnit = service.MeasurementUnit,
                    Quantity = 1,
                    ServiceItem = service,
                    SingleUnitPrice = shippingPrice / (1 + taxRate.Value),
                    TaxRate = taxRate,
                };
            }

            return null;
        }

        /// <summary>
        /// Builds the unsaved document header; both planned in-currency totals start at 0 and are
        /// summed per item by Handle.
        /// </summary>
        private async Task<ShippingDocument> MapOrder(salesOrderEntity magentoOrder,
            MagentoV1DownloadOrdersCommand request,
            Recipient recipient,
            ShippingAddress shippingAddress,
            Currency currency,
            User user,
            bool createRW)
        {
            Region region = null;
            if (request.Config.OrderDownloadAssignRegionFromLanguage)
            {
                // With region assignment on, the last line of store_name is the region reference:
                // "Main\nPL" gives "PL"; an unknown reference only warns and leaves Region null.
                var elements = magentoOrder.store_name.ToString().Split('\n');
                var regionReference = elements.Last();
                region = await _regionRepository.FindByReferenceAsync(regionReference);
                if (region == null)
                {
                    await request.ProcessReporter.ReportWarning(string.Format(ErrorMessages.NoRegionWithReferenceF0ForOrder1,
                        regionReference,
                        magentoOrder.increment_id));
                }
            }

            DocumentNumberSetting documentNumberSetting;
            DocumentNumber documentNumber;
            // Interior outcome orders take the InteriorOutcome number definition; others take the
            // configured DocumentNumberTypeId, falling back to the PZ type when that id finds
            // nothing.
            if (createRW)
            {
                documentNumber = _documentNumberRepository.FindOfType(DocumentType.InteriorOutcome);
                documentNumberSetting = await _documentNumberSettingRepository.FindForNumberAsync(documentNumber);
            }
            else
            {
                documentNumber = await _documentNumberRepository.GetAsync(request.Config.DocumentNumberTypeId);
                if (documentNumber == null)
                {
                    documentNumber = _documentNumberRepository.FindOfType(DocumentType.PZ);
                }

                documentNumberSetting = await _documentNumberSettingRepository.FindForNumberAsync(documentNumber);
            }

            // The three behaviour flags copy the number setting and default to false when none
            // exists; ExternalOrderId is parsed from billing_address_id, so a non-numeric id
            // throws.
            var item = new ShippingDocument()
            {
                DocumentNumber = documentNumber,
                Number = documentNumber.NextValue(),
                ExternalOrderId = long.Parse(magentoOrder.billing_address_id),
                ExternalOrder = magentoOrder.increment_id,
                AllowExpiredMaterials = true,
                AuditDocument = null,
                AvailableOnMobileDevices = false,
                AvailableOnMobileDevicesDate = null,
                CarNumber = null,
                ClosureDate = null,
                ConnectedServices = null,
                CorrectionDocument = null,
                Creator = user,
                Recipient = recipient,
                ShippingAddress = shippingAddress,
                CreateDate = DateTime.Now,
                Currency = currency,
                CurrencyExchangeRate = 1,
                CurrencyExchangeRateDate = DateTime.Now,
                Source = DocumentSource.Api,
                SourceDetails = request.Config.Name,
                DocumentStatus = DocumentStatus.New,
                DocumentType = createRW ? ShippingDocumentType.ZW : ShippingDocumentType.WZ,
                PlannedDate = DateTime.Now,
                IssueDate = DateTime.Now,
                Region = region,
                PlannedNetValueInCurrency = 0,
                PlannedGrossValueInCurrency = 0,
                UserComment = GetOrderComment(magentoOrder),
                ExternalStatus = magentoOrder.status,
                AllowEditingIfFromExternalSystem = (documentNumberSetting == null)? false : documentNumberSetting.AllowEditingIfFromExternalSystem ,
                CloseParentDocumentAfterClosing = (documentNumberSetting == null) ? false : documentNumberSetting.CloseParentDocumentAfterClosing,
                SetParentInProgressAfterCreating = (documentNumberSetting == null) ? false : documentNumberSetting.SetParentInProgressAfterCreating,
                Email = magentoOrder.customer_email
            };


            return item;
        }

        /// <summary>
        /// Joins non-blank status history comments with '#': "Paid", " ", "Ship fast" gives
        /// "Paid#Ship fast"; results longer than 1000 characters are cut to 999, and any exception
        /// yields an empty string.
        /// </summary>
        private string GetOrderComment(salesOrderEntity magentoOrder)
        {
            try
            {
                string commentPostfix = string.Empty;
                foreach (var statusHistory in magentoOrder.status_history)
                {
                    var comment = statusHistory.comment;
                    // Line breaks are dropped so that each comment stays on a single line within
                    // the joined text.
                    comment = comment.Replace(Environment.NewLine, "");
                    if (!string.IsNullOrEmpty(comment) && !string.IsNullOrWhiteSpace(comment))
                    {
                        commentPostfix += comment + "#";
                    }
                }

                // Removes the separator left after the last comment.
                commentPostfix = commentPostfix.TrimEnd('#');

                if (commentPostfix.Length > 1000)
                {
                    commentPostfix = commentPostfix.Substring(0, 999);
                }
                
                return commentPostfix;
            }
            catch (Exception exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Copies the order's shipping address; an unknown ISO country code only warns and leaves
        /// Country null. Name joins company, first and last name with spaces, so an empty company
        /// leaves a leading space.
        /// </summary>
        private async Task<ShippingAddress> MapShippingAddress(salesOrderEntity magentoOrder, MagentoV1DownloadOrdersCommand request)
        {
            var address = magentoOrder.shipping_address;
            var country = await _countryRepository.FindByIsoAlfaReferenceAsync(address.country_id.ToString());

            if (country == null)
            {
                await request.ProcessReporter.ReportWarning(string.Format(ErrorMessages.NoCountryWithCode0InOrder1,
                    address.country_id, magentoOrder.increment_id));
            }

            var item = new ShippingAddress()
            {
                City = address.city,
                Country = country,
                Email = magentoOrder.customer_email,
                Name = address.company + " " + address.firstname + " " + address.lastname,
                PhoneNumber = address.telephone.ToString(),
                PostalCode = address.postcode.ToString(),
                Street = address.street,
                ContactPerson = address.firstname + " " + address.lastname
            };

            return item;
        }

        /// <summary>
        /// Returns an empty string for an empty token, the element itself when there is one,
        /// otherwise the first two elements joined by a space: ["Main St", "5"] gives "Main St 5".
        /// </summary>
        private string GetAddress(JToken addressToken)
        {
            if (addressToken.Any() == false)
            {
                return string.Empty;
            }

            if (addressToken.Count() == 1)
            {
                return addressToken[0].ToString();
            }

            return addressToken[0]?.ToString() + " " + addressToken[1]?.ToString();
        }

        /// <summary>
        /// Returns the first element of the token, or an empty string when it has none.
        /// </summary>
        private string GetStreet(JToken addressToken)
        {
            if (addressToken.Any() == false)
            {
                return string.Empty;
            }

            if (addressToken.Any())
            {
                return addressToken[0].ToString();
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns the second element, or an empty string when the token has fewer than two.
        /// </summary>
        private string GetHomeNumber(JToken addressToken)
        {
            if (addressToken.Any() == false)
            {
                return string.Empty;
            }

            if (addressToken.Count() > 1)
            {
                return addressToken[1].ToString();
            }

            return string.Empty;
        }

        /// <summary>
        /// Builds a recipient from the billing address with reference prefix plus address_id:
        /// prefix "MG" and id 42 give "MG42". A recipient already holding that external reference
        /// is returned instead.
        /// </summary>
        private async Task<Recipient> MapRecipient(salesOrderEntity magentoOrder,
            MagentoV1DownloadOrdersCommand request,
            Currency currency,
            ShippingAddress shippingAddress,
            string taxNumber = null)
        {
            var recipientIn = magentoOrder.billing_address;
            string recipientReference = string.Empty;
            if (!string.IsNullOrEmpty(request.Config.OrderDownloadRecipientPrefix))
            {
                recipientReference = request.Config.OrderDownloadRecipientPrefix;
            }

            recipientReference += recipientIn.address_id;
            var existingRec = await _recipientRepository.FindByExternalReferenceAsync(recipientReference);
            if (existingRec != null)
            {
                return existingRec;
            }

            var country = await _countryRepository.FindByIsoAlfaReferenceAsync(recipientIn.country_id.ToString());

            if (country == null)
            {
                await request.ProcessReporter.ReportWarning(string.Format(ErrorMessages.NoCountryWithCode0InOrder1,
                    recipientIn.country_id, magentoOrder.increment_id));
            }

            // Address.Country keeps the raw country code, while Recipient.Country gets the
            // looked-up entity, which may be null.
            var address = new Address()
            {
                City = recipientIn.city,
                Country = recipientIn.country_id,
                PostalCode = recipientIn.postcode,
                Street = recipientIn.street
            };

            var detail = new CompanyDetail()
            {
                Nip = taxNumber
            };

            // The same value goes into Reference and ExternalReference, which Handle and this
            // method match on; a given shipping address is attached to the new recipient.
            var item = new Recipient()
            {
                CompanyDetail = detail,
                Address = address,
                Currency = currency,
                Country = country,
                NameLine1 = recipientIn.company + " " + recipientIn.firstname + " " + recipientIn.lastname,
                Mail = magentoOrder.customer_email,
                Reference = recipientReference,
                ExternalReference = recipientReference,
                ShippingAddresses = new List<ShippingAddress>()
            };

            if (shippingAddress != null)
            {
                item.ShippingAddresses.Add(shippingAddress);
            }

            return item;
        }


        /// <summary>
        /// Accepts every order when OrderDownloadAll is set and none when the status list is empty.
        /// Otherwise the status must appear in the ';'-separated list, compared without case:
        /// "pending;Processing" accepts "PROCESSING". Entries are not trimmed, so spaces around ';'
        /// stay part of a status.
        /// </summary>
        private bool OrderShouldBeSaved(salesOrderListEntity magentoOrder, MagentoV1DownloadOrdersCommand request)
        {
            if (request.Config.OrderDownloadAll)
            {
                return true;
            }

            if (string.IsNullOrEmpty(request.Config.OrderDownloadStatuses))
                return false;

            List<string> statuses = new List<string>();

            if (request.Config.OrderDownloadStatuses.Contains(";"))
            {
                statuses = request.Config.OrderDownloadStatuses.Split(';').Select(x => x.ToLower()).ToList();
            }

            else
            {
                statuses.Add(request.Config.OrderDownloadStatuses.ToLower());
            }


            if (statuses.Contains(magentoOrder.status.ToLower()))
                return true;
            return false;
        }
    }
}
