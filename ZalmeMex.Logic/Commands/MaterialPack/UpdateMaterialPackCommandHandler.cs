/*
 * Updates the material pack with request.Id in one unit of work. The pack is fetched first, then
 * the DTO passes the same checks as on creation: a non-empty Reference, no other pack with that
 * Reference, and Quantity above zero, each failure throwing WmsException. Name, Quantity,
 * Reference and Material are then copied over and written with Session.UpdateAsync.
 */
using MediatR;
using NHibernate.Linq;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.MaterialPack
{
    public class UpdateMaterialPackCommandHandler : IRequestHandler<UpdateMaterialPackCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;

        private readonly MaterialPackRepository _materialPackRepository;

        public UpdateMaterialPackCommandHandler(
            UnitOfWorkFactory factory,
            MaterialPackRepository materialPackRepository
        ) {
            _factory = factory;

            _materialPackRepository = materialPackRepository;
        }

        public async Task<Unit> Handle(UpdateMaterialPackCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var materialPack = await _materialPackRepository.FindByIdAsync(request.Id, cancellationToken);

                if (string.IsNullOrEmpty(request.MaterialPack.Reference))
                {
                    throw new WmsException(ErrorMessages.ThePackagingReferenceMustNotBeEmpty);
                }

                // The pack's own Id is excluded from the search. So pack 4 keeping the reference
                // it already has only matches itself and is not a clash, while the same reference
                // on pack 9 is.
                if (await worker.Session.Query<DataModel.Materials.MaterialPack>().AnyAsync(x => x.Reference == request.MaterialPack.Reference && x.Id != request.Id, cancellationToken))
                {
                    throw new WmsException(string.Format(ErrorMessages.ThereIsMaterialWithTheSpecifiedPackagingReference0, request.MaterialPack.Reference));
                }

                if (request.MaterialPack.Quantity <= 0)
                {
                    throw new WmsException(ErrorMessages.TheQuantityMustBeGreaterThanZeroForTheMultipack);
                }

                materialPack.Name = request.MaterialPack.Name;
                materialPack.Quantity = request.MaterialPack.Quantity;
                materialPack.Reference = request.MaterialPack.Reference;
                // The material is set by Id through LoadAsync, so moving the pack to another
                // material needs no read of that material here.
                materialPack.Material = await worker.Session.LoadAsync<Material>(request.MaterialPack.Material.Id, cancellationToken);

                await worker.Session.UpdateAsync(materialPack, cancellationToken);

                worker.Complete();
            }
            return Unit.Value;
        }
    }
}
