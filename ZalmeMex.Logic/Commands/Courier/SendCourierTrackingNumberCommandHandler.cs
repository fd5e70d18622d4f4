/*
 * Emails the tracking numbers of one courier document to its shipping address and records that the
 * mail went out. The handler loads the document and requires a shipping email. It then resolves a
 * mail template whose id is stored as text in a database setting. It fills the template
 * placeholders from the courier type, the tracking URLs returned by a mediator query and the
 * package tracking numbers, and sends the mail through another mediator command. Setting MailSent
 * and completing the unit of work come last, so a throw at any earlier step leaves the flag unset.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Common.Settings;
using ZalmeMex.DataModel.Courier;
using ZalmeMex.DataModel.Mail;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Commands.Mail;
using ZalmeMex.Logic.Queries.Courier;
using ZalmeMex.Logic.Repositories.Courier;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Courier
{
    internal class SendCourierTrackingNumberCommandHandler : IRequestHandler<SendCourierTrackingNumberCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;

        private readonly CourierDocumentRepository _courierDocumentRepository;

        private readonly DbSettingRepository _dbSettingRepository;

        private readonly IMediator _mediator;

        public SendCourierTrackingNumberCommandHandler(UnitOfWorkFactory factory,
            CourierDocumentRepository courierDocumentRepository, DbSettingRepository dbSettingRepository, IMediator mediator)
        {
            _factory = factory;
            _courierDocumentRepository = courierDocumentRepository;
            _dbSettingRepository = dbSettingRepository;
            _mediator = mediator;
        }

        public async Task<Unit> Handle(SendCourierTrackingNumberCommand request, CancellationToken cancellationToken)
        {
            // The document load, template load and MailSent update all run inside this one unit of
            // work; Complete is reached only if nothing before it throws.
            using (var worker = _factory.Create(false, true))
            {
                var courierDocument = await _courierDocumentRepository.FindByIdAsync(request.CourierDocumentId);
                if(string.IsNullOrEmpty(courierDocument.ShippingAddress.Email))
                    throw new WmsException(ErrorMessages.ShippingHasNoEmailAddressDefined);
                var mailTemplateDbSetting = _dbSettingRepository.FindByName(DbSettingEnum.CourierTrackingNumberMailTemplateId);
                MailTemplate mailTemplate = null;
                // A setting value that is not a whole number leaves mailTemplate null, and so does
                // an id with no matching template; both end in the same exception below.
                if(long.TryParse(mailTemplateDbSetting.Value, out var mailTemplateId))
                {
                    mailTemplate = await worker.Session.GetAsync<MailTemplate>(mailTemplateId, cancellationToken);
                }
                if(mailTemplate == null)
                    throw new WmsException(ErrorMessages.EmailNotificationTemplateHasNotBeenDefined);

                var htmlBody = mailTemplate.Template;
                htmlBody = htmlBody.Replace("[COURIER-NAME]", EnumHelper.ToDescription(courierDocument.CourierType));

                var trackingUrl =
                    await _mediator.Send(new CourierDocumentTrackingUrlQuery(courierDocument.Id), cancellationToken);


                // Every URL returned by the query goes into the body, separated by HTML line
                // breaks.
                var trackingUrlHtml = string.Join("<br/>", trackingUrl);
                string trackingNumberLinkHtml = string.Empty;
                string trackingNumber = string.Empty;


                // Packages without a tracking number are skipped. For packages A1 and B2 this
                // builds trackingNumber "A1 B2 " with a trailing space, plus one link per package
                // whose href is the first URL containing that number, or empty when no URL
                // contains it.
                foreach (var documentPackage in courierDocument.Packages.Where(x => !string.IsNullOrEmpty(x.TrackingNumber)))
                {
                    trackingNumber = trackingNumber + documentPackage.TrackingNumber + " ";
                    trackingNumberLinkHtml = trackingNumberLinkHtml + "<a href=\"" + trackingUrl.FirstOrDefault(x => x.Contains(documentPackage.TrackingNumber)) + "\">" + documentPackage.TrackingNumber +  "</a><br/>";
                }

                htmlBody = htmlBody.Replace("[TRACKING-URL]", trackingUrlHtml);
                htmlBody = htmlBody.Replace("[TRACKING-NUMBER]", trackingNumber);
                htmlBody = htmlBody.Replace("[TRACKING-NUMBER-URL]", trackingNumberLinkHtml);

                await _mediator.Send(new MailAlternateSendDbSettingCommand(courierDocument.ShippingAddress.Email, mailTemplate.Subject, htmlBody), cancellationToken);

                courierDocument.MailSent = true;
                await worker.Session.UpdateAsync(courierDocument, cancellationToken);

                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
