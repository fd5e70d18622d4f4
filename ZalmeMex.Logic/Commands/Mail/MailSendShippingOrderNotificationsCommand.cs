/*
 * Emails a notification for each recent shipping order that has not been mailed before. Within one
 * unit of work the handler queries shipping orders from the last 20 days and filters them by the
 * configured sources. It skips any order whose number already appears in MailHistory and builds an
 * HTML table of the order's positions. It then fills a stored mail template and sends the result
 * through MailAlternateSendDbSettingCommand to the configured addresses. A MailHistory row is
 * saved and the worker completed after each send, so the next run skips that order.
 */
using MediatR;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Helpers;
using ZalmeMex.DataModel.Mail;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Worker;

// ReSharper disable once CheckNamespace
namespace ZalmeMex.Logic.Commands.Mail
{
    public class MailSendShippingOrderNotificationsCommand : UserRequest<Unit>
    {
        public WorkerConfigShipOrderNotificationDto Config { get; }

        public MailSendShippingOrderNotificationsCommand(WorkerConfigShipOrderNotificationDto config)
        {
            Config = config;
        }
    }

    public class MailSendShippingOrderNotificationsCommandHandler : IRequestHandler<MailSendShippingOrderNotificationsCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;

        private readonly IMediator _mediator;

        public MailSendShippingOrderNotificationsCommandHandler(UnitOfWorkFactory factory,
                                                                IMediator mediator)
        {
            _factory = factory;

            _mediator = mediator;
        }

        public async Task<Unit> Handle(MailSendShippingOrderNotificationsCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // Uses local time, so a run at noon covers orders created at or after noon 20 days
                // earlier; the query runs when the foreach enumerates it.
                var shippingOrders = worker.Session.Query<ShippingDocument>().Where(x => x.DocumentType == Common.Enums.Shipping.ShippingDocumentType.ShippingOrder).Where(x => x.CreateDate >= DateTime.Now.AddDays(-20));

                foreach (ShippingDocument shippingOrderDocument in shippingOrders)
                {
                    // Sprawdzamy czy powinniśmy wysłać maila dla tego zamówienia
                    if (!request.Config.AllSources && !StringHelper.ToIntList(request.Config.Sources).Contains((int)shippingOrderDocument.Source))
                    {
                        // When AllSources is off, Sources is turned into an int list for every
                        // document, and the order is skipped unless its Source enum value cast to
                        // int is in that list.
                        continue;
                    }

                    // Sprawdzanie czy wysłaliśmy już maila dla tego zamówienia
                    if (worker.Session.Query<MailHistory>().Any(x => x.DocumentNumber == shippingOrderDocument.Number))
                    {
                        // The history row is written only after a successful send, so if sending
                        // throws, no row exists and a later run tries that order again.
                        continue;
                    }

                    // Produkcja wiadomości do wysyłania
                	string positions = string.Empty;

                    // The header row uses the localized captions; each position then adds one data
                    // row in the same column order.
                    positions += "<table style='border-collapse: collapse; width: 100%'>";
                    positions += @"<tr>
                            <th style='border: 1px solid #dddddd;  text-align: left;'><strong>" + ZalmeMex.Resources.Captions.Material + " (" + ZalmeMex.Resources.Captions.Reference + @")</strong></th>
                            <th style='border: 1px solid #dddddd;  text-align: left;'><strong>" + ZalmeMex.Resources.Captions.Material + " (" + ZalmeMex.Resources.Captions.ExternalReference + @")</strong></th>
                            <th style='border: 1px solid #dddddd;  text-align: left;'><strong>" + ZalmeMex.Resources.Captions.Material + " (" + ZalmeMex.Resources.Captions.Name + @")</strong></th>
                            <th style='border: 1px solid #dddddd;  text-align: left;'><strong>" + ZalmeMex.Resources.Captions.Quantity + @"</strong></th>
                            </tr>";

                    foreach (ShippingDocumentPosition position in shippingOrderDocument.Positions)
                    {
                        // Values are inserted as they are; PlannedQuantity uses #.00, so 12.5
                        // prints as 12.50 and 0.5 as .50, because # drops the leading zero.
                        positions += $@"<tr>
                            <td style='border: 1px solid #dddddd;  text-align: left;'>{position.Material.Reference}</td>
                            <td style='border: 1px solid #dddddd;  text-align: left;'>{position.Material.ExternalReference}</td>
                            <td style='border: 1px solid #dddddd;  text-align: left;'>{position.Material.Name}</td>
                            <td style='border: 1px solid #dddddd;  text-align: left;'>{position.PlannedQuantity:#.00} {position.Material.MeasurementUnit.Name}</td>
                            </tr>";
                    }

                    // Wysyłanie maila
                    string subject = "ZalmeMex - nowe zamówienie - " + shippingOrderDocument.Number;

                    // Loaded by id once per order; if no template has that id, NHibernate's Get
                    // returns null and reading Template throws.
                    MailTemplate mailTemplate = worker.Session.Get<MailTemplate>(request.Config.EmailTemplateId);

                    string messageBodyTemplate = mailTemplate.Template;

                    // Replace returns a new string, so the stored template text is left unchanged
                    // and each order starts from the original text.
                    messageBodyTemplate = messageBodyTemplate.Replace("[RECIPIENT]", shippingOrderDocument.Recipient.Reference);
                    messageBodyTemplate = messageBodyTemplate.Replace("[SOURCE]", EnumHelper.ToDescription(shippingOrderDocument.Source));
                    messageBodyTemplate = messageBodyTemplate.Replace("[ORDER-NUMBER]", shippingOrderDocument.Number);
                    messageBodyTemplate = messageBodyTemplate.Replace("[ORDER-POSITIONS]", positions);
                    // SMTP settings are read from the database again for every order; any img in
                    // the template must carry base64 PNG data as its src, because the
                    // alternate-view handler decodes it.
                    await _mediator.Send(
                        new MailAlternateSendDbSettingCommand(request.Config.EmailAddresses, subject, messageBodyTemplate),
                        cancellationToken);

                    // Zapisywanie historii
                    MailHistory history = new MailHistory
                    {
                        Content           = messageBodyTemplate,
                        DateSent          = DateTime.Now,
                        DocumentNumber    = shippingOrderDocument.Number,
                        Email             = request.Config.EmailAddresses,
                        RecipientReference= shippingOrderDocument.Recipient.Reference,
                        Subject           = subject,
                        TemplateName      = mailTemplate.Name
                    };

                    // Save and Complete run inside the loop, once per sent mail, so each order's
                    // history is handled before the next order is processed.
                    worker.Session.Save(history);

                    worker.Complete();
                }
            }

            return Unit.Value;
        }
    }
}
