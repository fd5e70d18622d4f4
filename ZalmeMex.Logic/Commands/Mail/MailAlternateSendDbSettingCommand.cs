/*
 * Sends an alternate-view HTML mail using SMTP settings stored in the database. The handler reads
 * port, SSL flag, sender address, name, password and host by setting name inside a unit of work
 * and packs them into a MailSettingDto. After that scope ends, it forwards recipients, subject,
 * body and attachments through the mediator to MailAlternateSendCommand, which does the actual
 * sending.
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
    public class MailAlternateSendDbSettingCommand : UserRequest<Unit>
    {
        public string ToMail { get; }
        public string Subject { get; }
        public string Body { get; }
        public List<System.Net.Mail.Attachment> Attachments { get; set; }

        public MailAlternateSendDbSettingCommand(string toMail, string subject, string body)
        {
            ToMail = toMail;
            Subject = subject;
            Body = body;
        }
    }

    public class MailAlternateSendDbSettingCommandHandler : IRequestHandler<MailAlternateSendDbSettingCommand, Unit>
    {
        private readonly UnitOfWorkFactory          _factory;
        private readonly DbSettingRepository        _dbSettingRepository;

        private readonly IMediator _mediator;

        public MailAlternateSendDbSettingCommandHandler(UnitOfWorkFactory factory,
                                                        DbSettingRepository dbSettingRepository,
                                                        IMediator mediator)
        {
            _factory             = factory;
            _dbSettingRepository = dbSettingRepository;

            _mediator = mediator;
        }

        public async Task<Unit> Handle(MailAlternateSendDbSettingCommand request, CancellationToken cancellationToken)
        {
            // Declared outside the unit of work so the settings outlive it and the send happens
            // after it is disposed.
            MailSettingDto mailSettingDto = null;

            // Pobranie ustawień poczty
            using (var worker = _factory.Create(true, false))
            {
                // A port value that does not parse as an int falls back to 587; for example "25"
                // gives 25, while "abc" or an empty value gives 587.
                string value = (await _dbSettingRepository.FindByNameAsync(DbSettingEnum.MailServerPort)).Value;
                int port = 587;
                if (!int.TryParse(value, out var parsedPort))
                    parsedPort = 587;
                port = parsedPort;
                // bool.Parse accepts only True or False in any case; any other stored value throws
                // FormatException and no mail is sent.
                var enableSsl = bool.Parse((await _dbSettingRepository.FindByNameAsync(DbSettingEnum.MailServerSsl)).Value);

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

            // Attachments go through the initializer because the target constructor does not take
            // them; the cancellation token is passed only to the mediator.
            await _mediator.Send(new MailAlternateSendCommand(mailSettingDto, request.ToMail, request.Subject, request.Body)
            {
                Attachments = request.Attachments
            }, cancellationToken);

            return Unit.Value;
        }
    }
}
