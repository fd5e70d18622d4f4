/*
 * Refreshes the tracking status of each package on a courier document that has a tracking number.
 * The command carries the document, and the handler defined next to it loads config through
 * GlsConfigQuery and opens one transaction. It queries the tracking service once per package and
 * stores the description of the first history entry as that package's status. Finally it writes
 * the collected statuses and tracking numbers back to the document as space-separated strings.
 */
using ZalmeMex.Common;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Courier;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Logic.Commands.Courier.Gls
{
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using MediatR;

	public class UpdateGlsPackageStatusCommand : UserRequest<Unit>
    {
        public UpdateGlsPackageStatusCommand(CourierDocument courierDocument)
        {
            CourierDocument = courierDocument;
        }
        public CourierDocument CourierDocument { get; set; }
    }

	class UpdateGlsPackageStatusCommandHandler : IRequestHandler<UpdateGlsPackageStatusCommand, Unit>
	{
		private readonly UnitOfWorkFactory _factory;
		private readonly IMediator _mediator;
		public UpdateGlsPackageStatusCommandHandler(UnitOfWorkFactory factory, IMediator mediator)
		{
			_factory = factory;
			_mediator = mediator;
		}
		public async Task<Unit> Handle(UpdateGlsPackageStatusCommand request, CancellationToken cancellationToken)
		{
			var config = await _mediator.Send(new GlsConfigQuery(), cancellationToken);
			using (var worker = _factory.Create(inTransaction: true))
			{
                //we get the documents
				var document = request.CourierDocument;
				if (document == null)
				{
					throw new WmsException(ErrorMessages.DocumentWithNumber0DoesNotExist, request.CourierDocument.Number);
				}
				//creating a connection to the courier service
				var client = Client.GetGlsStatusClient(config);
				// Both strings collect space-separated values and are trimmed before they are
				// saved on the document.
				var summaryStatus = string.Empty;
				var trackingNumbers = string.Empty;
				foreach (var courierPackage in document.Packages)
				{
					// Packages without a tracking number make no service call and add nothing to
					// either summary.
					if (!string.IsNullOrEmpty(courierPackage.TrackingNumber))
					{
						// One call per package, using the status credentials from config and a
						// LangCode parameter of PL.
						var statusResult = await client.GetTuDetailAsync(
							new GlsTracking.TuDetailsRequestType
							{
								Credentials = new GlsTracking.GLSUserCredentials
								{
									UserName = config.StatusUser,
									Password = config.StatusPassword
								},
								RefValue = courierPackage.TrackingNumber,
								Parameters = new GlsTracking.GLSParameters[]
								{
									new GlsTracking.GLSParameters {ParamCode = "LangCode", ParamValue = "PL"}
								}
							}
						);
						
						// If a package has no history, the method either throws the service error
						// or keeps the package's tracking number and moves on to the next package.
						if (statusResult.TuDetailsResponse?.History == null || statusResult.TuDetailsResponse.History.Length == 0)
						{
							// Throwing here skips worker.Complete, so the whole refresh stops at
							// this package.
							if (statusResult.TuDetailsResponse?.ExitCode != null)
							{
								throw new WmsException(statusResult.TuDetailsResponse.ExitCode.ErrorDscr);
							}

							trackingNumbers += courierPackage.TrackingNumber + " ";
							continue;
						}

						// First() is taken as the current status, so the result depends on the
						// order in which the service returns History.
						var status = statusResult.TuDetailsResponse.History.First().Desc;
						courierPackage.Status = status;
						await worker.Session.UpdateAsync(courierPackage, cancellationToken);
						// Contains is a substring test, so a status that already appears, even
						// inside a longer one, is not added again. For example, statuses A, B, A
						// give "A B".
						if (!summaryStatus.Contains(status))
						{
							summaryStatus += status + " ";
						}
						trackingNumbers += courierPackage.TrackingNumber + " ";
					}
				}
				document.Statuses = summaryStatus.Trim();
				document.TrackingNumbers = trackingNumbers.Trim();
				await worker.Session.UpdateAsync(document, cancellationToken);
				worker.Complete();
			}

			return Unit.Value;
		}
	}
}
