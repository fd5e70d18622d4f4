/*
 * Gathers the SMTP settings stored in the database into one MailSettingDto and hands the mail,
 * with its attachments, to another command through the mediator. All settings are read inside a
 * unit of work that is disposed before the send starts, so no database scope stays open during
 * delivery. Only the port has a fallback; every other setting is used exactly as stored.
 */
using MediatR;
using System.Collections.Generic;
using System.Net.Mail;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Settings;
using ZalmeMex.DataModel.Settings;
using ZalmeMex.ServiceInterfaces.MailService;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Settings;

// ReSharper disable once CheckNamespace
namespace ZalmeMex.Logic.Commands.Mail
{
    /// <summary>
    /// Request for a mail whose SMTP settings come from the database; ToMail, Subject and Body are
    /// passed on unchanged to the inner command.
    /// </summary>
    public class MailSendDbSettingCommand : UserRequest<Unit>
    {
        public string ToMail { get; }
        public string Subject { get; }
        public string Body { get; }
        public List<System.Net.Mail.Attachment> Attachments { get; set; }

        public MailSendDbSettingCommand(string toMail, string subject, string body)
        {
            ToMail = toMail;
            Subject = subject;
            Body = body;
        }
    }

    /// <summary>
    /// Loads the SMTP settings from the database and forwards the mail to MailSendCommand.
    /// </summary>
    public class MailSendDbSettingCommandHandler : IRequestHandler<MailSendDbSettingCommand, Unit>
    {
        /// <summary>
        /// Opens the unit of work in which the settings are read.
        /// </summary>
        private readonly UnitOfWorkFactory          _factory;
        private readonly DbSettingRepository        _dbSettingRepository;

        /// <summary>
        /// Dispatches the inner send command, so this handler never talks to SMTP itself.
        /// </summary>
        private readonly IMediator _mediator;

        public MailSendDbSettingCommandHandler(UnitOfWorkFactory factory,
                                               DbSettingRepository dbSettingRepository,
                                               IMediator mediator)
        {
            _factory             = factory;
            _dbSettingRepository = dbSettingRepository;

            _mediator = mediator;
        }

        public async Task<Unit> Handle(MailSendDbSettingCommand request, CancellationToken cancellationToken)
        {
            MailSettingDto mailSettingDto = null;

            // Pobranie ustawień poczty
            using (var worker = _factory.Create(true, false))
            {
                // Each lookup reads Value directly, so a missing setting row throws before
                // anything is sent.
                string value = (await _dbSettingRepository.FindByNameAsync(DbSettingEnum.MailServerPort)).Value;
                int port = 587;
                // TryParse writes 0 on failure, so the fallback is set again: a stored "abc" or
                // empty value gives port 587, while "25" gives 25.
                if (!int.TryParse(value, out port))
                    port = 587;
                // The SSL setting must be stored as "true" or "false". Otherwise parsing throws
                // and no mail is sent.
                var enableSsl = bool.Parse((await _dbSettingRepository.FindByNameAsync(DbSettingEnum.MailServerSsl)).Value);

                // Built inside the scope but used after it; it holds only strings, an int and a
                // bool, so it stays usable once the scope closes.
                mailSettingDto = new MailSettingDto
                {
                    FromAddress = (await _dbSettingRepository.FindByNameAsync(DbSettingEnum.MailAddress)).Value,
                    FromName =    (await _dbSettingRepository.FindByNameAsync(DbSettingEnum.MailFromName)).Value,
                    FromPassword =(await _dbSettingRepository.FindByNameAsync(DbSettingEnum.MailPassword)).Value,
                    SmtpHost =    (await _dbSettingRepository.FindByNameAsync(DbSettingEnum.MailServerName)).Value,
                    SmtpPort = port,
                    SmtpEnableSsl = enableSsl
                };
            }

            // Attachments travel on the inner command. Callers set them on this command's
            // property, not in the constructor.
            await _mediator.Send(new MailSendCommand(mailSettingDto, request.ToMail, request.Subject, request.Body)
            {
                Attachments = request.Attachments
            }, cancellationToken);

            // Reached only after the inner send has finished, so an exception from the send
            // reaches the caller.
            return Unit.Value;
        }
    }
}
