/*
 * Registers a courier document's packages with the postal service, sends them as one envelope,
 * then stores the returned tracking numbers and status. Handle first loads the stored
 * configuration and reads per-document settings from the document's JSON. It builds one shipment
 * per package according to the service type. It then clears the service buffer keyed by the
 * document id, adds the shipments, sends the envelope from the configured office, and finally
 * updates the packages and the document in one completed unit of work. Two of the builder methods
 * and the Allegro helper read _polishPostDocumentConfig, which Handle assigns first. Any service
 * error throws WmsException before the database is touched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Newtonsoft.Json;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Courier;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Logic.Commands.Courier.PolishPost
{
    public class PreparePolishPostBoxCommandHandler :
        IRequestHandler<PreparePolishPostBoxCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly IMediator _mediator;
        private readonly CourierDocumentRepository _courierDocumentRepository;
        /// <summary>
        /// Set at the start of each Handle call and read by the builder methods below, so these
        /// fields hold the state of the latest request handled by this instance.
        /// </summary>
        private PolishPostConfigDto _polishPostConfig;
        /// <summary>
        /// Deserialized from the document's CustomSettingJson; it supplies ServiceType,
        /// CategoryType and OrderIdAllegro.
        /// </summary>
        private PolishPostDocumentConfigDto _polishPostDocumentConfig;
        private DataModel.Courier.CourierDocument _courierDocument;
        
        public PreparePolishPostBoxCommandHandler(UnitOfWorkFactory factory, IMediator mediator, CourierDocumentRepository courierDocumentRepository)
        {
            _factory = factory;
            _mediator = mediator;
            _courierDocumentRepository = courierDocumentRepository;
        }

        public async Task<Unit> Handle(PreparePolishPostBoxCommand request, CancellationToken cancellationToken)
        {
            _courierDocument = request.CourierDocument;
            _polishPostConfig = await _mediator.Send(new PolishPostConfigQuery(), cancellationToken);
            // The per-document settings decide which shipment builder runs below; JsonConvert
            // throws when CustomSettingJson is null.
            _polishPostDocumentConfig = JsonConvert.DeserializeObject<PolishPostDocumentConfigDto>(request.CourierDocument.CustomSettingJson);

            // A non-null TrackingNumbers means this handler already stored an envelope id for the
            // document, so sending it again is refused.
            if (request.CourierDocument.TrackingNumbers != null)
            {
                throw new WmsException(ErrorMessages.OrderHasAlreadyBeenSent);
            }

            var binding = new BasicHttpBinding
            {
                Security =
                {
                    Mode = BasicHttpSecurityMode.TransportWithMessageCredential,
                    Transport = new HttpTransportSecurity
                    {
                        ClientCredentialType = HttpClientCredentialType.Basic
                    }
                }
            };

            var client = new ElektronicznyNadawcaClient(binding, new EndpointAddress(_polishPostConfig.AddressApi));

            client.ClientCredentials.UserName.UserName = _polishPostConfig.Username;
            client.ClientCredentials.UserName.Password = _polishPostConfig.Password;

            // One address object is shared by every shipment. Dashes are stripped from the postal
            // code and the phone, so "00-950" becomes "00950". A null phone stays null, but a null
            // PostalCode throws NullReferenceException.
            var address = new adresType
            {
                nazwa = request.CourierDocument.ShippingAddress.Name,
                ulica = request.CourierDocument.ShippingAddress.Street,
                miejscowosc = request.CourierDocument.ShippingAddress.City,
                kodPocztowy = request.CourierDocument.ShippingAddress.PostalCode.Replace("-", ""),
                mobile = request.CourierDocument.ShippingAddress.PhoneNumber?.Replace("-", ""),
                email = request.CourierDocument.ShippingAddress.Email
            };

            var packages = new List<przesylkaType>();

            // Shipments are added in package order; the write-back at the end relies on that order
            // to match tracking numbers to packages.
            foreach (var pack in request.CourierDocument.Packages)
            {
                // ServiceType is the same for every package. An unhandled value throws
                // ArgumentOutOfRangeException before any service call is made.
                switch (_polishPostDocumentConfig.ServiceType)
                {
                    case PolishPostServiceType.Kurier48:
                        packages.Add(PrzesylkaBiznesowa(pack, address));
                        break;
                    case PolishPostServiceType.PaczkaPocztowa:
                        packages.Add(PaczkaPocztowa(pack, address));
                        break;
                    case PolishPostServiceType.PrzesyłkaPoleconaFirmowa:
                        packages.Add(PrzesylkaFirmowaPolecona(pack, address));
                        break;
                    case PolishPostServiceType.Kurier24:
                        packages.Add(UslugaKurierska(pack, address));
                        break;
                    // The Allegro variants reuse the plain builders and then attach a
                    // relatedToAllegro block whose delivery method is the fixed id passed in.
                    case PolishPostServiceType.AllegroKurier48:
                        var pb = PrzesylkaBiznesowa(pack, address);
                        pb.relatedToAllegro = GetRelatedToAllegro("6eced786-aee4-47ba-9cb6-e24f8b1d3182");
                        packages.Add(pb);
                        break;
                    case PolishPostServiceType.AllegroKurier24:
                        var us = UslugaKurierska(pack, address);
                        us.relatedToAllegro = GetRelatedToAllegro("ecddabd8-ee16-49e3-bf55-5a959b385364");
                        packages.Add(us);
                        break;
                    case PolishPostServiceType.AllegroPunktyPocztaŻabkaOrlenRuch:
                        var up = UslugaPaczkowa(pack, address);
                        up.relatedToAllegro = GetRelatedToAllegro("d44995ed-edd2-4abb-999f-a56bd0f12a68");
                        packages.Add(up);
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }

            // The document id, narrowed to int, names the service-side buffer, which is cleared
            // before shipments are added to it. Convert.ToInt32 throws OverflowException for ids
            // above Int32.MaxValue.
            var clearEnvelopeResponseData = await client.clearEnvelopeAsync(new clearEnvelope
            {
                idBufor = Convert.ToInt32(request.CourierDocument.Id)
            });

            if (clearEnvelopeResponseData.clearEnvelopeResponse.error != null && clearEnvelopeResponseData.clearEnvelopeResponse.error.Length > 0)
            {
                var listError = clearEnvelopeResponseData.clearEnvelopeResponse.error.Select(x => $"Numer: {x.errorNumber} \tOpis: {x.errorDesc}");
                throw new WmsException(string.Join("\n", listError));
            }

            // idBuforSpecified must be true; otherwise the serializer omits idBufor from the
            // request.
            var response = await client.addShipmentAsync(new addShipment
            {
                idBufor = Convert.ToInt32(request.CourierDocument.Id),
                idBuforSpecified = true,
                przesylki = packages.ToArray()
            });

            // A missing or empty result list counts as failure. After that, each item's own errors
            // are checked, and the first item that has errors aborts the whole command.
            if (response.addShipmentResponse1 == null || response.addShipmentResponse1.Length == 0)
            {
                throw new WmsException(ErrorMessages.PackageAddingError);
            }

            foreach (var addShipmentResponseItemType in response.addShipmentResponse1)
            {
                if (addShipmentResponseItemType.error != null && addShipmentResponseItemType.error.Length > 0)
                {
                    var listError = addShipmentResponseItemType.error.Select(x => $"Numer: {x.errorNumber} \tOpis: {x.errorDesc}");
                    throw new WmsException(string.Join("\n", listError));
                }
            }

            // The envelope is sent from the configured posting office with an empty package array
            // and no profile; urzadNadaniaSpecified makes the serializer include the office.
            var sendEnvelopeResponse = await client.sendEnvelopeAsync(new sendEnvelope
            {
                idBufor = Convert.ToInt32(request.CourierDocument.Id),
                urzadNadania = _polishPostConfig.PostOffice,
                urzadNadaniaSpecified = true,
                pakiet = new pakietType[0],
                profil = null
            });

            if (sendEnvelopeResponse.sendEnvelopeResponse1.error != null && sendEnvelopeResponse.sendEnvelopeResponse1.error.Length > 0)
            {
                var listError = sendEnvelopeResponse.sendEnvelopeResponse1.error.Select(x => $"Numer: {x.errorNumber} \tOpis: {x.errorDesc}");
                throw new WmsException(string.Join("\n", listError));
            }

            // Local writes start only after every service call has succeeded, and they persist
            // once Complete is reached.
            using (var worker = _factory.Create(false, true))
            {
                // The document is reloaded inside this unit of work instead of reusing the
                // request's copy, so the session tracks the entities it updates.
                var document = await _courierDocumentRepository.FindByIdAsync(request.CourierDocument.Id);
                
                // i pairs each stored package with the result at the same position. For example,
                // packages P1 and P2 get the first and second numerNadania. This requires
                // document.Packages to iterate in the order the shipments were built; with more
                // stored packages than results, indexing throws IndexOutOfRangeException.
                var i = 0;
                foreach (var package in document.Packages)
                {
                    package.TrackingNumber = response.addShipmentResponse1[i].numerNadania;
                    package.Status = sendEnvelopeResponse.sendEnvelopeResponse1.envelopeStatus.ToString();
                    await worker.Session.UpdateAsync(package, cancellationToken);
                    i++;
                }

                // TrackingNumbers receives the envelope id, not a parcel number; the label and
                // status handlers convert it back to int to address the envelope.
                document.Statuses = sendEnvelopeResponse.sendEnvelopeResponse1.envelopeStatus.ToString();
                document.TrackingNumbers = sendEnvelopeResponse.sendEnvelopeResponse1.idEnvelope.ToString();

                await _courierDocumentRepository.UpdateAsync(document, cancellationToken);

                worker.Complete();

                return Unit.Value;
            }

            // Local function that captures request and _polishPostDocumentConfig. The seller id
            // comes from the shipping address email, and the order id comes from the per-document
            // settings.
            relatedToAllegroType GetRelatedToAllegro(string guidTypeShippingAllegro)
            {
                return new relatedToAllegroType
                {
                    channel = relatedToAllegroChannelType.REST_API,
                    deliveryMethod = guidTypeShippingAllegro,
                    channelSpecified = true,
                    sellerId = request.CourierDocument.ShippingAddress.Email,
                    id = _polishPostDocumentConfig.OrderIdAllegro
                };
            }
        }

        private uslugaPaczkowaType UslugaPaczkowa(DataModel.Courier.CourierPackage pack, adresType address)
        {
            return new uslugaPaczkowaType();
        }
        
        /// <summary>
        /// Chooses the business parcel size class by comparing the package's sides, longest first,
        /// against each class's limits. Sides are multiplied by 100 and rounded, and the limits
        /// read in those units. Example: 0.24, 0.18 and 0.09 give 24, 18 and 9, which fit XS. masa
        /// is the weight times 1000, rounded.
        /// </summary>
        private przesylkaBiznesowaType PrzesylkaBiznesowa(DataModel.Courier.CourierPackage pack, adresType address)
        {
            gabarytBiznesowaType gabarytBiznesowa;
            var sizes = new List<int>
            {
                Convert.ToInt32(Math.Round(pack.Width * 100, 0)),
                Convert.ToInt32(Math.Round(pack.Height * 100, 0)),
                Convert.ToInt32(Math.Round(pack.Length * 100, 0))
            };

            // Sort followed by Reverse puts the sizes in descending order, so each limit triple is
            // checked longest side first, whichever field held that side.
            sizes.Sort();
            sizes.Reverse();

            if (sizes[0] <= 25 && sizes[1] <= 20 && sizes[2] <= 10)
            {
                gabarytBiznesowa = gabarytBiznesowaType.XS;
            }
            else if (sizes[0] <= 30 && sizes[1] <= 25 && sizes[2] <= 15)
            {
                gabarytBiznesowa = gabarytBiznesowaType.S;
            }

            else if (sizes[0] <= 35 && sizes[1] <= 30 && sizes[2] <= 20)
            {
                gabarytBiznesowa = gabarytBiznesowaType.M;
            }

            else if (sizes[0] <= 45 && sizes[1] <= 35 && sizes[2] <= 25)
            {
                gabarytBiznesowa = gabarytBiznesowaType.L;
            }

            else if (sizes[0] <= 60 && sizes[1] <= 50 && sizes[2] <= 40)
            {
                gabarytBiznesowa = gabarytBiznesowaType.XL;
            }
            
            else if (sizes[0] <= 150 && sizes[0] + sizes[1]+ sizes[2] <= 250)
            {
                gabarytBiznesowa = gabarytBiznesowaType.XXL;
            }
            else
            {
                throw new WmsException(string.Format(ErrorMessages.Package0IsTooBig, pack.Reference));
            }
            
            // Weight times 1000, rounded; for example, 2.3456 becomes 2346.
            return new przesylkaBiznesowaType
            {
                masa = Convert.ToInt32(Math.Round(pack.Weight * 1000, 0)),
                gabaryt = gabarytBiznesowa,
                adres = address
            };
        }

        /// <summary>
        /// Uses the same scaling and descending sort as the business parcel. Class A must fit
        /// within 60, 50 and 30. Class B allows a longest side up to 150 and twice the sum of the
        /// other two up to 300. Example: 100, 80 and 60 fail A, and (80 + 60) × 2 = 280, so the
        /// package is class B.
        /// </summary>
        private paczkaPocztowaType PaczkaPocztowa(DataModel.Courier.CourierPackage pack, adresType address)
        {
            gabarytType gabaryt;
            var sizes = new List<int>
            {
                Convert.ToInt32(Math.Round(pack.Width * 100, 0)),
                Convert.ToInt32(Math.Round(pack.Height * 100, 0)),
                Convert.ToInt32(Math.Round(pack.Length * 100, 0))
            };

            sizes.Sort();
            sizes.Reverse();

            if (sizes[0] <= 60 && sizes[1] <= 50 && sizes[2] <= 30)
            {
                gabaryt = gabarytType.GABARYT_A;
            }
            else if (sizes[0] <= 150 && (sizes[1]+ sizes[2]) * 2 <= 300)
            {
                gabaryt = gabarytType.GABARYT_B;
            }
            else
            {
                throw new WmsException(string.Format(ErrorMessages.Package0IsTooBig, pack.Reference));
            }

            // The category defaults to economic, so a CategoryType outside the two handled values
            // still yields EKONOMICZNA.
            var category = kategoriaType.EKONOMICZNA;
            switch (_polishPostDocumentConfig.CategoryType)
            {
                case PolishPostCategoryType.Economic:
                    category = kategoriaType.EKONOMICZNA;
                    break;
                case PolishPostCategoryType.Priority:
                    category = kategoriaType.PRIORYTETOWA;
                    break;
            }

            return new paczkaPocztowaType
            {
                masa = Convert.ToInt32(Math.Round(pack.Weight * 1000, 0)),
                kategoria = category,
                gabaryt = gabaryt,
                adres = address
            };
        }

        /// <summary>
        /// Here the sides are multiplied by 1000 rather than 100, so the limits are in finer units.
        /// Class A needs a longest side of at most 500 and a sum of at most 700; class B needs at
        /// most 600 and 900. Example: 0.45, 0.15 and 0.05 give 450, 150 and 50, which sum to 650,
        /// so the package is class A.
        /// </summary>
        private przesylkaFirmowaPoleconaType PrzesylkaFirmowaPolecona(DataModel.Courier.CourierPackage pack, adresType address)
        {
            gabarytType gabaryt;
            var sizes = new List<int>
            {
                Convert.ToInt32(Math.Round(pack.Width * 1000, 0)),
                Convert.ToInt32(Math.Round(pack.Height * 1000, 0)),
                Convert.ToInt32(Math.Round(pack.Length * 1000, 0))
            };
            
            sizes.Sort();
            sizes.Reverse();

            if (sizes[0] <= 500 && sizes[0] + sizes[1] + sizes[2] <= 700)
            {
                gabaryt = gabarytType.GABARYT_A;
            }
            else if (sizes[0] <= 600 && sizes[0] + sizes[1] + sizes[2] <= 900)
            {
                gabaryt = gabarytType.GABARYT_B;
            }
            else
            {
                throw new WmsException(string.Format(ErrorMessages.Package0IsTooBig, pack.Reference));
            }

            var category = kategoriaType.EKONOMICZNA;
            switch (_polishPostDocumentConfig.CategoryType)
            {
                case PolishPostCategoryType.Economic:
                    category = kategoriaType.EKONOMICZNA;
                    break;
                case PolishPostCategoryType.Priority:
                    category = kategoriaType.PRIORYTETOWA;
                    break;
            }

            return new przesylkaFirmowaPoleconaType
            {
                gabaryt = gabaryt,
                iloscPotwierdzenOdbioru = 0,
                kategoria = category,
                masa = Convert.ToInt32(Math.Round(pack.Weight * 1000, 0)),
                adres = address
            };
        }

        /// <summary>
        /// Courier service shipments carry only the address and the EKSPRES24 term; terminSpecified
        /// makes the serializer include the term. Package weight and size are not sent.
        /// </summary>
        private uslugaKurierskaType UslugaKurierska(DataModel.Courier.CourierPackage pack, adresType address)
        {
            return new uslugaKurierskaType
            {
                adres = address,
                termin = terminKurierskaType.EKSPRES24,
                terminSpecified = true
            };
        }
    }
}
