/*
 * Requests Geis shipping labels for every distinct tracking number on a courier document and
 * returns each label as a Base64 string. The distribution channel comes from the document's custom
 * settings JSON. Credentials, URL and label format come from the stored Geis configuration fetched
 * through the mediator. Any reply status other than Processed becomes a WmsException.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Newtonsoft.Json;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Courier;
using ZalmeMex.Logic.Commands.Courier.Geis.Client;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Logic.Commands.Courier.Geis
{
    internal class GenerateGeisLabelCommandHandler : IRequestHandler<GenerateGeisLabelCommand, ICollection<string>>
    {
        private readonly IMediator _mediator;

        public GenerateGeisLabelCommandHandler(IMediator mediator)
        {
            _mediator = mediator;
        }

        public async Task<ICollection<string>> Handle(GenerateGeisLabelCommand request, CancellationToken cancellationToken)
        {
            // The document's JSON settings supply the service that is sent as the distribution
            // channel.
            var docSetting = JsonConvert.DeserializeObject<GeisDocumentConfigDto>(request.CourierDocument.CustomSettingJson);
            var geisConfig = await _mediator.Send(new GeisConfigQuery(), cancellationToken);

            GServiceClient gServiceClient = new GServiceClient(
                GServiceClient.EndpointConfiguration.BasicHttpBinding_IGService, geisConfig.ServiceUrl);
            // Packages that share a tracking number produce a single label entry; packages A, A, B
            // give two entries.
            List<LabelItem> labelItems = new List<LabelItem>();
            foreach (var documentPackage in request.CourierDocument.Packages)
            {
                if (!labelItems.Any(x => x.ShipmentNumber == documentPackage.TrackingNumber))
                {
                    labelItems.Add(new LabelItem() { ShipmentNumber = documentPackage.TrackingNumber });
                }
            }

            // Resolution is fixed at 300. The label type's integer value is the format. A PDFA4
            // label always starts at position 1; other types use the item count capped at 4, so 2
            // items give 2 and 7 items give 4.
            var labelResult = await gServiceClient.GetLabelAsync(new RequestOfLabelRequestHUsxwOXq
            {
                Header = new RequestHeader
                {
                    Language = geisConfig.LanguageCommunication,
                    CustomerCode = geisConfig.CustomerCode,
                    Password = geisConfig.Password
                },
                RequestObject = new LabelRequest
                {
                    Format = (int)geisConfig.LabelType,
                    Resolution = 300,
                    Position = geisConfig.LabelType == GeisLabelType.PDFA4 ? 1 : System.Math.Min(labelItems.Count, 4),
                    DistributionChannel = (int)docSetting.Service,
                    ShipmentNumbers = labelItems
                }
            });
            // The exception text combines the error code, status, message and echoed request for
            // diagnosis.
            if (labelResult.Status != ResponseStatus.Processed)
            {
                throw new WmsException($"{labelResult.ErrorCode} {labelResult.Status}-{labelResult.ErrorMessage}\n{labelResult.Request}");
            }
            // Each returned label's bytes become one Base64 string, kept in reply order.
            return labelResult.ResponseObject.LabelData.Select(x => System.Convert.ToBase64String(x.Data)).ToList();
        }
    }

    /// <summary>
    /// Carries the courier document whose packages are labelled.
    /// </summary>
    public class GenerateGeisLabelCommand : UserRequest<System.Collections.Generic.ICollection<string>>
    {
        public GenerateGeisLabelCommand(CourierDocument courierDocument)
        {
            CourierDocument = courierDocument;
        }

        public CourierDocument CourierDocument { get; set; }
    }
}
