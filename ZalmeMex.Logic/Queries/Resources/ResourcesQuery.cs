/*
 * Returns, as DTOs, every stored resource whose Item and ResourceTo both equal the request's
 * values. The query runs through the session of a read-only unit of work, which the handler keeps
 * open until the list has been fetched asynchronously.
 */
using MediatR;
using NHibernate.Linq;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Resource;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.ResourceService;

namespace ZalmeMex.Logic.Queries.Resources
{
    public class ResourcesQuery : UserRequest<ICollection<ResourceDto>>
    {
        public ResourceTo ResourceTo { get; set; }

        /// <summary>
        /// Item is compared by equality against the stored resource's Item, together with
        /// ResourceTo.
        /// </summary>
        public string Item { get; set; }

        public ResourcesQuery(ResourceTo resourceTo, string item)
        {
            this.ResourceTo = resourceTo;
            this.Item = item;
        }
    }

    public class ResourcesQueryHandler : IRequestHandler<ResourcesQuery, ICollection<ResourceDto>>
    {
        private readonly UnitOfWorkFactory _factory;

        public ResourcesQueryHandler(UnitOfWorkFactory factory)
        {
            _factory = factory;
        }

        public async Task<ICollection<ResourceDto>> Handle(ResourcesQuery request, CancellationToken cancellationToken)
        {
            // The unit of work supplies the Session that the query is built on. Awaiting inside
            // the using keeps it open until ToListAsync completes.
            using (var worker = _factory.Create(readOnly: true))
            {
                // No matches produce an empty list, not null.
                return await worker.Session.Query<DataModel.Attachments.Resource>()
                    .Where(x => x.Item == request.Item && x.ResourceTo == request.ResourceTo)
                    .Select(x => ResourceMapper.MapToDto(x))
                    .ToListAsync(cancellationToken);
            }
        }
    }
}
