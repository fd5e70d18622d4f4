/*
 * Validates a MaterialPackDto and stores it as a new MaterialPack in one unit of work, then
 * answers with its Id. The checks run in order: Reference must be non-empty, no stored pack may
 * share it, and Quantity must be above zero. Each failure throws WmsException. The pack is linked
 * to its material by the DTO's Material.Id.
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
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.MaterialPack
{
    public class CreateMaterialPackCommandHandler : IRequestHandler<CreateMaterialPackCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;

        public CreateMaterialPackCommandHandler(UnitOfWorkFactory factory)
        {
            _factory = factory;
        }

        public async Task<long> Handle(CreateMaterialPackCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                if (string.IsNullOrEmpty(request.MaterialPack.Reference))
                {
                    throw new WmsException(ErrorMessages.ThePackagingReferenceMustNotBeEmpty);
                }

                // This query runs before the quantity check, so a duplicate reference is reported
                // even when Quantity is also invalid.
                if (await worker.Session.Query<DataModel.Materials.MaterialPack>().AnyAsync(x => x.Reference == request.MaterialPack.Reference, cancellationToken))
                {
                    throw new WmsException(string.Format(ErrorMessages.ThereIsMaterialWithTheSpecifiedPackagingReference0, request.MaterialPack.Reference));
                }

                // Zero counts as invalid: Quantity 0 throws, while Quantity 1 passes.
                if (request.MaterialPack.Quantity <= 0)
                {
                    throw new WmsException(ErrorMessages.TheQuantityMustBeGreaterThanZeroForTheMultipack);
                }

                // Session.LoadAsync can return a reference by Id without reading the material row,
                // so the material is not fetched in this step.
                var materialPack = new DataModel.Materials.MaterialPack
                {
                    Material = await worker.Session.LoadAsync<Material>(request.MaterialPack.Material.Id, cancellationToken),
                    Reference = request.MaterialPack.Reference,
                    Quantity = request.MaterialPack.Quantity,
                    Name = request.MaterialPack.Name
                };

                await worker.Session.SaveAsync(materialPack, cancellationToken);
                worker.Complete();
                return materialPack.Id;
            }
        }
    }
}
