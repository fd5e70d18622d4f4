/*
 * Registers a courier document as a new Suus order and stores the shipment number it gets back.
 * The handler first refuses documents that already have tracking numbers. It builds the sender
 * address from database settings and the recipient address from the document, adds one package
 * entry per courier package, and adds foreign-delivery and cash-on-delivery parts when they apply.
 * It then sends addOrder. On success a fresh unit of work writes the returned shipment number onto
 * the document and each of its packages. SplitNumberFromStreet splits a building number off a
 * street line for both addresses.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using System.ServiceModel;
using ZalmeMex.DataModel.Courier;
using MediatR;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Settings;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Courier;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.Logic.Suus;
using ZalmeMex.ServiceInterfaces.CourierService;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Courier.Suus
{

    public class PrepareSuusBoxCommand : UserRequest<Unit>
    {
        public PrepareSuusBoxCommand(CourierDocument courierDocument)
        {
            CourierDocument = courierDocument;
        }

        public CourierDocument CourierDocument { get; set; }
    }


    public class PrepareSuusBoxCommandHandler : IRequestHandler<PrepareSuusBoxCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly IMediator _mediator;
        private readonly CourierDocumentRepository _courierDocumentRepository;
        private readonly DbSettingRepository _dbSettingRepository;
        private readonly CourierPackageRepository _courierPackageRepository;

        public PrepareSuusBoxCommandHandler(
            UnitOfWorkFactory factory,
            IMediator mediator,
            CourierDocumentRepository courierDocumentRepository,
            DbSettingRepository dbSettingRepository,
            CourierPackageRepository courierPackageRepository)
        {
            _factory = factory;
            _mediator = mediator;
            _courierDocumentRepository = courierDocumentRepository;
            _dbSettingRepository = dbSettingRepository;
            _courierPackageRepository = courierPackageRepository;
        }

        public async Task<Unit> Handle(PrepareSuusBoxCommand request, CancellationToken cancellationToken)
        {
            var suusConfig = await _mediator.Send(new SuusConfigQuery(), cancellationToken);
            // A non-null TrackingNumbers marks a document that was already ordered, so a second
            // order is refused before any service call.
            if (request.CourierDocument.TrackingNumbers != null)
            {
                throw new WmsException(ErrorMessages.OrderHasAlreadyBeenSent);
            }
            var wcfBasicAuthBinding = new BasicHttpBinding();
            wcfBasicAuthBinding.Security.Mode = BasicHttpSecurityMode.Transport;
            var client = new ServicePortClient(wcfBasicAuthBinding, new EndpointAddress(suusConfig.AddressApi));
            Address loadingAddress;
            string street, streetNumer;
            // This unit of work only wraps reads of the sender settings and is never completed.
            using (var worker = _factory.Create(true))
            {
                var postCode = _dbSettingRepository.FindByName(DbSettingEnum.SuusSenderPostalCode).Value;
                // Spaces and hyphens are removed, and for Polish shipping a hyphen is inserted
                // after two digits, e.g. "00 950" -> "00950" -> "00-950"; a code shorter than two
                // characters makes Insert throw.
                postCode = postCode.Replace(" ", "").Replace("-", "");
                if (suusConfig.ShippingCountryCode == "PL")
                {
                    postCode = postCode.Insert(2, "-");
                }
                street = _dbSettingRepository.FindByName(DbSettingEnum.SuusSenderStreet).Value;
                // The street setting is passed by ref, so after this call street holds the text
                // without the number, e.g. "Road 7 West 15/2" becomes "Road 7 West" with "15/2"
                // returned.
                streetNumer = SplitNumberFromStreet(ref street);
                loadingAddress = new Address
                {
                    name = _dbSettingRepository.FindByName(DbSettingEnum.SuusSenderName).Value,
                    street = street,
                    streetNo = streetNumer,
                    postCode = postCode,
                    city = _dbSettingRepository.FindByName(DbSettingEnum.SuusSenderCity).Value,
                    country = suusConfig.ShippingCountryCode ,
                    mobilePhone = _dbSettingRepository.FindByName(DbSettingEnum.SuusSenderPhoneNumber).Value,
                    person = _dbSettingRepository.FindByName(DbSettingEnum.SuusSenderContactPerson).Value
                };
                // The same two variables are reused for the recipient; the sender values were
                // already copied into loadingAddress above.
                street = request.CourierDocument.ShippingAddress.Street;
                streetNumer = SplitNumberFromStreet(ref street);
            }
            var packages = new List<ZalmeMex.Logic.Suus.Package>();
            // Each courier package becomes one Suus package with quantity "1" and the configured
            // package type.
            foreach (var package in request.CourierDocument.Packages)
            {
                packages.Add(new ZalmeMex.Logic.Suus.Package
                {
                    symbol =  suusConfig.PackageType.ToString(),
                    quantity = 1.ToString(),
                    weightKg = package.Weight,
                    lenghtCm = Convert.ToInt32(package.Length * 100).ToString(),
                    widthCm = Convert.ToInt32(package.Width * 100).ToString(),
                    heightCm = Convert.ToInt32(package.Height * 100).ToString()
                });
            }

            var orderRequest = new addOrderRequest
            {
                auth = new Auth
                {
                    login = suusConfig.Login,
                    password = suusConfig.Password
                },
                order = new Order
                {
                    header = new OrderHeader
                    {
                        reference = request.CourierDocument.Number,
                        descriptionOfGoods = suusConfig.DescriptionGoods,
                        remarks = request.CourierDocument.Comment,
                        orderType = suusConfig.OrderType.ToString()
                    },
                    loadingAddress = loadingAddress,
                    unloadingAddress = new Address
                    {
                        name = request.CourierDocument.ShippingAddress.Name,
                        street = street,
                        streetNo = streetNumer,
                        postCode = request.CourierDocument.ShippingAddress.PostalCode.Replace("-", ""),
                        city = request.CourierDocument.ShippingAddress.City,
                        country = request.CourierDocument.ShippingAddress.Country.IsoAlfaReference,
                        mobilePhone = request.CourierDocument.ShippingAddress.PhoneNumber,
                        person = request.CourierDocument.ShippingAddress.ContactPerson,
                        email = request.CourierDocument.ShippingAddress.Email
                    },
                    packages = packages.ToArray()
                }
            };
            // A loading date is sent only when the shipping date is set and differs from today's
            // local date; for today or no date the field stays unset.
            if (request.CourierDocument.DatePackageShipping.HasValue)
            {
                if (request.CourierDocument.DatePackageShipping.Value.Date != DateTime.Now.Date)
                {
                    orderRequest.order.header.loadingDate = request.CourierDocument.DatePackageShipping.Value;
                }
            }

            // For any destination other than PL, a consignee carrying only the recipient phone
            // number is added, and the configured incoterms are set.
            if (orderRequest.order.unloadingAddress.country != "PL")
            {
                orderRequest.order.consignee = new Address
                {
                    mobilePhone = request.CourierDocument.ShippingAddress.PhoneNumber
                };
                orderRequest.order.header.incoterms = suusConfig.Incoterms;
            }

            if (request.CourierDocument.Cod)
            {
                // Cash on delivery is allowed with no currency or with PLN; any other currency
                // symbol stops the order before it is sent.
                if (request.CourierDocument.CodCurrency != null && request.CourierDocument.CodCurrency.Symbol != "PLN")
                {
                    throw new WmsException(ErrorMessages.CashOnDeliveryOnlyInPLN);
                }
                orderRequest.order.additionalServices = new[]
                {
                    new AdditionalService
                    {
                        decimal1 = request.CourierDocument.CodValue,
                        symbol = "RohligCOD",
                        decimal1Specified = true
                    }
                };
            }
            var orderResponse = await client.addOrderAsync(orderRequest);
            // Error codes are checked before the success flag; all their messages are joined with
            // newline-space into one exception message.
            if (orderResponse.errorCodes != null && orderResponse.errorCodes.Length != 0)
            {
                throw new WmsException(string.Join("\n ", orderResponse.errorCodes.Select(x => x.message)));
            }
            if (orderResponse.result.success)
            {
                // The document is reloaded by id in a new writable unit of work, not taken from
                // the request, and the same shipment number goes onto the document and every
                // package.
                using (var worker = _factory.Create())
                {
                    var document = await _courierDocumentRepository.FindByIdAsync(request.CourierDocument.Id);
                    document.TrackingNumbers = orderResponse.shipmentNo;
                    await _courierDocumentRepository.UpdateAsync(document, cancellationToken);
                    foreach (var package in document.Packages)
                    {
                        package.TrackingNumber = orderResponse.shipmentNo;
                        await _courierPackageRepository.UpdateAsync(package, cancellationToken);
                    }
                    // Complete is reached only after all updates succeed; an exception in between
                    // skips it.
                    worker.Complete();
                    return Unit.Value;
                }
            }
            // Reached when there were no error codes but success is false.
            throw new WmsException(orderResponse.result.returnDesc);
        }


        /// <summary>
        /// Finds the last whitespace that is followed by a digit, returns everything after that
        /// whitespace as the number, and cuts the street at that whitespace. For "Road 7 West 15/2"
        /// the matches are at 4 and 11, so "15/2" is returned and street becomes "Road 7 West".
        /// With no match it returns an empty string and leaves street unchanged.
        /// </summary>
        private string SplitNumberFromStreet(ref string street)
        {
            const string regex = "\\s\\d"; //szukanie numeru

            //przeszukanie całego ciagu
            var lastMatchIndex = -1;
            foreach (Match match in Regex.Matches(street, regex))
            {
                lastMatchIndex = Math.Max(lastMatchIndex, match.Index);
            }

            if (lastMatchIndex < 0)
            {
                return string.Empty;
            }

            //wycięcie numeru budynku
            var streetNumber = street.Substring(lastMatchIndex + 1);
            street = street.Remove(lastMatchIndex);

            return streetNumber;
        }
    }
}
