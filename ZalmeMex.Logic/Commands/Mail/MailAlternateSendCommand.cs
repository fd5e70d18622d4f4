/*
 * Sends an HTML email over SMTP, turning each inline img whose src holds base64 PNG data into a
 * JPEG linked resource that the body references by content ID. The command carries SMTP settings,
 * a semicolon-separated recipient list, subject, body and optional attachments. The handler builds
 * an SmtpClient and a MailMessage from them, rewrites the body, and wraps it in an HTML alternate
 * view holding the linked resources. It then sends the message and disposes it.
 */
using MediatR;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Mail;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Drawing;
using System.IO;
using System.Drawing.Imaging;
using ZalmeMex.ServiceInterfaces.MailService;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Settings;

// ReSharper disable once CheckNamespace
namespace ZalmeMex.Logic.Commands.Mail
{
    public class MailAlternateSendCommand : UserRequest<Unit>
    {
        public MailSettingDto Settings { get; }
        public string ToMail { get; }
        public string Subject { get; }
        /// <summary>
        /// Has a setter because the handler rewrites the body in place, swapping each inline image
        /// source for a cid: reference, so after Handle the request holds the rewritten HTML.
        /// </summary>
        public string Body { get; set; }
        /// <summary>
        /// Optional, and null means no attachments; disposing the message after sending also
        /// disposes the attachments passed here.
        /// </summary>
        public List<System.Net.Mail.Attachment> Attachments { get; set; }

        public MailAlternateSendCommand(MailSettingDto settings, string toMail, string subject, string body)
        {
            Settings = settings;
            ToMail = toMail;
            Subject = subject;
            Body = body;
        }
    }

    public class MailAlternateSendCommandHandler : IRequestHandler<MailAlternateSendCommand, Unit>
    {
        public async Task<Unit> Handle(MailAlternateSendCommand request, CancellationToken cancellationToken)
        {
            MailAddress from = new MailAddress(request.Settings.FromAddress, request.Settings.FromName);
    
            // The sender address doubles as the SMTP user name; the 20000 ms timeout is 20
            // seconds.
            SmtpClient client = new SmtpClient
            {
                Host = request.Settings.SmtpHost,
                Port = request.Settings.SmtpPort,
                EnableSsl = request.Settings.SmtpEnableSsl,
                DeliveryMethod = SmtpDeliveryMethod.Network,
                Credentials = new NetworkCredential(from.Address, request.Settings.FromPassword),
                Timeout = 20000
            };
    
            // Body is left unset here; the HTML reaches the message only through the alternate
            // view added below.
            using (var message = new MailMessage
            {
                Subject = request.Subject,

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

                foreach (string email in request.ToMail.Split(new [] {";"}, StringSplitOptions.RemoveEmptyEntries))
                {
                    message.To.Add(email);
                }

                // Content IDs start at 1 and rise per image, so a body with two images gets cid:1
                // and cid:2.
                int contentloc = 1;

                List<LinkedResource> linkedresource = new List<LinkedResource>();
                // Every img tag with a quoted src matches, and its src must be bare base64 or
                // base64 behind the data:image/png;base64, prefix; anything else fails in
                // Convert.FromBase64String.
                foreach (System.Text.RegularExpressions.Match item in Regex.Matches(request.Body, "<img.+?src=[\"'](.+?)[\"'].*?>", RegexOptions.IgnoreCase))
                {
                    string imageUrl = item.Groups[1].Value;
                    string base64 = imageUrl.Replace("data:image/png;base64,", "");
                    System.Drawing.Image img = LoadImage(base64);
                    MemoryStream m = new MemoryStream();
                    img.Save(m, ImageFormat.Jpeg);
                    // Rewind so LinkedResource reads the JPEG from its start instead of from the
                    // end where Save left the stream.
                    m.Position = 0;
                    var lr = new LinkedResource(m, "image/jpeg") { ContentId = (contentloc++).ToString() };
                    linkedresource.Add(lr);
                    // The replace runs over the whole body, so every occurrence of that src string
                    // now points at this content ID.
                    request.Body = request.Body.Replace(imageUrl, "cid:" + lr.ContentId);
                }

                // Mail clients show the images inline by matching the cid: references in this view
                // to the ContentId of its linked resources.
                AlternateView view = AlternateView.CreateAlternateViewFromString(request.Body, null, "text/html");
                foreach (var res in linkedresource)
                {
                    view.LinkedResources.Add(res);
                }

                message.AlternateViews.Add(view);
                await client.SendMailAsync(message);
            }

            return Unit.Value;
        }

        /// <summary>
        /// Decodes the base64 text into bytes and builds a GDI+ image from them; text that is not
        /// valid base64 throws FormatException.
        /// </summary>
        private Image LoadImage(string base64String)
        {
            // The stream must stay open for as long as the image is used.
            MemoryStream ms = new MemoryStream(Convert.FromBase64String(base64String));
            return Image.FromStream(ms);
        }
    }
}
