/*
 * Updates the two priority fields of one production document inside a unit of work. The handler
 * loads the document by id, overwrites both the numeric priority and the enum priority from the
 * command, saves it, and completes the unit of work; no event is recorded.
 */
using MediatR;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Production;
using System.Threading;
using System.Threading.Tasks;

namespace ZalmeMex.Logic.Commands.Productions
{
    public class ChangeProductionDocumentPriorityCommand : UserRequest<Unit>
    {
        public long Id { get; set; }

        public int Priority { get; set; }

        public PriorityEnum PriorityEnum { get; set; }

        public ChangeProductionDocumentPriorityCommand(long id, int priority, PriorityEnum priorityEnum)
        {
            Id = id;
            Priority = priority;
            PriorityEnum = priorityEnum;
        }
    }

    internal class ChangeProductionDocumentPriorityCommandHandler : IRequestHandler<ChangeProductionDocumentPriorityCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ProductionDocumentRepository _productionDocumentRepository;

        public ChangeProductionDocumentPriorityCommandHandler(UnitOfWorkFactory factory, ProductionDocumentRepository productionDocumentRepository)
        {
            _factory = factory;
            _productionDocumentRepository = productionDocumentRepository;
        }

        public async Task<Unit> Handle(ChangeProductionDocumentPriorityCommand request, CancellationToken cancellationToken)
        {
            using var worker = _factory.Create();

            var document = await _productionDocumentRepository.GetAsync(request.Id, cancellationToken);

            // Both values are copied as given, with no range check and no check that the number
            // and the enum agree, and each call replaces both.
            document.Priority = request.Priority;
            document.PriorityEnum = request.PriorityEnum;

            await _productionDocumentRepository.UpdateAsync(document, cancellationToken);

            // Reached only when loading and updating did not throw, so a failed step leaves the
            // unit of work uncompleted.
            worker.Complete();

            return Unit.Value;
        }
    }
}
