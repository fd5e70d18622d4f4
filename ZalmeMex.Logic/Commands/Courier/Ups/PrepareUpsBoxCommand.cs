/*
 * Creates a UPS shipment for a courier document and writes the returned shipment and tracking
 * numbers back to the document and its packages. The handler reads the UPS config through the
 * mediator, then opens a unit of work. Inside it, it builds an order request from the config
 * credentials, shipper details read from database settings, the document's shipping address,
 * optional COD and e-mail notification options, and one package entry per document package. The
 * request is posted as JSON. On success, the shipment identification number becomes the document's
 * UpsId, which GenerateUpsLabelCommand needs before it can fetch labels, and the package tracking
 * numbers are stored. The unit of work is completed only after every update has gone through.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using NHibernate.Linq;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Settings;
using ZalmeMex.DataModel.Courier;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Objects;
using ZalmeMex.Logic.Helpers.Ups;
using ZalmeMex.Logic.Helpers.Ups.Order;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.Resources;
using Newtonsoft.Json;

namespace ZalmeMex.Logic.Commands.Courier.Ups
{
    /// <summary>
    /// Request carrying the courier document to register with UPS; it returns no value, and its
    /// results are saved on the document.
    /// </summary>
    public class PrepareUpsBoxCommand : UserRequest<Unit>
    {
        public PrepareUpsBoxCommand(CourierDocument courierDocument)
        {
            CourierDocument = courierDocument;
        }
        
        public CourierDocument CourierDocument { get; set; }
    }

    public class PrepareUpsBoxCommandHandler : IRequestHandler<PrepareUpsBoxCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly IMediator _mediator;
        private readonly DbSettingRepository _dbSettingRepository;

        public PrepareUpsBoxCommandHandler(UnitOfWorkFactory factory, IMediator mediator, DbSettingRepository dbSettingRepository)
        {
            _factory = factory;
            _mediator = mediator;
            _dbSettingRepository = dbSettingRepository;
        }

        /// <summary>
        /// The config is loaded before the unit of work opens, so a failing config query leaves no
        /// open transaction.
        /// </summary>
        public async Task<Unit> Handle(PrepareUpsBoxCommand request, CancellationToken cancellationToken)
        {
            var config = await _mediator.Send(new UpsConfigQuery(), cancellationToken);
            
            using (var worker = _factory.Create())
            {
                var document = request.CourierDocument;
                
                if (document == null)
                {
                    throw new WmsException(ErrorMessages.DocumentWithNumber0DoesNotExist, request.CourierDocument.Number);
                }

                // The receiver block below is built entirely from ShippingAddress, so a document
                // without one is stopped before the request is built.
                if (document.ShippingAddress == null)
                {
                    throw new WmsException(ErrorMessages.NoDeliveryAddress);
                }

                // The setting's text must parse as a boolean: "true" or "false" in any case, with
                // surrounding spaces allowed. Any other value makes bool.Parse throw here.
                var addReference = bool.Parse(_dbSettingRepository.FindByName(DbSettingEnum.AddReferenceOfUps).Value);

                // The document number is always the first reference sent with the shipment.
                var references = new List<ReferenceNumber>
                {
                    new ReferenceNumber
                    {
                        Value = document.Number
                    }
                };
                
                // When the setting is on, a second reference holds the document comment, passed
                // through StringHelper.Truncate with 10.
                if (addReference)
                {
                    references.Add(new ReferenceNumber
                    {
                        Value = StringHelper.Truncate(document.Comment, 10)
                    });
                }

                // The shipper block is read from database settings, one lookup per value, with the
                // company name looked up twice. The shipper postal code has spaces and hyphens
                // removed, so "00 950" or "00-950" is sent as "00950", and the shipper country is
                // fixed to PL. For the receiver, the attention name falls back to the address name
                // when no contact person is set, and the country falls back to PL when the address
                // has no country. The package list starts empty and is filled from the document
                // further down.
                var request1 = new OrderRequest()
                {
                    UPSSecurity = new UPSSecurity()
                    {
                        ServiceAccessToken = new ServiceAccessToken
                        {
                            AccessLicenseNumber = config.LicenseNumber
                        },
                        UsernameToken = new UsernameToken()
                        {
                            Username = config.User,
                            Password = config.Password,
                        },
                    },
                    ShipmentRequest = new ShipmentRequest()
                    {
                        Request = new Request()
                        {
                            RequestOption = "nonvalidate",
                        },
                        Shipment = new Shipment()
                        {
                            ReferenceNumber = references,
                            Shipper = new Shipper()
                            {
                                Name = _dbSettingRepository.FindByName(DbSettingEnum.CompanyName).Value,
                                AttentionName = _dbSettingRepository.FindByName(DbSettingEnum.CompanyName).Value,
                                ShipperNumber = config.ShipperNumber,
                                Phone = new Phone
                                {
                                    Number = _dbSettingRepository.FindByName(DbSettingEnum.Phone).Value

                                },
                                Address = new Address
                                {
                                    AddressLine = _dbSettingRepository.FindByName(DbSettingEnum.Address).Value,
                                    City = _dbSettingRepository.FindByName(DbSettingEnum.City).Value,
                                    PostalCode = _dbSettingRepository.FindByName(DbSettingEnum.PostalCode).Value.Replace(" ", "").Replace("-", ""),
                                    CountryCode = "PL"
                                }
                            },
                            ShipTo = new ShipTo()
                            {
                                Name = document.ShippingAddress.Name,
                                AttentionName = !string.IsNullOrEmpty(document.ShippingAddress.ContactPerson) ? document.ShippingAddress.ContactPerson : document.ShippingAddress.Name,
                                Phone = new Phone()
                                {
                                    Number = document.ShippingAddress.PhoneNumber,
                                },
                                Address = new Address()
                                {
                                    AddressLine = document.ShippingAddress.Street,
                                    City = document.ShippingAddress.City,
                                    PostalCode = document.ShippingAddress.PostalCode,
                                    CountryCode = document.ShippingAddress.Country != null ? document.ShippingAddress.Country.IsoAlfaReference : "PL",
                                }
                            },

                            PaymentInformation = new PaymentInformation()
                            {
                                ShipmentCharge = new ShipmentCharge()
                                {
                                    BillShipper = new BillShipper
                                    {
                                        AccountNumber = config.ShipperNumber
                                    },
                                    Type = "01"
                                }
                            },
                                
                            Service = new Service()
                            {
                                Code = "11"
                            },
                            
                            Package = new List<Package>()
                        },

                        LabelSpecification = new LabelSpecification()
                        {
                            LabelImageFormat = new LabelImageFormat()
                            {
                                Code = "GIF"
                            },
                        },
                    },
                };

                // Always created, even when neither COD nor notification is added below, so both
                // blocks can assign into it directly.
                request1.ShipmentRequest.Shipment.ShipmentServiceOptions = new ShipmentServiceOptions();
                
                // A COD amount has no meaning without a currency, so a COD document without one is
                // rejected before any call to UPS.
                if (document.Cod)
                {
                    if (document.CodCurrency == null)
                    {
                        throw new WmsException(ErrorMessages.NoCurrencyForCOD);
                    }
                    
                    // The value is formatted with invariant culture and two fixed decimals, so
                    // 12.5 becomes "12.50" and 3 becomes "3.00", with a dot as separator whatever
                    // the server culture.
                    request1.ShipmentRequest.Shipment.ShipmentServiceOptions.COD = new COD()
                    {
                        CODFundsCode = "1",
                        CODAmount = new CODAmount()
                        {
                            CurrencyCode = document.CodCurrency.Symbol,
                            MonetaryValue = document.CodValue.ToString("#.00", CultureInfo.InvariantCulture),
                        },
                    };
                }

                // A notification is added only when the recipient has an e-mail, and that address
                // is used both as the notification address and as the undeliverable address.
                if (!string.IsNullOrEmpty(document.ShippingAddress.Email))
                {
                    request1.ShipmentRequest.Shipment.ShipmentServiceOptions.Notification = new Notification
                    {
                        NotificationCode = new List<string>() {"6"},
                        EMail = new List<EMail>
                        {
                            new EMail
                            {
                                EMailAddress = document.ShippingAddress.Email,
                                UndeliverableEMailAddress = document.ShippingAddress.Email
                            }
                        }
                    };
                }
                
                // Each document package becomes one UPS package in document order, with its
                // reference as the description. The weight is formatted like the COD amount, so
                // 2.5 becomes "2.50".
                foreach (var package in document.Packages)
                {
                    var packageFromDocument = new Package()
                    {
                        Description = package.Reference,
                        PackageWeight = new PackageWeight()
                        {
                            UnitOfMeasurement = new UnitOfMeasurement()
                            {
                                Code = "KGS"
                            },
                            
                            Weight = package.Weight.ToString("#.00", CultureInfo.InvariantCulture),
                        },
                        
                        Packaging = new Packaging
                        {
                            Code = "02",
                            Description = "Customer"
                        }
                    };
                    
                    request1.ShipmentRequest.Shipment.Package.Add(packageFromDocument);
                }

                using (var client = new HttpClient())
                {
                    // Sets the allowed TLS versions for the whole process before the request is
                    // posted.
                    ServicePointManager.SecurityProtocol =
                        SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                    
                    client.BaseAddress = new Uri(config.JsonShipUrl);

                    var stringContent = new StringContent(JsonConvert.SerializeObject(request1), Encoding.UTF8, "application/json");

                    // Posts to the absolute ship URL from the config and blocks until the response
                    // arrives.
                    var response = client.PostAsync(config.JsonShipUrl, stringContent, cancellationToken).Result;

                    var responseBody = await response.Content.ReadAsStringAsync();
                    
                    // An error reply leaves ShipmentResponse null, which is what the check below
                    // tests; the body is then parsed again as the shared error shape.
                    var upsResponse = JsonConvert.DeserializeObject<OrderResponse>(responseBody);

                    if (upsResponse?.ShipmentResponse == null)
                    {
                        var errorResponse = JsonConvert.DeserializeObject<SharedError>(responseBody);

                        // Uses a fixed fallback text when no error body can be read; otherwise it
                        // throws the primary error description. The throw happens before any field
                        // on the document is changed.
                        throw new WmsException(errorResponse == null ? "Nieznany błąd UPS" : errorResponse.Fault.detail.Errors.ErrorDetail.PrimaryErrorCode.Description);
                    }

                    // This id is what GenerateUpsLabelCommand requires before it will fetch
                    // labels.
                    document.UpsId = upsResponse.ShipmentResponse.ShipmentResults.ShipmentIdentificationNumber;

                    var trackingNumbers = string.Empty;

                    // For each package result, the query picks the first package of this document
                    // that still has a null or empty tracking number. Results are matched to
                    // packages through that query, not by index. If no such package is found, the
                    // number is still added to the document's list.
                    foreach (var packageResult in upsResponse.ShipmentResponse.ShipmentResults.PackageResults)
                    {
                        var packageFromDocument = worker.Session.Query<CourierPackage>()
                            .FirstOrDefault(x => x.CourierDocument == document &&
                                                 (x.TrackingNumber == null || x.TrackingNumber == ""));

                        if (packageFromDocument != null)
                        {
                            packageFromDocument.TrackingNumber = packageResult.TrackingNumber;
                            await worker.Session.UpdateAsync(packageFromDocument, cancellationToken);
                        }
                        
                        // Numbers are joined with single spaces; for results "A" and "B" the loop
                        // builds "A B " and the Trim below stores "A B".
                        trackingNumbers += packageResult.TrackingNumber + " ";
                    }

                    document.TrackingNumbers = trackingNumbers.Trim();

                    // Saves UpsId and TrackingNumbers in the same session as the package updates.
                    await worker.Session.UpdateAsync(document, cancellationToken);
                }

                // Commits only after the HTTP call and all updates succeeded; any earlier throw
                // leaves the unit of work uncompleted.
                worker.Complete();
            }
            
            return Unit.Value;
        }
    }
}
