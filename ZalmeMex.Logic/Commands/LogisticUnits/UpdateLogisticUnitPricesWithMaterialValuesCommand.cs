/*
 * Copies each material's net unit price onto the logistic units and history rows that reference
 * it. Inside one unit of work, the handler first updates every logistic unit that is not flagged
 * removed and has a material. It then updates every history row that has a material, whether or
 * not its unit was removed.
 */
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.LogisticUnits
{
    
    public class UpdateLogisticUnitPricesWithMaterialValuesCommand : UserRequest<Unit>
    {
        public UpdateLogisticUnitPricesWithMaterialValuesCommand()
        {
        }
    }
    
    internal class UpdateLogisticUnitPricesWithMaterialValuesCommandHandler : IRequestHandler<UpdateLogisticUnitPricesWithMaterialValuesCommand>
    {
        private readonly UnitOfWorkFactory _factory;

        public UpdateLogisticUnitPricesWithMaterialValuesCommandHandler(UnitOfWorkFactory factory)
        {
            _factory = factory;
        }

        public async Task<Unit> Handle(UpdateLogisticUnitPricesWithMaterialValuesCommand request, CancellationToken cancellationToken)
        {
            using var worker = _factory.Create();            

            foreach (var item in worker.Session.Query<ZalmeMex.DataModel.ContainerManagement.LogisticUnit>().Where(x => x.Removed == false && x.Material != null))
            {
                // For example, a material priced at 12.50 sets the unit's NetUnitPrice to 12.50,
                // whatever the unit held before.
                item.NetUnitPrice = item.Material.NetUnitPrice;
                await worker.Session.UpdateAsync(item, cancellationToken);
            }
            
            // This query has no Removed filter, so history rows are repriced regardless of that
            // flag.
            foreach (var item in worker.Session.Query<ZalmeMex.DataModel.ContainerManagement.LogisticUnitHistory>().Where(x => x.Material != null))
            {
                item.NetUnitPrice = item.Material.NetUnitPrice;
                await worker.Session.UpdateAsync(item, cancellationToken);
            }
            
            // Both loops must finish before completion; an exception in either skips it.
            worker.Complete();

            return Unit.Value;
        }
    }
}
