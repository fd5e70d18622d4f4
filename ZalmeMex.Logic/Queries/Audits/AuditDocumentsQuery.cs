/*
 * Loads audit documents that match a filter and returns them as DTOs through the mediator
 * pipeline. The handler opens a unit of work and asks the audit document repository for the
 * documents that fit the filter. It then maps each one, passing the filter's FetchProject flag so
 * the mapper decides per document whether project data is included.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Audit;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Audit;
using ZalmeMex.ServiceInterfaces.Audit;

namespace ZalmeMex.Logic.Queries.Audits
{
    /// <inheritdoc />
    /// <summary>
    /// This query returns all audits by filter from database.
    /// </summary>
    public class AuditDocumentsQuery : UserRequest<ICollection<AuditDocumentDto>>
    {
        /// <summary>
        /// Filter for selection reult.
        /// </summary>
        public AuditDocumentFilterDto Filter { get; }

        /// <summary>
        /// Create new query of <see cref="AuditDocumentsQuery"/>
        /// </summary>
        /// <param name="filter"> Filter parameter for selection of audits. </param>
        public AuditDocumentsQuery(AuditDocumentFilterDto filter)
        {
            Filter = filter;
        }
    }

    /// <inheritdoc />
    internal class AuditDocumentsQueryHandler : IRequestHandler<AuditDocumentsQuery, ICollection<AuditDocumentDto>>
    {
        private readonly UnitOfWorkFactory _factory;


        private readonly AuditDocumentRepository _auditDocumentRepository;


        public AuditDocumentsQueryHandler(UnitOfWorkFactory factory, AuditDocumentRepository auditDocumentRepository)
        {
            _factory = factory;
            _auditDocumentRepository = auditDocumentRepository;
        }

        public async System.Threading.Tasks.Task<ICollection<AuditDocumentDto>> Handle(AuditDocumentsQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create(true))
            {
                // The same filter object drives both the repository selection and the FetchProject
                // flag used when each document is mapped below.
                var list = await _auditDocumentRepository.FindAllAsync(request.Filter);
                // Mapping runs inside the using block, so any data the mapper reads through the
                // session is read before the unit of work is disposed.
                return list.Select(
                        d => AuditDocumentMapper.MapToDto(d, request.Filter.FetchProject))
                    .ToList();
            }
        }

    }
}
