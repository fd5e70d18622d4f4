/*
 * Fetches the label images of a UPS shipment that was already prepared, using the UPS label
 * recovery endpoint. The handler reads the UPS configuration through the mediator and requires the
 * document to carry a UpsId, which is set when the shipment is prepared. It builds a recovery
 * request from the config credentials and that id, posts it as JSON, and returns the graphic image
 * string of each label result in the order of the response. When the reply lacks the success
 * shape, it is read again as an error body, and that error's description is thrown. Nothing is
 * written to the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Courier;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Ups;
using ZalmeMex.Logic.Helpers.Ups.Recovery;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Resources;
using Newtonsoft.Json;
using System.Net;

namespace ZalmeMex.Logic.Commands.Courier.Ups
{
    /// <summary>
    /// Request carrying the courier document whose labels are wanted; its result is one image
    /// string per label.
    /// </summary>
    public class GenerateUpsLabelCommand : UserRequest<ICollection<string>>
    {
        public GenerateUpsLabelCommand(CourierDocument courierDocument)
        {
            CourierDocument = courierDocument;
        }
        
        public CourierDocument CourierDocument { get; set; }
    }

    public class GenerateUpsLabelCommandHandler : IRequestHandler<GenerateUpsLabelCommand, ICollection<string>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly IMediator _mediator;

        public GenerateUpsLabelCommandHandler(UnitOfWorkFactory factory, IMediator mediator)
        {
            _factory = factory;
            _mediator = mediator;
        }

        /// <summary>
        /// The config is read before the unit of work opens, so a failing config query never opens
        /// one.
        /// </summary>
        public async Task<ICollection<string>> Handle(GenerateUpsLabelCommand request, CancellationToken cancellationToken)
        {
            var config = await _mediator.Send(new UpsConfigQuery(), cancellationToken);

            using (var worker = _factory.Create())
            {
                var courierDocument = request.CourierDocument; 
                
                if (courierDocument == null)
                {
                    throw new WmsException(ErrorMessages.DocumentWithNumber0DoesNotExist, request.CourierDocument.Number);
                }

                // The tracking number sent below comes from UpsId, so a document that has not been
                // prepared is rejected here before any HTTP call is made.
                if (string.IsNullOrEmpty(courierDocument.UpsId))
                {
                    throw new WmsException(ErrorMessages.BeforeDownloadingTheLabelYouMustPrepareThePackage);
                }

                // Filled once from the response; an empty list is returned if the response has no
                // label results.
                var labels = new List<string>();

                // Credentials come from the stored UPS config, and the document's UpsId is the
                // tracking number whose labels are recovered.
                var request1 = new RecoveryRequest
                {
                    UPSSecurity = new UPSSecurity
                    {
                        ServiceAccessToken = new ServiceAccessToken
                        {
                            AccessLicenseNumber = config.LicenseNumber
                        },
                        
                        UsernameToken = new UsernameToken
                        {
                            Username = config.User,
                            Password = config.Password
                        },
                    },
                    
                    LabelRecoveryRequest = new LabelRecoveryRequest
                    {
                        TrackingNumber = courierDocument.UpsId,
                        Translate = new Translate
                        {
                            Code = "01",
                            DialectCode = "GB",
                            LanguageCode = "eng"
                        }
                    },
                };

                // A new HttpClient is created and disposed for each call.
                using (var client = new HttpClient())
                {
                    // Sets the allowed TLS versions for the whole process, not just this client,
                    // before the request is sent.
                    ServicePointManager.SecurityProtocol =
                        SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                    
                    client.BaseAddress = new Uri(config.JsonRecoveryUrl);

                    var stringContent = new StringContent(JsonConvert.SerializeObject(request1), Encoding.UTF8, "application/json");

                    // The post goes to the absolute recovery URL from the config, and the call
                    // blocks until the response arrives.
                    var response1 = client.PostAsync(config.JsonRecoveryUrl, stringContent, cancellationToken).Result;

                    var responseBody = await response1.Content.ReadAsStringAsync();
                    
                    // The reply is deserialized first as a success; an error body gives a null
                    // LabelRecoveryResponse, which is how failure is detected.
                    var labelResponse = JsonConvert.DeserializeObject<RecoveryResponse>(responseBody);

                    if (labelResponse?.LabelRecoveryResponse == null)
                    {
                        // The same body is parsed again in the shared error shape to get a
                        // readable message.
                        var errorResponse = JsonConvert.DeserializeObject<SharedError>(responseBody);

                        // Uses a fixed fallback message when the body cannot be read as an error
                        // at all; otherwise it throws the primary error code's description.
                        throw new WmsException(errorResponse == null ? "Nieznany błąd UPS" : errorResponse.Fault.detail.Errors.ErrorDetail.PrimaryErrorCode.Description);
                    }

                    // One string per label result, in response order, taken from its image's
                    // GraphicImage.
                    labels.AddRange(labelResponse.LabelRecoveryResponse.LabelResults.Select(labelResult => labelResult.LabelImage.GraphicImage));
                }

                return labels;
            }
        }
    }
}
