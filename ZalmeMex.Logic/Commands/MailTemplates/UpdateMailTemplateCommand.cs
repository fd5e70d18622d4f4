/*
 * Changes a stored mail template in place. The command carries the template Id and the new DTO,
 * and its handler opens a writable unit of work, loads the entity by that Id, copies the DTO onto
 * it, saves the update and calls Complete before the worker is disposed.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Mail;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Mail;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.MailService;

namespace ZalmeMex.Logic.Commands.MailTemplates
{
    /// <summary>
    /// Unit as the result means callers learn only that the update finished, not any data.
    /// </summary>
    public class UpdateMailTemplateCommand : UserRequest<Unit>
    {
       public long Id { get; set; }
       public MailTemplateDto MailTemplateDto { get; set; }

       public UpdateMailTemplateCommand(long id, MailTemplateDto mailTemplateDto)
        {
            Id = id;
            MailTemplateDto = mailTemplateDto;
        }
    }

    class UpdateMailTemplateCommandHandler : IRequestHandler<UpdateMailTemplateCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;

        public UpdateMailTemplateCommandHandler(UnitOfWorkFactory factory)
        {
            _factory = factory;
        }

        public async Task<Unit> Handle(UpdateMailTemplateCommand request, CancellationToken cancellationToken)
        {
            // Same arguments as the create handler, giving a writable worker that commits only
            // after Complete.
            using (var worker = _factory.Create(false, true))
            {
                // The DTO is mapped onto the loaded entity, so fields not set by the mapper keep
                // their stored values.
                var mailTemplate = await worker.Session.GetAsync<MailTemplate>(request.Id, cancellationToken);

                MailTemplateMapper.MapToDomain(request.MailTemplateDto, mailTemplate);

                await worker.Session.UpdateAsync(mailTemplate, cancellationToken);

                // Without Complete the update is discarded when the worker is disposed.
                worker.Complete();
            }

            // Returned after the using block, so the worker is disposed before the caller resumes.
            return Unit.Value;
        }
    }
}
