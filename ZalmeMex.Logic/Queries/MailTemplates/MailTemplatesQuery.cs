/*
 * Lists mail templates as DTOs and can leave out those flagged as removed. The handler builds an
 * NHibernate LINQ query on the unit of work's session, adds the removal filter when the request
 * asks for it, and projects each template through the mapper.
 */
using MediatR;
using NHibernate.Linq;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.DataModel.Mail;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Mail;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.MailService;

namespace ZalmeMex.Logic.Queries.MailTemplates
{
    public class MailTemplatesQuery : UserRequest<ICollection<MailTemplateDto>>
    {
        /// <summary>
        /// Include removed mail templates
        /// </summary>
        public bool IncludeRemoved { get; set; }

        public MailTemplatesQuery(bool includeRemoved)
        {
            IncludeRemoved = includeRemoved;
        }
    }

    internal class MailTemplatesQueryHandler : IRequestHandler<MailTemplatesQuery, ICollection<MailTemplateDto>>
    {
        private readonly UnitOfWorkFactory _factory;

        public MailTemplatesQueryHandler(UnitOfWorkFactory factory)
        {
            _factory = factory;
        }

        public async Task<ICollection<MailTemplateDto>> Handle(MailTemplatesQuery request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var query = worker.Session.Query<MailTemplate>();

                // With IncludeRemoved false, only rows whose Removed is false are kept. With
                // IncludeRemoved true, no condition is added and every template is returned.
                if (!request.IncludeRemoved)
                    query = query.Where(x => x.Removed == false);

                // ToListAsync runs the query and awaits it inside the using block, so the session
                // is still open when the rows are read and mapped.
                return await query.Select(x => MailTemplateMapper.MapToDto(x)).ToListAsync(cancellationToken);
            }
        }
    }
}
