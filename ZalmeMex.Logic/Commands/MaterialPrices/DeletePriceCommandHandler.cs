/*
 * Deletes a material price in one unit of work and then schedules the helper's event for the
 * material the price belonged to. The material Id is read before the delete so it is still at hand
 * afterwards. AddEventDelay is called with 0 and that Id after Complete, still inside the using
 * block.
 */
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Recipients;
using ZalmeMex.Logic.Repositories.Materials;


namespace ZalmeMex.Logic.Commands.MaterialPrices
{
    public class DeletePriceCommandHandler : IRequestHandler<DeleteMaterialPriceCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly MaterialPriceRepository _materialPriceRepository;
        readonly RecipientEffectiveMaterialPriceHelper _recipientEffectiveMaterialPriceHelper;

        public DeletePriceCommandHandler(UnitOfWorkFactory factory,
            MaterialPriceRepository materialPriceRepository,
            RecipientEffectiveMaterialPriceHelper recipientEffectiveMaterialPriceHelper)
        {
            _factory = factory;
            _materialPriceRepository = materialPriceRepository;
            _recipientEffectiveMaterialPriceHelper = recipientEffectiveMaterialPriceHelper;
        }

        public async Task<Unit> Handle(DeleteMaterialPriceCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var materialPrice = await _materialPriceRepository.GetAsync(request.Id, cancellationToken);
                var materialId = materialPrice.Material.Id;
                await _materialPriceRepository.DeleteAsync(materialPrice, cancellationToken);
                worker.Complete();

                // Complete has already been called at this point, so a failure here comes after
                // the delete's unit of work was marked complete.
                await _recipientEffectiveMaterialPriceHelper.AddEventDelay(0, materialId);
            }
            return Unit.Value;
        }        
    }
}
