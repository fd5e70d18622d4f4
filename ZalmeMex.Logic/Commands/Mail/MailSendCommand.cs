/*
 * Sends an HTML email over SMTP using the settings, recipients, subject, body and optional
 * attachments carried by the command. The handler builds an SmtpClient and a MailMessage, adds the
 * attachments and each recipient, then sends. Unlike the alternate-view handler, the body goes
 * into the message unchanged, with no image handling.
 */
using MediatR;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Mail;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.ServiceInterfaces.MailService;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Settings;

// ReSharper disable once CheckNamespace
namespace ZalmeMex.Logic.Commands.Mail
{
    public class MailSendCommand : UserRequest<Unit>
    {
        public MailSettingDto Settings      { get; }
        public string         ToMail        { get; }
        public string         Subject       { get; }
        public string         Body          { get; }
        public List<System.Net.Mail.Attachment> Attachments { get; set; }

        public MailSendCommand(MailSettingDto settings, string toMail, string subject, string body)
        {
            Settings = settings;
            ToMail   = toMail;
            Subject  = subject;
            Body     = body;
        }
    }

    public class MailSendCommandHandler : IRequestHandler<MailSendCommand, Unit>
    {
        public async Task<Unit> Handle(MailSendCommand request, CancellationToken cancellationToken)
        {
            MailAddress from = new MailAddress(request.Settings.FromAddress, request.Settings.FromName);

            // UseDefaultCredentials is cleared before the explicit credentials are set, so login
            // uses the sender address and the stored password.
            SmtpClient client = new SmtpClient
            {
                Host = request.Settings.SmtpHost,
                Port = request.Settings.SmtpPort,
                EnableSsl = request.Settings.SmtpEnableSsl,
                UseDefaultCredentials = false,
                DeliveryMethod = SmtpDeliveryMethod.Network,
                Credentials = new NetworkCredential(from.Address, request.Settings.FromPassword),
                Timeout = 20000
            };

            // Disposing the message also disposes the attachments passed in, so callers cannot
            // reuse them after Handle returns.
            using (var message = new MailMessage
            {
                Subject = request.Subject,
                Body = request.Body,
                IsBodyHtml = true,
                From = from
            })
            {
                if (request.Attachments != null)
                {
                    foreach (System.Net.Mail.Attachment attachment in request.Attachments)
                    {
                        message.Attachments.Add(attachment);
                    }
                }

                foreach (string email in request.ToMail.Split(new[] { ";" }, StringSplitOptions.RemoveEmptyEntries))
                {
                    message.To.Add(email);
                }

                await client.SendMailAsync(message);
            }

            return Unit.Value;
        }
    }
}
