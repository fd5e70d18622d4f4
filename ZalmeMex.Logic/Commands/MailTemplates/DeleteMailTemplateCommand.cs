/*
 * Soft-deletes a mail template by id: the handler loads it through the unit of work's NHibernate
 * session, sets Removed and updates it, so the record stays and only its flag changes.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Mail;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.MailService;

namespace ZalmeMex.Logic.Commands.MailTemplates
{
    public class DeleteMailTemplateCommand : UserRequest<Unit>
    {
        public long Id { get; set; }

        public DeleteMailTemplateCommand(long id)
        {
            Id = id;
        }
    }

    class DeleteMailTemplateCommandHandler : IRequestHandler<DeleteMailTemplateCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;

        public DeleteMailTemplateCommandHandler(UnitOfWorkFactory factory)
        {
            _factory = factory;
        }

        public async Task<Unit> Handle(DeleteMailTemplateCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(false, true))
            {
                // The template is fetched by its primary key through the session's GetAsync.
                var mailTemplate = await worker.Session.GetAsync<MailTemplate>(request.Id, cancellationToken);
                mailTemplate.Removed = true;
                await worker.Session.UpdateAsync(mailTemplate, cancellationToken);

                // Complete is reached only when both the load and the update succeed.
                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
