using MediatR;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using NHibernate.Linq;
using ZalmeMex.Common.Enums;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Attachment;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.AttachmentService;

namespace ZalmeMex.Logic.Queries.Attachments
{
    /// <summary>
    /// The qurey which returns all <see cref="AttachmentDto"/> form database by parametrs of <see cref="AttachmentTo"/> and <see cref="Item"/>.
    /// </summary>
    public class AttachmentsQuery : UserRequest<ICollection<AttachmentDto>>
    {
        /// <summary>
        /// Object to which attachment has assigned.
        /// </summary>
        public AttachmentTo AttachmentTo { get; set; }

        /// <summary>
        /// Unique Id of object to which attachment has assigned.
        /// </summary>
        public string Item { get; set; }

        /// <summary>
        /// Creates new <see cref="AttachmentsQuery"/>.
        /// </summary>
        /// <param name="attachmentTo"> The object to which attachment has assigned. </param>
        /// <param name="item"> Unique Id of object to which attachment has assigned. </param>
        public AttachmentsQuery(AttachmentTo attachmentTo, string item)
        {
            AttachmentTo = attachmentTo;
            Item = item;
        }
    }

    /// <summary>
    /// The handler for <see cref="AttachmentsQuery"/> extends <see cref="IRequestHandler{TRequest,TResponse}"/> with TRequest as <see cref="AttachmentsQuery"/> and TResponse as <see cref="ICollection{AttachmentDto}"/>
    /// </summary>
    public class AttachmentsQueryHandler : IRequestHandler<AttachmentsQuery, ICollection<AttachmentDto>>
    {
        private readonly UnitOfWorkFactory _factory;

        public AttachmentsQueryHandler(UnitOfWorkFactory factory)
        {
            _factory = factory;
        }

        /// <summary>
        /// Returns the attachments assigned to one object, identified by its object kind and item
        /// key, leaving out those marked removed.
        /// </summary>
        public async Task<ICollection<AttachmentDto>> Handle(AttachmentsQuery request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(true))
            {
                // Both enums are cast to int so the comparison is translated to SQL as a plain
                // integer match.
                var items = (await worker.Session.Query<DataModel.Attachments.Attachment>()
                        .Where(x => x.Item == request.Item && (int)x.AttachmentTo == (int)request.AttachmentTo &&
                                    x.Removed == false)
                        .ToListAsync(cancellationToken))
                    .Select(x => AttachmentMapper.MapToDto(x))
                    .ToList();

                return items;
            }
        }
    }
}
