/*
 * Creates a mail template. The handler maps the command's MailTemplateDto onto a new MailTemplate
 * entity, saves it through the unit of work's NHibernate session and returns the new template's
 * id.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Transactions;
using MediatR;
using NHibernate.Criterion;
using ZalmeMex.Common.Helpers;
using ZalmeMex.DataModel.Mail;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Mail;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.MailService;

namespace ZalmeMex.Logic.Commands.MailTemplates
{
    public class CreateMailTemplateCommand : UserRequest<long>
    {
        public MailTemplateDto MailTemplateDto { get; set; }

        public CreateMailTemplateCommand(MailTemplateDto mailTemplateDto)
        {
            MailTemplateDto = mailTemplateDto;
        }
    }

    class CreateMailTemplateCommandHandler : IRequestHandler<CreateMailTemplateCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;

        public CreateMailTemplateCommandHandler(UnitOfWorkFactory factory)
        {
            _factory = factory;
        }

        public async Task<long> Handle(CreateMailTemplateCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(false, true))
            {
                // A fresh entity, so every stored value comes from the mapper.
                var template =new MailTemplate();

                MailTemplateMapper.MapToDomain(request.MailTemplateDto, template);

                await worker.Session.SaveAsync(template, cancellationToken);

                // Complete is called only after SaveAsync returns; an exception while saving
                // leaves the worker disposed without it.
                worker.Complete();

                // The id is read after the save, so the value set while saving is returned.
                return template.Id;
            }
        }
    }
}
