using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Attachments;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Queries.Attachments
{
    /// <summary>
    /// The query, which returns attachment's content from database.
    /// </summary>
    public class AttachmentContentQuery : UserRequest<byte[]>
    {
        /// <summary>
        /// Unique id of attachment, the content of wich should ve returned.
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// Creates query of <see cref="AttachmentContentQuery"/> with <param name="id"></param> of attachment, the content of which should be returned.
        /// </summary>
        /// <param name="id"> Unique id of attachment, the content of wich should ve returned. </param>
        public AttachmentContentQuery(long id)
        {
            Id = id;
        }
    }

    /// <summary>
    /// The handler for <see cref="AttachmentContentQuery"/> request, extends <see cref="IRequestHandler{TRequest,TResponse}"/> with request type of <see cref="AttachmentContentQuery"/> and response type <see cref="byte"/> array
    /// </summary>
    public class AttachmentContentQueryHandler : IRequestHandler<AttachmentContentQuery, byte[]>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly AttachmentHelper _attachmentHelper;

        public AttachmentContentQueryHandler(UnitOfWorkFactory factory, AttachmentHelper attachmentHelper)
        {
            _factory = factory;
            _attachmentHelper = attachmentHelper;
        }

        /// <summary>
        /// Reads the stored content of one attachment and returns it as bytes; the work runs
        /// synchronously and is wrapped in a completed task.
        /// </summary>
        public Task<byte[]> Handle(AttachmentContentQuery request, CancellationToken cancellationToken)
        {
            using (var unitOfWorkItem = _factory.Create(true))
            {
                // Get returns null for an unknown id, and that null is passed straight to the
                // helper.
                var attachment = unitOfWorkItem.Session.Get<DataModel.Attachments.Attachment>(request.Id);
                // The content is read while the unit of work is still open, because the attachment
                // entity belongs to that session.
                var attachmentResult = _attachmentHelper.ReadAttachmentContent(attachment);
                return Task.FromResult(attachmentResult);
            }
        }
    }
}
