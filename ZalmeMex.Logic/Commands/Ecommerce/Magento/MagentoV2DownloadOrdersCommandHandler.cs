/*
 * Downloads orders from a Magento store page by page and turns each one into a shipping order
 * document. Each order gets a recipient, a shipping address, line positions, optional stock
 * reservations and a delivery-cost service. For each order, Handle filters by status and skips
 * numbers already stored. It then calls MapShippingAddress, MapRecipient and MapOrder in that
 * order, since the address feeds the recipient and both feed the document, and builds positions
 * inline before MapConnectedService. Each order runs in its own unit of work, completed on success
 * or, when configured, as an error-marked document. Problems go to the request's process reporter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Newtonsoft.Json.Linq;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Recipients;
using ZalmeMex.DataModel.ServiceItems;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Ecommerce;
using ZalmeMex.Logic.Queries.ExchangeRates;
using ZalmeMex.Logic.Queries.Helpers;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.Logic.Repositories.Invoices;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Recipients;
using ZalmeMex.Logic.Repositories.ServiceItems;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.InvoiceService;

namespace ZalmeMex.Logic.Commands.Ecommerce.Magento
{
    /// <summary>
    /// Handles MagentoV2DownloadOrdersCommand using only injected repositories and the mediator; it
    /// keeps no per-run state in fields.
    /// </summary>
    public class MagentoV2DownloadOrdersCommandHandler : IRequestHandler<MagentoV2DownloadOrdersCommand, Unit>
    {
        /// <summary>
        /// Creates a separate unit of work for each order; its Session stores every entity this
        /// handler builds.
        /// </summary>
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
        private readonly ExchangeRateRepository _exchangeRateRepository;
        private readonly IMediator _mediator;
        private readonly LogisticUnitRepository _logisticUnitRepository;

        public MagentoV2DownloadOrdersCommandHandler(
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
            ExchangeRateRepository exchangeRateRepository,
            IMediator mediator,
            LogisticUnitRepository logisticUnitRepository)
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
            _exchangeRateRepository = exchangeRateRepository;
            _mediator = mediator;
            _logisticUnitRepository = logisticUnitRepository;
        }

        /// <summary>
        /// Runs the whole import and returns Unit; per-order failures are reported and skipped
        /// rather than thrown, so the page loop carries on with the next order.
        /// </summary>
        public async Task<Unit> Handle(MagentoV2DownloadOrdersCommand request, CancellationToken cancellationToken)
        {
            // The client must authenticate before Orders is called.
            var magentoClient = new MagentoV2Client(request.Config.ApiUri, request.Config.ApiUser, request.Config.ApiPassword, null);
            await magentoClient.Authenticate();

            int page = 1;
            // Starts at int.MaxValue so the first page is always fetched; the real count is only
            // known from total_count and is set at the end of each page.
            int pageCount = int.MaxValue;
            int pageSize = 100;

            while (page <= pageCount)
            {
                // The time window is recomputed from the current time on every page, reaching back
                // OrderDownloadHours hours.
                DateTime since = DateTime.Now.AddHours(-request.Config.OrderDownloadHours);
                JObject response = await magentoClient.Orders(page, pageSize, since, null);
                int totalCount = int.Parse(response["total_count"].ToString());

                foreach (JToken magentoOrder in response["items"])
                {
                    // A fresh worker per order; Complete is called on it only at the two points
                    // further down, so an order that stops early is left uncompleted.
                    using (var worker = _factory.Create(false, true, null))
                    {
                        // Status filtering happens before the duplicate check, so omitted orders
                        // are warned about on every run.
                        if (!OrderShouldBeSaved(magentoOrder, request))
                        {
                            await request.ProcessReporter.ReportWarning(string.Format(ErrorMessages.Order0WasOmittedDueToStatus1, magentoOrder["increment_id"], magentoOrder["status"]));
                            continue;
                        }

                        // An order whose increment_id already exists as a shipping document number
                        // counts as already imported and is skipped silently.
                        if (await _shippingDocumentRepository.FindByNumberAsync(magentoOrder["increment_id"].ToString(), cancellationToken) != null)
                        {
                            continue;
                        }

                        await request.ProcessReporter.ReportProgress(string.Format(Messages.AddingOrder0, magentoOrder["increment_id"]), 0, null, null);

                        Currency currency = _currencyRepository.FindBySymbol(magentoOrder["order_currency_code"].ToString());
                        User user = await _userRepository.GetAsync(request.User.Id, cancellationToken);

                        // The shipping address is saved first because both the recipient and the
                        // document refer to it.
                        ShippingAddress shippingAddress = await MapShippingAddress(magentoOrder, request);
                        await worker.Session.SaveAsync(shippingAddress, cancellationToken);

                        Recipient recipient = await MapRecipient(magentoOrder, request, currency, shippingAddress);
                        // The recipient's address and company detail are saved before the
                        // recipient itself, so the rows it refers to already exist.
                        await worker.Session.SaveAsync(recipient.Address, cancellationToken);
                        await worker.Session.SaveAsync(recipient.CompanyDetail, cancellationToken);
                        await worker.Session.SaveAsync(recipient, cancellationToken);

                        // The exchange rate is taken for the previous working day, not for today.
                        DateTime previousDay = await _mediator.Send(new PreviousWorkingDayQuery(DateTime.Now), cancellationToken);
                        ExchangeRateDto exchangeRateDto = await _mediator.Send(new ExchangeRateQuery(currency.Symbol, previousDay), cancellationToken);
                        // Without a rate the order is reported as an error and skipped before any
                        // document is created, and this worker is not completed.
                        if (exchangeRateDto == null)
                        {
                            await request.ProcessReporter.ReportError(string.Format("Brak kursu waluty {0} na dzień {1}", currency.Symbol, previousDay));
                            continue;
                        }

                        // The document is saved before its positions because each position refers
                        // to it.
                        ShippingDocument document = await MapOrder(magentoOrder, request, recipient, shippingAddress, currency, user, exchangeRateDto);
                        await worker.Session.SaveAsync(document, cancellationToken);

                        bool positionBroken = false;
                        string errorMessage = string.Empty;
                        // Declared outside the item loop so the last matched rate is still
                        // available to MapConnectedService; it stays null if the first item fails.
                        TaxRate taxRate = null;

                        foreach (JToken orderItem in magentoOrder["items"])
                        {
                            // Items are matched to materials by SKU equal to the material
                            // reference; the first unmatched SKU stops the item loop.
                            Material material = await _materialRepository.FindByReferenceAsync(orderItem["sku"].ToString(), cancellationToken);
                            decimal quantity = decimal.Parse(orderItem["qty_ordered"].ToString());
                            if (material == null)
                            {
                                positionBroken = true;
                                errorMessage = string.Format(ErrorMessages.NoMaterialWithReference0, orderItem["sku"]);
                                break;
                            }

                            // Magento sends a percentage, while stored rates are fractions. For
                            // example, "23" becomes 0.23, which must equal a stored TaxRate.Value
                            // exactly.
                            decimal taxValue = decimal.Parse(orderItem["tax_percent"].ToString()) / 100m;
                            IList<TaxRate> taxRates = await _taxRateRepository.FindAllAsync();
                            taxRate = taxRates.FirstOrDefault(x => x.Value == taxValue);
                            if (taxRate == null)
                            {
                                positionBroken = true;
                                errorMessage = string.Format("Brak stawki VAT {0}", orderItem["tax_percent"]);
                                break;
                            }

                            // Magento's price includes tax, so the net price is derived. For
                            // example, 123 at 0.23 gives 123 / 1.23 = 100.
                            decimal priceBrutto = decimal.Parse(orderItem["price_incl_tax"].ToString());
                            decimal priceNetto = priceBrutto / (1m + taxRate.Value);

                            // NetUnitPrice is in the base currency, the order price times the rate
                            // (100 at rate 4 gives 400); the other two net prices stay in the
                            // order currency.
                            var position = new ShippingDocumentPosition
                            {
                                TaxRate = taxRate,
                                ShippingDocument = document,
                                MeasurementUnit = material.MeasurementUnit,
                                Material = material,
                                PlannedQuantity = quantity,
                                Status = ShippingDocumentPositionStatus.New,
                                NetUnitPrice = priceNetto * exchangeRateDto.Rate,
                                NetUnitPriceInCurrency = priceNetto,
                                NetUnitPriceBeforeDiscount = priceNetto
                            };
                            worker.Session.Save(position);

                            // When reservation is enabled, a position is reserved only if stock
                            // minus existing reservations covers the quantity. For example, stock
                            // 10 and reserved 7 leave 3, so ordering 4 only produces a warning.
                            if (request.Config.OrderDownloadCreateReservation)
                            {
                                decimal stockQuantity = _logisticUnitRepository.SumByMaterial(material);
                                decimal reservedQuantity = _reservationRepository.SumByMaterial(material.Id, null);
                                if (quantity > stockQuantity - reservedQuantity)
                                {
                                    await request.ProcessReporter.ReportWarning(string.Format("Nie można wykonać rezerwacji dla {0} {1}. Zbyt mała ilość towaru na magazynie {2} - rezerwacja {3}", document.Number, material.Reference, stockQuantity, reservedQuantity));
                                }
                                else
                                {
                                    var reservation = new Reservation
                                    {
                                        Quantity = quantity,
                                        ShippingDocumentPosition = position
                                    };
                                    await _reservationRepository.SaveAsync(reservation, cancellationToken);
                                    // Reserving any one position marks the whole document as
                                    // reserved and stamps the reservation date.
                                    document.ReservationCreateDate = DateTime.Now;
                                    document.DocumentStatus = DocumentStatus.New;
                                    document.Reservation = true;
                                }
                            }

                            // Planned totals are accumulated in the order currency per item. For
                            // example, net 100 times quantity 2 adds 200.
                            document.PlannedNetValueInCurrency += priceNetto * quantity;
                            document.PlannedGrossValueInCurrency += priceBrutto * quantity;
                        }

                        // The delivery-cost service is created even when an item failed, so it is
                        // saved alongside any error-marked document.
                        ShippingDocumentConnectedService connectedService = await MapConnectedService(magentoOrder, request, cancellationToken, document, taxRate);
                        if (connectedService != null)
                        {
                            await worker.Session.SaveAsync(connectedService, cancellationToken);
                        }

                        // On a failed item, the document is kept only if OrderCreateEmptyWhenError
                        // is set; it then carries the error message, and positions saved before
                        // the failure remain in the same session.
                        if (positionBroken)
                        {
                            await request.ProcessReporter.ReportError(string.Format(ErrorMessages.ErrorAddingNewOrder0, errorMessage));
                            if (request.Config.OrderCreateEmptyWhenError)
                            {
                                document.ErrorMessage = errorMessage;
                                worker.Session.Update(document);
                                worker.Complete();
                            }
                            continue;
                        }

                        // The actual values copy the planned ones, and base-currency values use
                        // the order's rate. For example, 200 in currency at rate 4 gives NetValue
                        // and PlannedNetValue of 800.
                        document.NetValueInCurrency = document.PlannedNetValueInCurrency;
                        document.GrossValueInCurrency = document.PlannedGrossValueInCurrency;
                        document.NetValue = document.PlannedNetValue = document.PlannedNetValueInCurrency * exchangeRateDto.Rate;
                        document.GrossValue = document.PlannedGrossValue = document.PlannedGrossValueInCurrency * exchangeRateDto.Rate;

                        await worker.Session.UpdateAsync(document, cancellationToken);
                        worker.Complete();
                    }
                }

                // Pages are rounded up. For example, a total_count of 250 with a page size of 100
                // gives 2 plus 1 for the remainder, so 3 pages; a total of 0 ends the loop after
                // the first page.
                pageCount = totalCount / pageSize;
                if (totalCount % pageSize > 0)
                {
                    pageCount++;
                }
                page++;
            }

            return Unit.Value;
        }

        /// <summary>
        /// Builds one delivery line from the order's gross shipping amount, or returns null when
        /// there is no cost or no matching service item.
        /// </summary>
        private async Task<ShippingDocumentConnectedService> MapConnectedService(JToken magentoOrder, MagentoV2DownloadOrdersCommand request, CancellationToken cancellationToken, ShippingDocument document, TaxRate taxRate)
        {
            // A value that cannot be parsed leaves shippingPrice at 0, which is treated the same
            // as no shipping cost.
            decimal.TryParse(magentoOrder["shipping_incl_tax"].ToString(), out decimal shippingPrice);
            if (shippingPrice <= 0m)
            {
                return null;
            }

            ServiceItem serviceItem = null;
            // Region matching takes precedence over the fixed service id. With region matching
            // enabled, the configured id is never used, even when the document has no region.
            if (request.Config.OrderDeliveryCostMatchByRegion)
            {
                serviceItem = await _serviceItemRepository.FindFirstByRegionAsync(document.Region);
            }
            else if (request.Config.OrderDeliveryCostServiceId.HasValue)
            {
                serviceItem = await _serviceItemRepository.GetAsync(request.Config.OrderDeliveryCostServiceId.Value, cancellationToken);
            }

            if (serviceItem == null)
            {
                return null;
            }

            // When no item rate was matched, the service item's own tax rate is used for the net
            // price.
            if (taxRate == null)
            {
                taxRate = serviceItem.TaxRate;
            }

            // A single unit at the net price. For example, 24.60 gross at 0.23 gives 20.
            return new ShippingDocumentConnectedService
            {
                ShippingDocument = document,
                MeasurementUnit = serviceItem.MeasurementUnit,
                Quantity = 1m,
                ServiceItem = serviceItem,
                SingleUnitPrice = shippingPrice / (1m + taxRate.Value),
                TaxRate = taxRate
            };
        }

        /// <summary>
        /// Builds the unsaved shipping document header with zeroed planned totals; it takes its
        /// number, external ids and status from the Magento order.
        /// </summary>
        private async Task<ShippingDocument> MapOrder(JToken magentoOrder, MagentoV2DownloadOrdersCommand request, Recipient recipient, ShippingAddress shippingAddress, Currency currency, User user, ExchangeRateDto exchangeRateDto)
        {
            Region region = null;
            if (request.Config.OrderDownloadAssignRegionFromLanguage)
            {
                // Only the last line of store_name is used as the region reference; a missing
                // region produces a warning, and the document is left without a region.
                string regionReference = magentoOrder["store_name"].ToString().Split('\n').Last();
                region = await _regionRepository.FindByReferenceAsync(regionReference);
                if (region == null)
                {
                    await request.ProcessReporter.ReportWarning(string.Format(ErrorMessages.NoRegionWithReferenceF0ForOrder1, regionReference, magentoOrder["increment_id"]));
                }
            }

            // Falls back to the default number series for shipping documents when the configured
            // id is not found.
            DocumentNumber documentNumber = await _documentNumberRepository.GetAsync(request.Config.DocumentNumberTypeId, default(CancellationToken));
            if (documentNumber == null)
            {
                documentNumber = _documentNumberRepository.FindOfType(DocumentType.ShippingDocument, null);
            }

            // The three behaviour flags below come from this setting and default to false when
            // there is none.
            DocumentNumberSetting numberSetting = await _documentNumberSettingRepository.FindForNumberAsync(documentNumber);

            var document = new ShippingDocument
            {
                DocumentNumber = documentNumber,
                Number = magentoOrder["increment_id"].ToString(),
                ExternalOrderId = long.Parse(magentoOrder["entity_id"].ToString()),
                ExternalOrder = magentoOrder["increment_id"].ToString(),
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
                CurrencyExchangeRate = exchangeRateDto.Rate,
                CurrencyExchangeRateDate = exchangeRateDto.RateDate,
                Source = DocumentSource.Magento,
                SourceDetails = request.Config.Name,
                DocumentStatus = DocumentStatus.New,
                DocumentType = ShippingDocumentType.Order,
                PlannedDate = DateTime.Now,
                IssueDate = DateTime.Now,
                Region = region
            };

            document.PlannedNetValueInCurrency = 0m;
            document.PlannedGrossValueInCurrency = 0m;
            document.UserComment = GetOrderComment(magentoOrder);
            document.ExternalStatus = magentoOrder["status"].ToString();
            document.AllowEditingIfFromExternalSystem = numberSetting != null && numberSetting.AllowEditingIfFromExternalSystem;
            document.CloseParentDocumentAfterClosing = numberSetting != null && numberSetting.CloseParentDocumentAfterClosing;
            document.SetParentInProgressAfterCreating = numberSetting != null && numberSetting.SetParentInProgressAfterCreating;
            // The document email comes from the billing address, not the shipping address.
            document.Email = magentoOrder["billing_address"]["email"].ToString();
            return document;
        }

        /// <summary>
        /// Joins the non-blank status-history comments with '#'; any exception, such as a missing
        /// status_histories, yields an empty string.
        /// </summary>
        private string GetOrderComment(JToken magentoOrder)
        {
            try
            {
                string comment = string.Empty;
                foreach (JToken history in magentoOrder["status_histories"])
                {
                    // Only Environment.NewLine sequences are removed, so other line-break forms
                    // stay in the text.
                    string entry = history["comment"].ToString().Replace(Environment.NewLine, "");
                    if (!string.IsNullOrEmpty(entry) && !string.IsNullOrWhiteSpace(entry))
                    {
                        // For example, the comments "Paid", "" and "Sent" build "Paid#Sent#", and
                        // the trailing '#' is trimmed next.
                        comment = comment + entry + "#";
                    }
                }

                comment = comment.TrimEnd('#');
                // Text longer than 1000 characters is cut to its first 999 characters.
                if (comment.Length > 1000)
                {
                    comment = comment.Substring(0, 999);
                }
                return comment;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Reads the address of the first shipping assignment; an unknown country code only
        /// produces a warning and leaves Country null.
        /// </summary>
        private async Task<ShippingAddress> MapShippingAddress(JToken magentoOrder, MagentoV2DownloadOrdersCommand request)
        {
            JToken addressToken = magentoOrder["extension_attributes"]["shipping_assignments"][0]["shipping"]["address"];
            Country country = await _countryRepository.FindByIsoAlfaReferenceAsync(addressToken["country_id"].ToString());
            if (country == null)
            {
                await request.ProcessReporter.ReportWarning(string.Format(ErrorMessages.NoCountryWithCode0InOrder1, addressToken["country_id"], magentoOrder["increment_id"]));
            }

            return new ShippingAddress
            {
                City = addressToken["city"].ToString(),
                Country = country,
                Email = addressToken["email"].ToString(),
                Name = string.Format("{0} {1} {2}", addressToken["company"], addressToken["firstname"], addressToken["lastname"]),
                PhoneNumber = addressToken["telephone"].ToString(),
                PostalCode = addressToken["postcode"].ToString(),
                Street = GetAddress(addressToken["street"]),
                ContactPerson = string.Format("{0} {1}", addressToken["firstname"], addressToken["lastname"])
            };
        }

        /// <summary>
        /// Joins the first two street lines with a space. For example, ["Main St", "5"] gives "Main
        /// St 5"; any further lines are ignored.
        /// </summary>
        private string GetAddress(JToken addressToken)
        {
            if (!addressToken.Any())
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
        /// First street line, used as the street of the recipient's billing address.
        /// </summary>
        private string GetStreet(JToken addressToken)
        {
            if (!addressToken.Any())
            {
                return string.Empty;
            }

            return addressToken[0].ToString();
        }

        /// <summary>
        /// Second street line, used as the house number; empty when Magento sends only one line.
        /// </summary>
        private string GetHomeNumber(JToken addressToken)
        {
            if (!addressToken.Any())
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
        /// Finds or builds the recipient from the billing address. The key is the configured prefix
        /// plus the billing address entity_id, so the same id with a different prefix gives a
        /// different recipient.
        /// </summary>
        private async Task<Recipient> MapRecipient(JToken magentoOrder, MagentoV2DownloadOrdersCommand request, Currency currency, ShippingAddress shippingAddress)
        {
            JToken recipientToken = magentoOrder["billing_address"];

            string recipientReference = string.Empty;
            if (!string.IsNullOrEmpty(request.Config.OrderDownloadRecipientPrefix))
            {
                recipientReference = request.Config.OrderDownloadRecipientPrefix;
            }
            // For example, the prefix "MG" and entity_id "42" give "MG42"; with no prefix it is
            // just "42".
            recipientReference += recipientToken["entity_id"].ToString();

            // An existing recipient is returned as-is, without updating its data or attaching the
            // new shipping address.
            Recipient existing = await _recipientRepository.FindByExternalReferenceAsync(recipientReference);
            if (existing != null)
            {
                return existing;
            }

            Country country = await _countryRepository.FindByIsoAlfaReferenceAsync(recipientToken["country_id"].ToString());
            if (country == null)
            {
                await request.ProcessReporter.ReportWarning(string.Format(ErrorMessages.NoCountryWithCode0InOrder1, recipientToken["country_id"], magentoOrder["increment_id"]));
            }

            var address = new Address
            {
                City = recipientToken["city"].ToString(),
                Country = recipientToken["country_id"].ToString(),
                PostalCode = recipientToken["postcode"].ToString(),
                Street = GetStreet(recipientToken["street"]),
                HomeNumber = GetHomeNumber(recipientToken["street"])
            };

            var companyDetail = new CompanyDetail
            {
                Nip = recipientToken["vat_id"]?.ToString()
            };

            return new Recipient
            {
                CompanyDetail = companyDetail,
                Address = address,
                Currency = currency,
                Country = country,
                NameLine1 = string.Format("{0} {1} {2}", recipientToken["company"], recipientToken["firstname"], recipientToken["lastname"]),
                Mail = recipientToken["email"].ToString(),
                Reference = recipientReference,
                ExternalReference = recipientReference,
                ShippingAddresses = new List<ShippingAddress> { shippingAddress }
            };
        }

        /// <summary>
        /// Decides from the configuration whether an order's status allows import.
        /// </summary>
        private bool OrderShouldBeSaved(JToken magentoOrder, MagentoV2DownloadOrdersCommand request)
        {
            // OrderDownloadAll overrides the status list entirely.
            if (request.Config.OrderDownloadAll)
            {
                return true;
            }

            // With no status list and no download-all flag, every order is omitted.
            if (string.IsNullOrEmpty(request.Config.OrderDownloadStatuses))
            {
                return false;
            }

            var statuses = new List<string>();
            // Statuses are ';'-separated and compared case-insensitively. For example,
            // "Pending;Processing" accepts an order with status "processing".
            if (request.Config.OrderDownloadStatuses.Contains(";"))
            {
                statuses = request.Config.OrderDownloadStatuses.Split(';').Select(x => x.ToLower()).ToList();
            }
            else
            {
                statuses.Add(request.Config.OrderDownloadStatuses.ToLower());
            }

            return statuses.Contains(magentoOrder["status"].ToString().ToLower());
        }
    }
}
