/*
 * Downloads orders from Baselinker and turns each one into a shipping document, with its
 * recipient, shipping address, delivery service and material positions. For each order, Handle
 * first skips unpaid orders and orders it has already imported, then opens its own unit of work.
 * In that unit, CreateShippingDocument, AddService and AddPositions run in turn; each later step
 * runs only while the document has no ErrorMessage. A courier document and stock reservations may
 * follow. The helpers share the session passed in and the cancellation token that Handle stores in
 * a field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using NHibernate.Linq;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Courier;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Courier;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.DataModel.Ecommerce;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Recipients;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Commands.Courier;
using ZalmeMex.Logic.Commands.Reservations;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.DtoMappings.Documents;
using ZalmeMex.Logic.DtoMappings.Invoices;
using ZalmeMex.Logic.DtoMappings.Recipients;
using ZalmeMex.Logic.Helpers.Courier;
using ZalmeMex.Logic.Helpers.Documents;
using ZalmeMex.Logic.Helpers.Ecommerce;
using ZalmeMex.Logic.Helpers.Recipients;
using ZalmeMex.Logic.Helpers.ShippingAddresses;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.Logic.Repositories.Ecommerce;
using ZalmeMex.Logic.Repositories.Invoices;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Recipients;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.ServiceInterfaces.CourierService;
using ZalmeMex.ServiceInterfaces.Ecommerce;
using ZalmeMex.ServiceInterfaces.RecipientService;
using Messages = ZalmeMex.Resources.Messages;
using ErrorMessages = ZalmeMex.Resources.ErrorMessages;

namespace ZalmeMex.Logic.Commands.Ecommerce.Baselinker
{
    /// <summary>
    /// MediatR handler for BaselinkerDownloadOrdersCommand; it returns Unit, and its results are
    /// the saved documents and the progress messages.
    /// </summary>
    public class BaselinkerDownloadOrdersCommandHandler : IRequestHandler<BaselinkerDownloadOrdersCommand>
    {
        private readonly IMediator _mediator;
        private readonly UnitOfWorkFactory _factory;
        private readonly CurrencyRepository _currencyRepository;
        private readonly UserRepository _userRepository;
        private readonly RecipientRepository _recipientRepository;
        private readonly DocumentNumberRepository _documentNumberRepository;
        private readonly MaterialRepository _materialRepository;
        private readonly TaxRateRepository _taxRateRepository;
        private readonly SequenceHelper _sequenceHelper;
        private readonly DocumentNumberSettingRepository _documentNumberSettingRepository;
        private readonly CountryRepository _countryRepository;
        private readonly EcommerceCourierRepository _ecommerceCourierRepository;
        private readonly CourierDocumentHelper _courierDocumentHelper;
        /// <summary>
        /// Set at the start of Handle and read by every private helper in place of a token
        /// parameter, so Handle must assign it before any helper runs.
        /// </summary>
        private CancellationToken _cancellationToken;
        private readonly PaymentWayHelper _paymentWayHelper;

        public BaselinkerDownloadOrdersCommandHandler(IMediator mediator, UnitOfWorkFactory factory,
            CurrencyRepository currencyRepository, UserRepository userRepository, RecipientRepository recipientRepository,
            DocumentNumberRepository documentNumberRepository, MaterialRepository materialRepository,
            TaxRateRepository taxRateRepository, SequenceHelper sequenceHelper,
            DocumentNumberSettingRepository documentNumberSettingRepository, CountryRepository countryRepository,
            EcommerceCourierRepository ecommerceCourierRepository, CourierDocumentHelper courierDocumentHelper
            , PaymentWayHelper paymentWayHelper
        )
        {
            _mediator = mediator;
            _factory = factory;
            _currencyRepository = currencyRepository;
            _userRepository = userRepository;
            _recipientRepository = recipientRepository;
            _documentNumberRepository = documentNumberRepository;
            _materialRepository = materialRepository;
            _taxRateRepository = taxRateRepository;
            _sequenceHelper = sequenceHelper;
            _documentNumberSettingRepository = documentNumberSettingRepository;
            _countryRepository = countryRepository;
            _ecommerceCourierRepository = ecommerceCourierRepository;
            _courierDocumentHelper = courierDocumentHelper;
            _paymentWayHelper = paymentWayHelper;
        }

        public async Task<Unit> Handle(BaselinkerDownloadOrdersCommand request, CancellationToken cancellationToken)
        {
            _cancellationToken = cancellationToken;

            if (request.ProcessReporter != null)
                await request.ProcessReporter?.ReportProgress(string.Format(Messages.StartingOrderDownloadFrom0NumberOfDays1, "Baselinker", request.Config.OrderDownloadDays));

            // The API client is built from the same config that supplies the folder, the day
            // window and every import option used below.
            var api = new Client(request.Config);

            // Fetches the orders in the configured folder starting from now minus
            // OrderDownloadDays; for example, 7 days on the 10th means orders from the 3rd onward.
            var orders = await api.GetOrders(request.Config.FolderId, DateTime.Now.AddDays(-request.Config.OrderDownloadDays));

            foreach (var order in orders)
            {
                // The paid check runs only for non-COD orders when the config asks for paid
                // orders. The payment must equal the gross product total plus delivery exactly.
                // Example: 2 x 10.00 plus 5.00 delivery needs payment_done of 25.00; 20.00 skips
                // the order.
                if (request.Config.OrderDownloadIsPaid && order.payment_method_cod == "0")
                {
                    if (order.payment_done != order.products.Sum(x => x.price_brutto * x.quantity) + order.delivery_price)
                    {
                        // not paid
                        continue;
                    }
                }

                // Each order gets its own unit of work, so a failure or skip on one order does not
                // touch the documents committed for earlier orders.
                using (var worker = _factory.Create())
                {
                    // An order whose id already appears as ExternalOrderId on any shipping
                    // document is skipped, so running the download again does not create
                    // duplicates.
                    if (worker.Session.Query<ShippingDocument>().Any(x => x.ExternalOrderId == order.order_id))
                    {
                        // already downloaded
                        continue;
                    }

                    // Couriers are matched by the order's delivery method name, limited to
                    // Baselinker mappings. Only the first match is later used, both by AddService
                    // and by GenerateCourierDocument.
                    var ecommerCouriersFound = await _ecommerceCourierRepository.FindAllAsync(new EcommerceCourierFilterDto()
                    {
                        ExternalCourierNameFilter = order.delivery_method,
                        Sources = new List<int>()
                        {
                            (int)DocumentSource.Baselinker
                        }
                    }, cancellationToken);
                    var ecommercesCouriers = ecommerCouriersFound.ToList();
                    // The document is saved here even if recipient matching produced an error;
                    // that error is carried in ErrorMessage and stops the later steps.
                    var shippingDocument = await CreateShippingDocument(worker, order, request);

                    if (string.IsNullOrEmpty(shippingDocument.ErrorMessage))
                    {
                        // AddService returns an error only when no courier mapping was found for
                        // the delivery method.
                        var errorMessageService = await AddService(worker, order, shippingDocument, ecommercesCouriers);
                        if (!string.IsNullOrEmpty(errorMessageService))
                        {
                            shippingDocument.ErrorMessage = errorMessageService;
                            await worker.Session.UpdateAsync(shippingDocument, cancellationToken);
                        }
                    }

                    if (string.IsNullOrEmpty(shippingDocument.ErrorMessage))
                    {
                        // The tuple holds the error text, the error details (the unmatched SKU),
                        // the net total and the gross total.
                        var erroInfo = await AddPositions(worker, order, shippingDocument);
                        if (!string.IsNullOrEmpty(erroInfo.Item1))
                        {
                            shippingDocument.ErrorMessage = erroInfo.Item1;
                            shippingDocument.ErrorMessageDetails = erroInfo.Item2;
                        }
                        else
                        {
                            // The exchange rate is fixed at 1, so the planned values in currency
                            // equal the base values.
                            shippingDocument.PlannedNetValue = shippingDocument.PlannedNetValueInCurrency = erroInfo.Item3;
                            shippingDocument.PlannedGrossValue = shippingDocument.PlannedGrossValueInCurrency = erroInfo.Item4;
                        }

                        await worker.Session.UpdateAsync(shippingDocument, cancellationToken);
                    }

                    // When OrderCreateEmptyWhenError is set, a document with an error is committed
                    // as it is and the courier and reservation steps are skipped. When it is not
                    // set, the order continues below with its error, and no reservation is made.
                    if (request.Config.OrderCreateEmptyWhenError && !string.IsNullOrEmpty(shippingDocument.ErrorMessage))
                    {
                        if (request.ProcessReporter != null)
                            await request.ProcessReporter.ReportError(string.Format(ErrorMessages.ErrorAddingNewOrder0, shippingDocument.ExternalOrder));

                        worker.Complete();
                        continue;
                    }

                    // The courier document is attempted whether or not ErrorMessage is set, as
                    // long as the config enables it.
                    if (request.Config.CreateCourierDocument)
                    {
                        await GenerateCourierDocument(worker, shippingDocument, order, ecommercesCouriers);
                    }

                    // A reservation needs an error-free, persisted document, which is checked
                    // through a positive Id.
                    if (string.IsNullOrEmpty(shippingDocument.ErrorMessage)
                        && request.Config.OrderDownloadCreateReservation
                        && shippingDocument.Id > 0)
                    {
                        await _mediator.Send(new CreateDocumentReservationsCommand(shippingDocument.Id), cancellationToken);
                    }

                    await worker.Session.UpdateAsync(shippingDocument, cancellationToken);

                    if (request.ProcessReporter != null)
                        await request.ProcessReporter.ReportProgress(string.Format(Messages.ANewOrder01HasBeenAdded, order.order_id, shippingDocument.Number));

                    // Commits the order's unit of work; both this path and the error path above
                    // commit.
                    worker.Complete();
                }
            }

            if (request.ProcessReporter != null)
                await request.ProcessReporter.ReportProgress(string.Format(Messages.OrderDownloadFrom0Completed, "Baselinker"));

            return Unit.Value;
        }

        /// <summary>
        /// Builds and saves the shipping document header and returns it. The caller checks
        /// ErrorMessage for a recipient mismatch before continuing.
        /// </summary>
        private async Task<ShippingDocument> CreateShippingDocument(UnitOfWorkItem worker, BaselinkerOrder order, BaselinkerDownloadOrdersCommand request)
        {
            // Uses the number series from the config, or falls back to the series found for the
            // shipping document type when that id yields nothing.
            var documentNumber = await _documentNumberRepository.GetAsync(request.Config.DocumentNumberTypeId, _cancellationToken);
            if (documentNumber == null)
            {
                documentNumber = await _documentNumberRepository.FindOfTypeAsync(DocumentType.ShippingDocument);
            }

            var documentNumberSetting = await _documentNumberSettingRepository.FindForNumberAsync(documentNumber);

            // The COD value is the gross total of the products plus delivery, the same sum as the
            // paid check; for example, 3 x 8.00 plus 6.00 gives 30.00.
            var codValue = order.delivery_price + order.products.Sum(x => x.price_brutto * x.quantity);
            // The tuple gives the recipient, the optional mismatch error and the shipping address,
            // mapped below to Item1, Item2 and Item3.
            var recipientErrorAddress = await RecipientShippingAddress(worker, order, request);

            var shippingDocument = new ShippingDocument()
            {
                ExternalOrderId = order.order_id,
                ExternalOrder = order.order_id.ToString(),
                AllowExpiredMaterials = true,
                AuditDocument = null,
                AvailableOnMobileDevices = false,
                AvailableOnMobileDevicesDate = null,
                CarNumber = null,
                ClosureDate = null,
                Cod = order.payment_method_cod == "1",
                CodValue = Convert.ToDecimal(codValue),
                ConnectedServices = null,
                CorrectionDocument = null,
                Number = documentNumber.NextValue(),
                Creator = await _userRepository.GetAsync(request.UserId, _cancellationToken),
                Recipient = recipientErrorAddress.Item1,
                ShippingAddress = recipientErrorAddress.Item3,
                ErrorMessage = recipientErrorAddress.Item2,
                CreateDate = DateTime.Now,
                Currency = await _currencyRepository.FindBySymbolAsync(order.currency),
                CurrencyExchangeRate = 1,
                CurrencyExchangeRateDate = DateTime.Now,
                Region = request.Config.RegionId != null || request.Config.RegionId > 0 ? await worker.Session.GetAsync<Region>(request.Config.RegionId.Value, _cancellationToken) : null,
                Source = DocumentSource.Baselinker,
                SourceDetails = request.Config.Name,
                DocumentStatus = DocumentStatus.New,
                DocumentType = ShippingDocumentType.Series,
                PlannedDate = DateTime.Now,
                IssueDate = DateTime.Now,
                DocumentNumber = documentNumber,
                UserComment = order.user_comments,
                AllowEditingIfFromExternalSystem = documentNumberSetting?.AllowEditingIfFromExternalSystem ?? false,
                CloseParentDocumentAfterClosing = documentNumberSetting?.CloseParentDocumentAfterClosing ?? false,
                SetParentInProgressAfterCreating = documentNumberSetting?.SetParentInProgressAfterCreating ?? false,
                PaymentWay = order.payment_method_cod == "1" ? PaymentWay.Transfer : await _paymentWayHelper.GetPaymentWay(DocumentSource.Baselinker, order.payment_method, request.Config.Name),
                Email = order.email
            };
            await worker.Session.SaveAsync(shippingDocument, _cancellationToken);
            // The sequence is updated after the save so that the number taken by NextValue is
            // recorded against the series.
            await _sequenceHelper.UpdateSequenceAsync(documentNumber);

            return shippingDocument;
        }

        /// <summary>
        /// Builds a recipient from the invoice data when want_invoice is "1", and from the delivery
        /// data otherwise. It then either saves it as new or reuses the existing recipient with the
        /// same Reference, and returns the recipient, an optional error and the shipping address to
        /// link.
        /// </summary>
        private async Task<(Recipient, string, ShippingAddress)> RecipientShippingAddress(UnitOfWorkItem worker, BaselinkerOrder order, BaselinkerDownloadOrdersCommand request)
        {
            string error = null;
            var shippingAddress = await ShippingAddress(worker, order, request);
            Recipient recipient;
            if (order.want_invoice == "1")
            {
                // The company name is used when present; otherwise the full name is used.
                var name = (ValueOrFallback(order.invoice_company, order.invoice_fullname));

                // The reference is the name or the order id, with the configured prefix joined by
                // "_". Example: prefix "BL" and name "Acme" give "BL_Acme"; with no prefix and
                // order 123, the result is "123".
                recipient = new Recipient()
                {
                    NameLine1 = name,
                    Reference = request.Config.UseRecipientNameAsReference
                        ? (string.IsNullOrEmpty(request.Config.OrderDownloadRecipientPrefix)
                            ? name
                            : string.Join("_", request.Config.OrderDownloadRecipientPrefix, name))
                        : (string.IsNullOrEmpty(request.Config.OrderDownloadRecipientPrefix)
                            ? order.order_id.ToString()
                            : string.Join("_", request.Config.OrderDownloadRecipientPrefix, order.order_id)),
                    Address = new Address()
                    {
                        Street = order.invoice_address,
                        City = order.invoice_city,
                        PostalCode = order.invoice_postcode,
                        Country = order.invoice_country
                    },
                    CompanyDetail = new CompanyDetail()
                    {
                        Nip = order.invoice_nip,
                        Phone = order.phone
                    },
                    Currency = await _currencyRepository.FindBySymbolAsync(order.currency),
                    Country = await _countryRepository.FindByIsoAlfaReferenceAsync(order.invoice_country_code),
                    Mail = order.email,
                    NotificationSetting = new RecipientNotificationSetting()
                };
            }
            else
            {
                // This is the delivery branch; it sets no tax number because that data exists only
                // on the invoice side.
                var name = (ValueOrFallback(order.delivery_company, order.delivery_fullname));

                recipient = new Recipient()
                {
                    NameLine1 = name,
                    Reference = request.Config.UseRecipientNameAsReference
                        ? (string.IsNullOrEmpty(request.Config.OrderDownloadRecipientPrefix)
                            ? name
                            : string.Join("_", request.Config.OrderDownloadRecipientPrefix, name))
                        : (string.IsNullOrEmpty(request.Config.OrderDownloadRecipientPrefix)
                            ? order.order_id.ToString()
                            : string.Join("_", request.Config.OrderDownloadRecipientPrefix, order.order_id)),
                    Address = new Address()
                    {
                        Street = order.delivery_address,
                        City = order.delivery_city,
                        PostalCode = order.delivery_postcode,
                        Country = order.delivery_country
                    },
                    CompanyDetail = new CompanyDetail()
                    {
                        Phone = order.phone
                    },
                    Currency = await _currencyRepository.FindBySymbolAsync(order.currency),
                    Country = await _countryRepository.FindByIsoAlfaReferenceAsync(order.delivery_country_code),
                    Mail = order.email,
                    NotificationSetting = new RecipientNotificationSetting()
                };
            }

            // Recipients are identified only by Reference, so two orders that produce the same
            // reference share one recipient.
            var existingRecipient =
                await _recipientRepository.FindByReferenceAsync(recipient.Reference, false, _cancellationToken);
            // A new recipient needs its address, company detail, notification setting and shipping
            // address saved before the recipient itself.
            if (existingRecipient == null)
            {
                await worker.Session.SaveAsync(recipient.Address, _cancellationToken);
                await worker.Session.SaveAsync(recipient.CompanyDetail, _cancellationToken);

                await worker.Session.SaveAsync(recipient.NotificationSetting, _cancellationToken);
                await worker.Session.SaveAsync(shippingAddress, _cancellationToken);

                recipient.ShippingAddresses =
                    new List<ShippingAddress>() {shippingAddress};
                recipient.ShippingAddressCount = recipient.ShippingAddresses.Count;

                await worker.Session.SaveAsync(recipient, _cancellationToken);
            }
            else
            {
                // A mismatch with the stored recipient does not stop the import here. It becomes
                // the document's ErrorMessage, which lists the new recipient's detail lines.
                if (!RecipientHelper.EqualRecipients(existingRecipient, recipient))
                {
                    error = string.Format(ErrorMessages.ThereIsADifferenceOfAddresses0,
                        string.Join(" ", RecipientHelper.ToDetailLines(recipient)));
                }

                // An existing shipping address with equal properties is reused, so repeated orders
                // to the same place do not add new addresses.
                var sh = existingRecipient.ShippingAddresses.FirstOrDefault(x =>
                    ShippingAddressHelper.PropertyEquals(x, shippingAddress));

                if (sh == null)
                {
                    // An unmatched address is attached to the existing recipient, and the stored
                    // count is refreshed to match the list.
                    existingRecipient.ShippingAddresses.Add(shippingAddress);
                    await worker.Session.SaveAsync(shippingAddress, _cancellationToken);
                    existingRecipient.ShippingAddressCount = existingRecipient.ShippingAddresses.Count;
                    await worker.Session.UpdateAsync(existingRecipient, _cancellationToken);
                }
                else
                {
                    // On a match, the existing address takes the new pickup point reference and
                    // email, and it replaces the new address in the returned tuple.
                    sh.Reference = shippingAddress.Reference;
                    sh.Email = shippingAddress.Email;
                    shippingAddress = sh;
                }

                recipient = existingRecipient;
            }

            return (recipient, error, shippingAddress);
        }

        /// <summary>
        /// Creates and saves a shipping address from the delivery fields. Reference holds the
        /// order's delivery point id, so pickup point orders carry their point identifier.
        /// </summary>
        private async Task<ShippingAddress> ShippingAddress(UnitOfWorkItem worker, BaselinkerOrder order, BaselinkerDownloadOrdersCommand request)
        {
            var shippingAddress = new ShippingAddress()
            {
                City = order.delivery_city,
                Country = await _countryRepository.FindByIsoAlfaReferenceAsync(order.delivery_country_code),
                Email = order.email,
                Name = !string.IsNullOrEmpty(order.delivery_company) ? order.delivery_company : order.delivery_fullname,
                PhoneNumber = order.phone,
                PostalCode = order.delivery_postcode,
                Street = order.delivery_address,
                ContactPerson = order.delivery_fullname,
                Reference = order.delivery_point_id,
            };
            await worker.Session.SaveAsync(shippingAddress, _cancellationToken);
            return shippingAddress;
        }

        /// <summary>
        /// Returns change when value is null or empty; otherwise it returns value.
        /// </summary>
        internal static string ValueOrFallback(string value, string change)
        {
            return string.IsNullOrEmpty(value) ? change : value;
        }

        /// <summary>
        /// Adds the first matched courier's service item as a single connected service priced at
        /// the delivery cost. It returns an error message when no courier matched.
        /// </summary>
        private async Task<string> AddService(UnitOfWorkItem worker, BaselinkerOrder order, ShippingDocument shippingDocument, IList<EcommerceCourier> ecommerceCouriers)
        {
            var ecommerceCourier = ecommerceCouriers.FirstOrDefault();

            string error = null;

            if (ecommerceCourier != null)
            {
                // The net price is the gross delivery price divided by 1 plus the fractional tax
                // rate; for example, 12.30 at 0.23 gives 10.00.
                var service = new ShippingDocumentConnectedService()
                {
                    ShippingDocument = shippingDocument,
                    MeasurementUnit = ecommerceCourier.ServiceItem.MeasurementUnit,
                    Quantity = 1,
                    ServiceItem = ecommerceCourier.ServiceItem,
                    SingleUnitPrice = (order.delivery_price / (ecommerceCourier.ServiceItem.TaxRate.Value + 1)),
                    TaxRate = ecommerceCourier.ServiceItem.TaxRate
                };
                await worker.Session.SaveAsync(service, _cancellationToken);
            }
            else
            {
                error = $"Brak wybranej usługi w ustawieniach";
            }

            return error;
        }

        /// <summary>
        /// Turns each product into a position by matching a material, first by upper-cased SKU and
        /// then by EAN. It returns early with an error on the first product that has no material or
        /// an unknown tax rate. In that case no positions have been saved yet, because saving
        /// happens only after every product has been resolved.
        /// </summary>
        private async Task<(string, string, decimal, decimal)> AddPositions(UnitOfWorkItem worker, BaselinkerOrder order, ShippingDocument shippingDocument)
        {
            List<ShippingDocumentPosition> shippingDocumentPositions = new List<ShippingDocumentPosition>();
            foreach (var product in order.products)
            {
                Material material = await _materialRepository.FindByReferenceAsync(product.sku.ToUpper(), _cancellationToken);
                if (material == null)
                {
                    material = await _materialRepository.FindByEanAsync(product.ean, _cancellationToken);
                }

                if (material != null)
                {
                    // The net price uses the material's tax rate; for example, a gross price of
                    // 24.60 at 0.23 gives 20.00.
                    decimal priceNetto = product.price_brutto / (material.TaxRate.Value + 1);

                    var taxRates = await _taxRateRepository.FindAllAsync();
                    // The order's tax rate comes as a percentage, so it is divided by 100 before
                    // being compared with the stored fractional rates; 23 must match 0.23.
                    if (taxRates.FirstOrDefault(x => x.Value == (decimal)product.tax_rate / 100) == null)
                    {
                        return ($"Brak stawki VAT {product.tax_rate}%", null, 0, 0);
                    }

                    shippingDocumentPositions.Add(new ShippingDocumentPosition()
                    {
                        TaxRate = material.TaxRate,
                        ShippingDocument = shippingDocument,
                        MeasurementUnit = material.MeasurementUnit,
                        Material = material,
                        PlannedQuantity = product.quantity,
                        Status = ShippingDocumentPositionStatus.New,
                        NetUnitPrice = priceNetto,
                        NetUnitPriceInCurrency = priceNetto,
                        NetUnitPriceBeforeDiscount = priceNetto
                    });
                }
                else
                {
                    return ("brak połączonych materiałów do produktów " + product.sku, product.sku, 0, 0);
                }
            }

            foreach (var shippingDocumentPosition in shippingDocumentPositions)
            {
                await worker.Session.SaveAsync(shippingDocumentPosition, _cancellationToken);
            }

            // The net total adds quantity times net unit price over the positions. The gross total
            // adds the product gross prices and leaves out delivery; for example, 2 x 24.60 gives
            // 40.00 net and 49.20 gross.
            return (null, null, shippingDocumentPositions.Sum(x => x.PlannedQuantity * x.NetUnitPrice).Value, order.products.Sum(x => x.quantity * x.price_brutto));
        }

        /// <summary>
        /// Creates a courier document for the first matched courier through
        /// CreateCourierDocumentCommand and links it to the shipping document. When no courier
        /// matched, nothing is done.
        /// </summary>
        private async Task GenerateCourierDocument(UnitOfWorkItem worker, ShippingDocument shippingDocument, BaselinkerOrder order, List<EcommerceCourier> ecommerceCouriers)
        {
            var ecommerceCourier = ecommerceCouriers.FirstOrDefault();
            if (ecommerceCourier == null)
                return;

            var courierConfig = await _courierDocumentHelper.CourierConfig(ecommerceCourier.CourierType, _cancellationToken);

            // Courier documents always use the series found for the courier document type; the
            // config's number type is not used here.
            var documentNumber = await _documentNumberRepository.FindOfTypeAsync(DocumentType.CourierDocument);
            var courierDocumentDto = new CourierDocumentDto()
            {
                DocumentNumber = DocumentNumberMapper.MapToDto(documentNumber, false),
                Number = documentNumber.NextValue(),
                CourierType = ecommerceCourier.CourierType,
                CourierTypeName = ecommerceCourier.ExternalCourierName,
                DocumentType = CourierDocumentType.Output,
                Cod = shippingDocument.Cod,
                CodValue = shippingDocument.CodValue,
                CodCurrency = CurrencyMapper.MapToDto(shippingDocument.Currency),
                ShippingAddress = ShippingAddressMapper.MapToDto(shippingDocument.ShippingAddress),
                Recipient = RecipientMapper.MapToDto(shippingDocument.Recipient, new RecipientFilterDto() { FetchAll = false }),
                Packages = new List<CourierPackageDto>()
            };
            // Only InPost and Polish Post get a custom setting; for other courier types
            // CustomSettingJson stays unset.
            switch (ecommerceCourier.CourierType)
            {
                case CourierTypeEnum.InPost:
                    // The pickup point name ends up only in the shipping address reference,
                    // because CustomSettingJson is assigned again just below.
                    if (!string.IsNullOrEmpty(order.delivery_point_name))
                        courierDocumentDto.CustomSettingJson = courierDocumentDto.ShippingAddress.Reference =
                            order.delivery_point_name;

                    // A non-empty JSON setting on the courier mapping takes priority; otherwise
                    // the default document config from the courier's configuration is cloned and
                    // serialized.
                    if (ecommerceCourier.CustomSettingJson != null && ecommerceCourier.CustomSettingJson.Any())
                    {
                        var cfg = Newtonsoft.Json.JsonConvert
                            .DeserializeObject<InPostDocumentConfigDto>(ecommerceCourier.CustomSettingJson).Clone();
                        courierDocumentDto.CustomSettingJson = Newtonsoft.Json.JsonConvert.SerializeObject(cfg);
                    }
                    else
                    {
                        var cfg = ((InPostConfigDto)courierConfig).DefaultDocumentConfig.Clone();
                        courierDocumentDto.CustomSettingJson = Newtonsoft.Json.JsonConvert.SerializeObject(cfg);
                    }

                    break;
                // This branch follows the same steps as InPost, using the Polish Post config
                // types.
                case CourierTypeEnum.PolishPost:
                    if (!string.IsNullOrEmpty(order.delivery_point_name))
                        courierDocumentDto.CustomSettingJson = courierDocumentDto.ShippingAddress.Reference =
                            order.delivery_point_name;

                    if (ecommerceCourier.CustomSettingJson != null && ecommerceCourier.CustomSettingJson.Any())
                    {
                        var cfg = Newtonsoft.Json.JsonConvert.DeserializeObject<PolishPostDocumentConfigDto>(ecommerceCourier.CustomSettingJson).Clone();
                        courierDocumentDto.CustomSettingJson = Newtonsoft.Json.JsonConvert.SerializeObject(cfg);
                    }
                    else
                    {
                        var cfg = ((PolishPostConfigDto)courierConfig).DefaultDocumentConfig.Clone();
                        courierDocumentDto.CustomSettingJson = Newtonsoft.Json.JsonConvert.SerializeObject(cfg);
                    }

                    break;
            }

            // The command returns the new courier document's id, which is written back into the
            // DTO.
            courierDocumentDto.Id = await _mediator.Send(new CreateCourierDocumentCommand(courierDocumentDto), _cancellationToken);

            // The link is a stub entity carrying only the id, so the update stores just the
            // reference to the created courier document.
            shippingDocument.CourierDocumentItem = new CourierDocument { Id = courierDocumentDto.Id };

            await worker.Session.UpdateAsync(shippingDocument, _cancellationToken);
        }
    }
}
