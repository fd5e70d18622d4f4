/*
 * Returns every number pattern as a DTO. The query takes no parameters. The handler does no
 * awaiting: it projects the repository's patterns through the mapper inside a unit of work, then
 * wraps the sequence in a completed task.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Documents;
using ZalmeMex.Logic.Helpers.Documents;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.ServiceInterfaces.SequenceService;

namespace ZalmeMex.Logic.Queries.DocumentNumbers
{
    public class PatternsQuery : UserRequest<IEnumerable<PatternDto>>
    {
        public PatternsQuery() { }
    }

    public class PatternsQueryHandler : IRequestHandler<PatternsQuery, IEnumerable<PatternDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly PatternRepository _patternRepository;

        public PatternsQueryHandler(UnitOfWorkFactory factory, PatternRepository patternRepository)
        {
            _factory = factory;
            _patternRepository = patternRepository;
        }

        public Task<IEnumerable<PatternDto>> Handle(PatternsQuery request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var query = _patternRepository.FindAll().Select(p => PatternMapper.MapToDto(p));
                // The method is not async, so the result is wrapped with Task.FromResult rather
                // than returned directly.
                return System.Threading.Tasks.Task.FromResult(query);
            }
        }
    }
}
