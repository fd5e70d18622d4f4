/*
 * Books a DHL shipment for a courier document and records the tracking number it returns. The
 * handler gets the DHL configuration through the mediator, reads per-document settings from the
 * document's JSON, and refuses documents that already carry tracking numbers. Inside a unit of
 * work without a transaction it loads sender settings, builds shipper and receiver addresses, and
 * starts the pickup-date search without awaiting it. It then assembles billing, cash on delivery,
 * pickup hours and packages, awaits the date, and calls createShipment. Finally, in a
 * transactional unit of work, it writes the tracking number onto the document and each of its
 * packages.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Newtonsoft.Json;
using ZalmeMex.DataModel.Settings;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Courier;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.ServiceInterfaces.CourierService;
using Unit = MediatR.Unit;
using ZalmeMex.Common.Settings;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Courier.Dhl
{
    public class PrepareDhlBoxCommandHandler : IRequestHandler<PrepareDhlBoxCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly IMediator _mediator;
        private readonly CourierDocumentRepository _courierDocumentRepository;
        private readonly DbSettingRepository _dbSettingRepository;

        public PrepareDhlBoxCommandHandler(UnitOfWorkFactory factory, IMediator mediator, CourierDocumentRepository courierDocumentRepository, DbSettingRepository dbSettingRepository)
        {
            _factory = factory;
            _mediator = mediator;
            _courierDocumentRepository = courierDocumentRepository;
            _dbSettingRepository = dbSettingRepository;
        }

        public async Task<Unit> Handle(PrepareDhlBoxCommand request, CancellationToken cancellationToken)
        {
            var dhlConfig = await _mediator.Send(new DhlConfigQuery(), cancellationToken);
            // Per-document settings come from CustomSettingJson; their ServiceType chooses the DHL
            // service and decides below whether package references are sent.
            var dhlDocumentConfig = JsonConvert.DeserializeObject<DhlDocumentConfigDto>(request.CourierDocument.CustomSettingJson);

            // A document with tracking numbers was already shipped, so it is rejected before any
            // call to the DHL web service.
            if (request.CourierDocument.TrackingNumbers != null)
                throw new WmsException(ErrorMessages.OrderHasAlreadyBeenSent);

            var authData = new AuthData
            {
                username = dhlConfig.Username,
                password = dhlConfig.Password
            };

            var client = new DHL24WebapiPortClient(DHL24WebapiPortClient.EndpointConfiguration.DHL24WebapiPort, dhlConfig.ServiceUrl);

            var createShipmentRequest = new CreateShipmentRequest();

            // Holds the pickup-date search started below; it runs while the rest of the request is
            // built and is awaited only just before the shipment call.
            Task<DateTime> shippingDate = null;
            string numberLoad;
            string numberUnload;
            string streetUnload;
            List<Package> listPackage;
            Addressat addressat;
            string postCode;
            ReceiverAddressat receiverAddressat;
            DbSetting senderPostCode;
            DbSetting senderStreet;
            DbSetting senderCity;
            DbSetting senderName;
            DbSetting senderPhoneNumber;

            using (_factory.Create())
            {
                // The sender post code is read here for the date search and again for the shipper
                // address; ShipmentDate strips its dashes itself.
                shippingDate = ShipmentDate(authData, client, (await _dbSettingRepository.FindByNameAsync(DbSettingEnum.SenderPostCode)).Value);

                senderStreet = await _dbSettingRepository.FindByNameAsync(DbSettingEnum.SenderStreet);
                var streetLoad = senderStreet.Value;
                // SplitNumberFromStreet shortens streetLoad through ref to the street name and
                // returns the house number, e.g. Long Road 7 becomes Long Road and 7.
                numberLoad = SplitNumberFromStreet(ref streetLoad);

                var shippingAddress = request.CourierDocument.ShippingAddress;
                streetUnload = shippingAddress.Street;
                // The receiver street is split the same way; a street without a space followed by
                // a digit keeps its whole text and gets an empty house number.
                numberUnload = SplitNumberFromStreet(ref streetUnload);

                senderName = await _dbSettingRepository.FindByNameAsync(DbSettingEnum.SenderName);
                senderPostCode = await _dbSettingRepository.FindByNameAsync(DbSettingEnum.SenderPostCode);
                senderCity = await _dbSettingRepository.FindByNameAsync(DbSettingEnum.SenderCity);
                senderPhoneNumber = await _dbSettingRepository.FindByNameAsync(DbSettingEnum.SenderPhoneNumber);
               
                addressat = new Addressat
                {
                    address = new Address
                    {
                        name = senderName.Value,
                        street = streetLoad,
                        houseNumber = numberLoad,
                        postalCode = senderPostCode.Value.Replace("-", ""),
                        city = senderCity.Value,
                    },
                    contact = new PreavisoContact
                    {
                        personName = senderName.Value.Replace("-", "").Replace(" ", ""),
                        phoneNumber = senderPhoneNumber.Value
                    }
                };

                postCode = request.CourierDocument.ShippingAddress.PostalCode.Replace("-", "");
                receiverAddressat = new ReceiverAddressat()
                {
                    address = new ReceiverAddress
                    {
                        country = shippingAddress.Country.IsoAlfaReference,
                        name = shippingAddress.Name,
                        street = streetUnload,
                        houseNumber = numberUnload,
                        postalCode = postCode,
                        city = shippingAddress.City
                    },
                    contact = new PreavisoContact
                    {
                        personName = shippingAddress.ContactPerson,
                        phoneNumber = shippingAddress.PhoneNumber?.Replace("-", "").Replace(" ", ""),
                        emailAddress = shippingAddress.Email
                    },
                    preaviso = new PreavisoContact
                    {
                        personName = shippingAddress.ContactPerson,
                        phoneNumber = shippingAddress.PhoneNumber?.Replace("-", "").Replace(" ", ""),
                        emailAddress = shippingAddress.Email
                    }
                };
            }

            createShipmentRequest.shipmentInfo = new ShipmentInfo
            {
                dropOffType = dhlConfig.CourierOrder
                    ? "REQUEST_COURIER"
                    : "REGULAR_PICKUP",
                serviceType = dhlDocumentConfig.ServiceType.ToString(),
                labelType = dhlConfig.LabelType.ToString(),
                billing = new Billing
                {
                    shippingPaymentType = "SHIPPER",
                   billingAccountNumber = dhlConfig.SapNumber,
                    paymentType = "BANK_TRANSFER"
                }
            };

            // Content longer than 30 characters is cut to its first 30, e.g. a 45-character text
            // loses its last 15.
            createShipmentRequest.content = dhlConfig.Content.Length > 30 ? dhlConfig.Content.Substring(0, 30) : dhlConfig.Content;
            if (request.CourierDocument.Cod)
            {
                // Cash on delivery is allowed only in PLN; any other currency symbol throws before
                // the request is sent.
                if (request.CourierDocument.CodCurrency.Symbol != "PLN")
                    throw new WmsException(ErrorMessages.CashOnDeliveryOnlyInPLN);
                // Two special services are sent, COD and UBEZP, both valued at CodValue converted
                // to a single-precision float.
                createShipmentRequest.shipmentInfo.specialServices = new[]
                {
                    new Service
                    {
                        serviceType = "COD",
                        serviceValue = Convert.ToSingle(request.CourierDocument.CodValue),
                        collectOnDeliveryForm = "BANK_TRANSFER"
                    },
                    new Service
                    {
                        serviceType = "UBEZP",
                        serviceValue = Convert.ToSingle(request.CourierDocument.CodValue),
                        collectOnDeliveryForm = "BANK_TRANSFER"
                    }
                };
            }

            createShipmentRequest.shipmentInfo.shipmentTime = new ShipmentTime
            {
                shipmentStartHour = dhlConfig.PickupTimeFrom.ToString("hh\\:mm"),
                shipmentEndHour = dhlConfig.PickupTimeTo.ToString("hh\\:mm")
            };

            createShipmentRequest.ship = new Ship
            {
                shipper = addressat,
                receiver = receiverAddressat
            };

            
            listPackage = new List<Package>();
            foreach (var item in request.CourierDocument.Packages)
            {
                var package = new Package();
                
                // Packages heavier than 50 are sent as pallets; exactly 50 still counts as a
                // package.
                if (item.Weight > 50)
                    package.type = "PALLET";
                else
                    package.type = "PACKAGE";

                package.weight = Convert.ToInt32(Math.Ceiling(item.Weight));
                package.width = Convert.ToInt32(item.Width * 100);
                package.height = Convert.ToInt32(item.Height * 100);
                package.length = Convert.ToInt32(item.Length * 100);
                package.quantity = 1;

                if (!string.IsNullOrEmpty(item.Reference) && dhlDocumentConfig.ServiceType != DhlServiceType.AH) //jeżeli read point lub zwrot to wysyła chociaż podały referencję
                    package.blpPieceId = item.Reference;

                listPackage.Add(package);
            }

            createShipmentRequest.pieceList = listPackage.ToArray();
            // Awaiting here surfaces any failure of the date search; the date is sent as
            // yyyy-MM-dd.
            createShipmentRequest.shipmentInfo.shipmentTime.shipmentDate = (await shippingDate).ToString("yyyy-MM-dd");
            // The shipment is created outside any unit of work, so a failure here leaves the
            // stored document unchanged.
            var respone = await client.createShipmentAsync(authData, createShipmentRequest);
            CreateShipmentResponse res = respone.createShipmentResult;

            using (var worker = _factory.Create(inTransaction: true))
            {
                // A fresh copy of the document is loaded in this unit of work instead of saving
                // the instance carried by the request.
                var courierDocument = await _courierDocumentRepository.FindByIdAsync(request.CourierDocument.Id);
                courierDocument.TrackingNumbers = res.shipmentTrackingNumber;

                await _courierDocumentRepository.UpdateAsync(courierDocument, cancellationToken);

                // Every package of the document receives the same shipment tracking number.
                foreach (var item in courierDocument.Packages)
                {
                    item.TrackingNumber = res.shipmentTrackingNumber;
                    await worker.Session.SaveAsync(item, cancellationToken);
                }


                // Complete is called only after the document and all packages are saved, so an
                // exception in the loop skips it.
                worker.Complete();
                return Unit.Value;

            }

        }


        /// <summary>
        /// Finds the first date, from today onward, on which DHL reports a pickup for the post
        /// code: it asks getPostalCodeServices for each day in turn and moves one day ahead while
        /// drPickupFrom equals brak. For example, if today and tomorrow both answer brak, the day
        /// after is returned. A null post code throws ArgumentNullException before any call.
        /// </summary>
        private async Task<DateTime> ShipmentDate(AuthData authData, DHL24WebapiPortClient client, string postCode)
        {
            if (postCode == null)
                throw new ArgumentNullException(nameof(postCode));

            var today = DateTime.Today;

            postCode = postCode.Replace("-", "");
            var result1 = await client
                .getPostalCodeServicesAsync(authData, postCode, today.ToString("yyyy-MM-dd"));
            string pickupFrom = result1.getPostalCodeServicesResult.drPickupFrom;
            while (pickupFrom == "brak")
            {
                today = today.AddDays(1);
                var result = await client
                    .getPostalCodeServicesAsync(authData, postCode, today.ToString("yyyy-MM-dd"));
                pickupFrom = result.getPostalCodeServicesResult.drPickupFrom;
            }

            return today;
        }

        /// <summary>
        /// Treats the text after the last whitespace that is followed by a digit as the house
        /// number. Without such a match the street is left whole and the number is empty.
        /// </summary>
        string SplitNumberFromStreet(ref string street)
        {
            var matches = System.Text.RegularExpressions.Regex.Matches(street, @"\s\d");
            if (matches.Count == 0)
                return string.Empty;
            // The last match wins because max keeps the greatest index; e.g. in Ul 3 Maja 10 the
            // matches sit at indexes 2 and 9, so number is 10 and street becomes Ul 3 Maja.
            int max = 0;
            foreach (System.Text.RegularExpressions.Match m in matches)
            {
                max = Math.Max(max, m.Index);
            }
            // max + 1 skips the whitespace itself, and Remove(max) drops it together with the
            // number.
            string number = street.Substring(max + 1);
            street = street.Remove(max);
            return number;
        }
    }
}
