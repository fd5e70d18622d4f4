/*
 * Requests a PDF shipping label from DPD for a courier document whose package already has a DPD
 * id. The handler first fetches the DPD configuration through the mediator. Inside a unit of work
 * it builds credentials, a one-package session and the service parameters, calls the label
 * service, and returns the PDF bytes as a single Base64 string in a list. Any failure in the label
 * call is wrapped in a WmsException that carries the original message. On success the document is
 * updated and the unit of work is completed.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Courier;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Resources;
using ZalmeMex.Logic.DpdService;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Logic.Commands.Courier.Dpd
{
    public class GenerateDpdLabelCommand : UserRequest<ICollection<string>>
    {
        public GenerateDpdLabelCommand(CourierDocument courierDocument)
        {
            CourierDocument = courierDocument;
        }

        public CourierDocument CourierDocument { get; set; }
    }
    public class GenerateDpdLabelCommandHandler : IRequestHandler<GenerateDpdLabelCommand, ICollection<string>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly IMediator _mediator;

        public GenerateDpdLabelCommandHandler(UnitOfWorkFactory factory, IMediator mediator)
        {
            _factory = factory;
            _mediator = mediator;
        }

        public async Task<ICollection<string>> Handle(GenerateDpdLabelCommand request, CancellationToken cancellationToken)
        {
            List<string> result;
            var config = await _mediator.Send(new DpdConfigQuery(), cancellationToken);

            using (var worker = _factory.Create())
            {
                var document = request.CourierDocument;
                if (document == null)
                {
                    throw new WmsException(ErrorMessages.DocumentWithNumber0DoesNotExist, request.CourierDocument.Number);
                }

                // The label is requested by DpdId, so a document without one is rejected before
                // any remote call.
                if (!document.DpdId.HasValue)
                {
                    throw new WmsException(ErrorMessages.BeforeDownloadingTheLabelYouMustPrepareThePackage);
                }

                var authData = new DpdService.authDataV1 { masterFidSpecified = true, masterFid = config.MasterFid, login = config.User, password = config.Password };
                var documentClient = Client.GetDpdClient(config);
                var session = new sessionDSPV1
                {
                    sessionType = document.ShippingAddress.Country.IsoAlfaReference == "PL" ? sessionTypeDSPEnumV1.DOMESTIC : sessionTypeDSPEnumV1.INTERNATIONAL,
                    sessionTypeSpecified = true,
                    packages = new[] { new packageDSPV1 { packageId = document.DpdId.Value, packageIdSpecified = true } }
                };

                var dpdServicesParams = new dpdServicesParamsV1 { policy = policyDSPEnumV1.STOP_ON_FIRST_ERROR, policySpecified = true, session = session };
                try
                {
                    // LabelType from the configuration is parsed into the page format without
                    // regard to case. An unknown or null value throws, and the catch below reports
                    // it as a label download error.
                    var outputType = (outputDocPageFormatDSPEnumV1)Enum.Parse(typeof(outputDocPageFormatDSPEnumV1), config.LabelType, true);
                    var documentGenerationResponse = await documentClient.generateSpedLabelsV1Async(dpdServicesParams, outputDocFormatDSPEnumV1.PDF, outputType, authData);
                    var base64PDF = documentGenerationResponse.@return;
                    result = new List<string>{Convert.ToBase64String(base64PDF.documentData)};
                }
                catch (Exception ex)
                {
                    throw new WmsException(ErrorMessages.ErrorDownloadingLabel + ". " + ErrorMessages.ContentError + ": " + ex.Message);
                }
                await worker.Session.UpdateAsync(document, cancellationToken);
                worker.Complete();
            }
            return result;
        }
    }
}
