/*
 * Refreshes UPS tracking statuses for the packages of a courier document. Config is loaded first
 * through the mediator. Inside one unit of work, each package with a tracking number is posted as
 * a JSON track request to the configured UPS URL. The first activity status found is written to
 * the package. Distinct statuses are collected into a space-separated string that is saved on the
 * document, and the unit of work is completed once after all packages.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Newtonsoft.Json;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Ups;
using ZalmeMex.Logic.Helpers.Ups.Status;
using ZalmeMex.Logic.Repositories.Courier;
using DocStatus = ZalmeMex.Logic.Helpers.Ups.Status.Status;

namespace ZalmeMex.Logic.Commands.Courier.Ups
{
    internal class UpdateUpsPackageStatusCommandHandler : IRequestHandler<UpdateUpsPackageStatusCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly IMediator _mediator;
        private readonly CourierDocumentRepository _courierDocumentRepository;

        public UpdateUpsPackageStatusCommandHandler(UnitOfWorkFactory factory, IMediator mediator, CourierDocumentRepository courierDocumentRepository)
        {
            _factory = factory;
            _mediator = mediator;
            _courierDocumentRepository = courierDocumentRepository;
        }

        public async Task<Unit> Handle(UpdateUpsPackageStatusCommand request, CancellationToken cancellationToken)
        {
            var upsConfigDto = await _mediator.Send(new UpsConfigQuery(), cancellationToken);
            using (var worker = _factory.Create())
            {
                // The document from the request is updated directly through the session; it is not
                // reloaded by id.
                var document = request.CourierDocument;
                var statuses = string.Empty;
                foreach (var package in document.Packages)
                {
                    // Packages without a tracking number are skipped and keep their current
                    // status.
                    if (string.IsNullOrEmpty(package.TrackingNumber))
                    {
                        continue;
                    }
                    var request1 = new StatusRequest
                    {
                        UPSSecurity = new UPSSecurity
                        {
                            ServiceAccessToken = new ServiceAccessToken{AccessLicenseNumber = upsConfigDto.LicenseNumber},
                            UsernameToken = new UsernameToken
                            {
                                Username = upsConfigDto.User,
                                Password = upsConfigDto.Password
                            }
                        },
                        TrackRequest = new TrackRequest
                        {
                            Request = new ZalmeMex.Logic.Helpers.Ups.Status.Request
                            {
                                RequestAction = "Track",
                                RequestOption = "9"
                            },
                            InquiryNumber = package.TrackingNumber
                        }
                    };
                    using (var client = new HttpClient())
                    {
                        // This sets the process-wide ServicePointManager protocols, so it affects
                        // every connection made later in the process, not just this client.
                        ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                        client.BaseAddress = new Uri(upsConfigDto.JsonTrackUrl);
                        var httpContent = new StringContent(JsonConvert.SerializeObject(request1), System.Text.Encoding.UTF8,
                            "application/json");
                        var message = await client.PostAsync(upsConfigDto.JsonTrackUrl, httpContent, cancellationToken);
                        var responseString = await message.Content.ReadAsStringAsync();
                        var response = JsonConvert.DeserializeObject<StatusResponse>(responseString);
                        // A body without TrackResponse is read again as a UPS error object, and
                        // its primary error description becomes the exception; a null parse gives
                        // a generic message.
                        if (response?.TrackResponse == null)
                        {
                            var error = JsonConvert.DeserializeObject<SharedError>(responseString);
                            throw new WmsException(error == null
                                ? "Nieznany błąd UPS"
                                : error.Fault.detail.Errors.ErrorDetail.PrimaryErrorCode.Description);
                        }
                        // Only the first package's first activity status is used; when it is
                        // missing, the package is not updated and adds nothing to the document's
                        // statuses.
                        var status = response.TrackResponse?.Shipment?.Package?.First()?.Activity?.First()?.Status?.Description;
                        if (string.IsNullOrEmpty(status))
                        {
                            continue;
                        }
                        package.Status = status;
                        await worker.Session.UpdateAsync(package, cancellationToken);
                        // Duplicates are filtered with a substring check, so a status contained in
                        // an earlier one is also skipped, e.g. "transit" after "In transit".
                        if (!statuses.Contains(status))
                        {
                            statuses += $"{status} ";
                        }
                    }
                }
                // Trailing space is trimmed; if no package produced a status, the document's
                // statuses become an empty string.
                document.Statuses = statuses.Trim();
                await worker.Session.UpdateAsync(document, cancellationToken);
                worker.Complete();
                return Unit.Value;
            }
        }
    }
}
