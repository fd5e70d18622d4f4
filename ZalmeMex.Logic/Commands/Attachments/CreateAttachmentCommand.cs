/*
 * Creates an attachment: copies the DTO onto a new Attachment entity, saves it in a unit of work,
 * passes the saved entity and the DTO's content to the attachment helper, then completes the unit
 * and returns the new id.
 */
using ZalmeMex.DataModel.Attachments;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Attachment;
using ZalmeMex.Logic.Helpers.Attachments;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.AttachmentService;
using MediatR;
using System.Threading;
using System.Threading.Tasks;

namespace ZalmeMex.Logic.Commands.Attachments
{
    public class CreateAttachmentCommand : UserRequest<long>
    {
        public AttachmentDto AttachmentDto { get; set; }

        public CreateAttachmentCommand(AttachmentDto attachmentDto)
        {
            AttachmentDto = attachmentDto;
        }
    }

    public class CreateAttachmentCommandHandler : IRequestHandler<CreateAttachmentCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly AttachmentHelper _attachmentHelper;

        public CreateAttachmentCommandHandler(
            UnitOfWorkFactory factory,
            AttachmentHelper attachmentHelper)
        {
            _factory = factory;
            _attachmentHelper = attachmentHelper;
        }

        public async Task<long> Handle(CreateAttachmentCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var model = new Attachment();
                AttachmentMapper.MapToDomain(request.AttachmentDto, model);

                // The entity is saved before its content goes to the helper, so the helper
                // receives it after the session has stored it; if either step throws, Complete is
                // never reached.
                await worker.Session.SaveAsync(model, cancellationToken);
                
                _attachmentHelper.SaveAttachmentContent(model, request.AttachmentDto.Content);

                worker.Complete();

                return model.Id;
            }
        }
    }
}
