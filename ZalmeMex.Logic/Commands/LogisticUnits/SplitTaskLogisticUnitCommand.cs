/*
 * Splits part of a source logistic unit into another unit, identified by reference and placed by
 * place reference and nested place, optionally tied to a material. The command only carries the
 * request values unchanged. The handler opens a unit of work, hands all splitting work to
 * LogisticUnitHelper.SplitLogisticUnit and completes the work only after that call returns.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.LogisticUnits;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.LogisticUnits
{
    public class SplitTaskLogisticUnitCommand : UserRequest<Unit>
    {
        public decimal Quantity { get; }
        public string Reference { get; }
        public string PlaceReference { get; }
        public int NestedPlace { get; }
        /// <summary>
        /// Null by default; it is passed through to the helper as is.
        /// </summary>
        public long? MaterialId { get; }
        public long SourceLogisticUnitId { get; }

        public SplitTaskLogisticUnitCommand(long sourceLogisticUnitId, decimal quantity, string Reference, string PlaceReference, int nestedPlace, long? MaterialId = null)
        {
            Quantity = quantity;
            this.Reference = Reference;
            this.PlaceReference = PlaceReference;
            NestedPlace = nestedPlace;
            this.MaterialId = MaterialId;
            SourceLogisticUnitId = sourceLogisticUnitId;
        }
    }

    internal class SplitTaskLogisticUnitCommandHandler : IRequestHandler<SplitTaskLogisticUnitCommand>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly LogisticUnitHelper _logisticUnitHelper;

        public SplitTaskLogisticUnitCommandHandler(UnitOfWorkFactory factory, LogisticUnitHelper logisticUnitHelper)
        {
            _factory = factory;
            _logisticUnitHelper = logisticUnitHelper;
        }

        public async Task<Unit> Handle(SplitTaskLogisticUnitCommand request, CancellationToken cancellationToken)
        {
            using var worker = _factory.Create();
            // The whole split happens inside the helper; this handler adds only the unit-of-work
            // boundary, and an exception from the helper skips Complete.
            await _logisticUnitHelper.SplitLogisticUnit(request.SourceLogisticUnitId, request.Quantity, request.Reference, request.Quantity, request.PlaceReference, request.NestedPlace, request.MaterialId );
            worker.Complete();

            return Unit.Value;
        }
    }
}
