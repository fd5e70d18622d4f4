/*
 * Builds the InPost shipment JSON from a courier document, its shipping address, its packages and
 * the InPost config, and posts it to the organization's shipments endpoint. It then saves the
 * returned shipment id and status on the document. Guards run first, so a document already sent or
 * without an address never reaches InPost. Only after the update is committed is
 * DownloadTrackerNumberCommand sent, and that command reads the stored InPostId back by document
 * Id.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Settings;
using ZalmeMex.DataModel.Courier;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Courier;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Logic.Commands.Courier.Inpost
{
    /// <summary>
    /// Registers the document's shipment with InPost and stores the shipment id it returns.
    /// </summary>
    public class PrepareInpostBoxCommand : UserRequest<Unit>
    {
        /// <summary>
        /// Carries the document as the caller holds it; the handler reads it to build the request
        /// but saves through a copy reloaded by Id.
        /// </summary>
        public PrepareInpostBoxCommand(CourierDocument courierDocument)
        {
            CourierDocument = courierDocument;
        }

        public CourierDocument CourierDocument { get; set; }
    }

    public class PrepareInpostBoxCommandHandler : IRequestHandler<PrepareInpostBoxCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly IMediator _mediator;
        private readonly CourierDocumentRepository _courierDocumentRepository;
        private readonly DbSettingRepository _dbSettingRepository;

        public PrepareInpostBoxCommandHandler(UnitOfWorkFactory factory, IMediator mediator, CourierDocumentRepository courierDocumentRepository, DbSettingRepository dbSettingRepository)
        {
            _factory = factory;
            _mediator = mediator;
            _courierDocumentRepository = courierDocumentRepository;
            _dbSettingRepository = dbSettingRepository;
        }

        public async Task<Unit> Handle(PrepareInpostBoxCommand request, CancellationToken cancellationToken)
        {
            var config = await _mediator.Send(new InpostConfigQuery(), cancellationToken);
            var document = request.CourierDocument;

            // A document that already has a shipment at InPost is not registered twice.
            if (document.InPostId != null || document.TrackingNumbers != null)
            {
                // Thrown before anything is built or sent; the test is for null only, so an empty
                // string in either field also stops here.
                throw new WmsException(ErrorMessages.OrderHasAlreadyBeenSent);
            }

            if (document.ShippingAddress == null)
            {
                // Without an address there is no receiver block to build.
                throw new WmsException(ErrorMessages.NoDeliveryAddress);
            }

            // The per-document options fall back to the default ones from the config.
            var documentConfig = string.IsNullOrEmpty(document.CustomSettingJson)
                ? config.DefaultDocumentConfig
                : JsonConvert.DeserializeObject<InPostDocumentConfigDto>(document.CustomSettingJson);

            var address = document.ShippingAddress;
            // receiver.name falls back to address.Name only when ContactPerson is null, not when
            // it is empty. country_code becomes PL when either Country or its IsoAlfaReference is
            // null. Each dimension is multiplied by 1000 and rounded with Math.Round's default
            // to-even rule: 0.35 gives 350, 0.1234 gives 123.4 and then 123, and an exact 12.5
            // gives 12. Weight is sent unchanged in kg.
            var shipment = new JObject
            {
                ["receiver"] = new JObject
                {
                    ["company_name"] = address.Name,
                    ["name"] = address.ContactPerson ?? address.Name,
                    ["email"] = address.Email,
                    ["phone"] = address.PhoneNumber,
                    ["address"] = new JObject
                    {
                        ["line1"] = address.Street,
                        ["city"] = address.City,
                        ["post_code"] = address.PostalCode,
                        ["country_code"] = address.Country?.IsoAlfaReference ?? "PL"
                    }
                },
                ["parcels"] = new JArray(document.Packages.Select(package => new JObject
                {
                    ["id"] = package.Reference,
                    // Package sizes are kept in metres, InPost takes millimetres.
                    ["dimensions"] = new JObject
                    {
                        ["length"] = Math.Round(package.Length * 1000, 0),
                        ["width"] = Math.Round(package.Width * 1000, 0),
                        ["height"] = Math.Round(package.Height * 1000, 0),
                        ["unit"] = "mm"
                    },
                    ["weight"] = new JObject
                    {
                        ["amount"] = package.Weight,
                        ["unit"] = "kg"
                    }
                })),
                ["custom_attributes"] = new JObject
                {
                    ["sending_method"] = config.SendingMethods.ToString()
                },
                ["service"] = documentConfig.Service.ToString(),
                ["additional_services"] = new JArray(documentConfig.AdditionalService.Select(x => x.ToString())),
                ["reference"] = document.Number
            };

            // For parcel locker services the recipient's locker is kept in the address reference.
            if (!string.IsNullOrEmpty(address.Reference))
            {
                // custom_attributes was created above as a JObject, so this indexer adds a key to
                // it; an empty Reference adds nothing.
                shipment["custom_attributes"]["target_point"] = address.Reference;
            }

            if (!string.IsNullOrEmpty(config.SenderParcelLocker))
            {
                // The dropoff point is added only when the config names a sender locker.
                shipment["custom_attributes"]["dropoff_point"] = config.SenderParcelLocker;
            }

            // Without this flag the sender is the company from the settings instead of the
            // address held by InPost.
            if (!config.AdressSendFromInpost)
            {
                // This unit of work is opened only for the four company setting lookups; the
                // sender's country is fixed to PL whatever those settings hold.
                using (_factory.Create(true))
                {
                    shipment["sender"] = new JObject
                    {
                        ["company_name"] = _dbSettingRepository.FindByName(DbSettingEnum.CompanyName).Value,
                        ["address"] = new JObject
                        {
                            ["line1"] = _dbSettingRepository.FindByName(DbSettingEnum.CompanyStreet).Value,
                            ["city"] = _dbSettingRepository.FindByName(DbSettingEnum.CompanyCity).Value,
                            ["post_code"] = _dbSettingRepository.FindByName(DbSettingEnum.CompanyPostalCode).Value,
                            ["country_code"] = "PL"
                        }
                    };
                }
            }

            if (document.Cod)
            {
                // Cash on delivery must be insured for at least its value.
                var currency = document.CodCurrency?.Symbol ?? "PLN";
                // CodValue is written both as the COD amount and as the insurance amount, in one
                // currency: the CodCurrency symbol, or PLN when no currency is set.
                shipment["cod"] = new JObject { ["amount"] = document.CodValue, ["currency"] = currency };
                shipment["insurance"] = new JObject { ["amount"] = document.CodValue, ["currency"] = currency };
            }

            var client = Client.GetInpostClient(config);
            var req = new RestRequest($"v1/organizations/{config.OrganizationId}/shipments", Method.POST);
            // With ParameterType.RequestBody the first argument is used as the content type, so
            // the compact JSON text goes out as an application/json body.
            req.AddParameter("application/json", shipment.ToString(Formatting.None), ParameterType.RequestBody);
            var response = await client.ExecuteAsync(req, cancellationToken);

            if (!response.IsSuccessful)
            {
                // This throws before the unit of work below, so the document keeps a null InPostId
                // and the guard above still lets it be sent again.
                throw new WmsException(ErrorMessages.RequestFailed + response.Content);
            }

            var created = JObject.Parse(response.Content);

            using (var worker = _factory.Create())
            {
                // The document is reloaded inside this session so the change is tracked and saved here.
                var courierDocument = await _courierDocumentRepository.FindByIdAsync(document.Id);
                // The id and status are read as strings; a key missing from the reply stores null.
                courierDocument.InPostId = created.Value<string>("id");
                courierDocument.Statuses = created.Value<string>("status");
                await _courierDocumentRepository.UpdateAsync(courierDocument, cancellationToken);
                // The unit of work is completed and disposed before DownloadTrackerNumberCommand
                // is sent. That handler loads the document by Id and fails on an empty InPostId,
                // so it must find the new value saved.
                worker.Complete();
            }

            // InPost gives the tracking number only once the shipment is confirmed, so it is
            // fetched separately.
            await _mediator.Send(new DownloadTrackerNumberCommand(document.Id), cancellationToken);
            // When InPost has no tracking number yet, the sent command changes nothing, and this
            // returns normally with the document holding only its InPostId and status.
            return Unit.Value;
        }
    }
}
