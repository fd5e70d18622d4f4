/*
 * Fetches the label for a courier document that has already been prepared on the Ade2 service, and
 * stores the parcel numbers the service reports. Config comes from GlsConfigQuery through the
 * mediator. Inside one transaction the handler then logs in, requests the label, reads the
 * consignment, copies each parcel number onto the matching package and completes. The document
 * must already carry the GlsId that PrepareGlsBoxCommandHandler stores.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Logic.Ade2Service;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Courier.Gls
{
    public class GenerateGlsLabelCommandHandler : IRequestHandler<GenerateGlsLabelCommand, ICollection<string>>
    {
	    private readonly UnitOfWorkFactory _factory;
	    private readonly IMediator _mediator;
	    public GenerateGlsLabelCommandHandler(UnitOfWorkFactory factory, IMediator mediator)
	    {
		    _factory = factory;
		    _mediator = mediator;
	    }
        public async Task<ICollection<string>> Handle(GenerateGlsLabelCommand request, CancellationToken cancellationToken)
        {
			// Config is loaded before this handler's unit of work is opened; GlsConfigQueryHandler
			// opens a unit of work of its own.
			var config = await _mediator.Send(new GlsConfigQuery(), cancellationToken);
	        using (var worker = _factory.Create(inTransaction: true))
	        {
                //we get the documents
	            var document = request.CourierDocument;
		        if (document == null)
	            {
		            throw new WmsException(ErrorMessages.DocumentWithNumber0DoesNotExist, request.CourierDocument.Number);
	            }
                
                // GlsId is the consignment id returned when the box was prepared, and both service
                // calls below need it.
                if (!document.GlsId.HasValue)
		        {
			        throw new WmsException(ErrorMessages.BeforeDownloadingTheLabelYouMustPrepareThePackage);
		        }
                //creating a connection to the courier service
                var client = Client.GetGlsClient(config);
                //log in to service
                cSession session;
                // Each service failure is rethrown as a WmsException with the original message
                // appended, so callers only deal with one exception type.
                try
                {
                    session = await client.adeLoginAsync(config.User, config.Password);
                }
                catch (Exception e)
                {
                    throw new WmsException(ErrorMessages.ErrorLoggingIntoService +". "+ ErrorMessages.ContentError +": "+ e.Message);
                }
                //dowload label
                cLabels label;
                try
                {
                     // config.LabelType is passed straight to the service and selects the label
                     // format that comes back in label.labels.
                     label = await client.adePreparingBox_GetConsignLabelsAsync(session.session, document.GlsId.Value, config.LabelType);
                }
                catch (Exception e)
                {
                    throw new WmsException(ErrorMessages.ErrorDownloadingLabel +". "+ ErrorMessages.ContentError +": "+ e.Message);
                }
                //download tracking information
	            cConsign consign = null;
                try
                {
                    consign = await client.adePreparingBox_GetConsignAsync(session.session, document.GlsId.Value);
				}
                catch (Exception e)
                {
                    throw new WmsException(ErrorMessages.PackageNumberDownloadError +". "+ ErrorMessages.ContentError +": "+ e.Message);
                }
                //save tracking information
                var trackingNumbers = string.Empty;
                // Parcels are matched to packages by Reference, and a parcel with no matching
                // package is skipped. For example, parcel numbers 111 and 222 that both match give
                // TrackingNumbers "111 222" once the trailing space is trimmed.
                foreach (var cParcel in consign.parcels)
                {
                    var courierPackage = document.Packages.FirstOrDefault(x => x.Reference == cParcel.reference);
                    if (courierPackage != null)
                    {
                        courierPackage.TrackingNumber = cParcel.number;
                        await worker.Session.UpdateAsync(courierPackage, cancellationToken);
						trackingNumbers += cParcel.number + " ";
                    }
                }
				document.TrackingNumbers = trackingNumbers.Trim();
	            await worker.Session.UpdateAsync(document, cancellationToken);
                // This line is reached only when every service call above has succeeded, because
                // any failure throws before it.
                worker.Complete();

	            // Only the label string is returned, wrapped in a one-element list.
	            return new List<string>{label.labels};
            }
        }
    }
}
