/*
 * Replaces every side product of a material within one unit of work. All stored side products of
 * the product are deleted, then one record per DTO entry is saved with the side product material
 * and its value ratio.
 */
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Materials
{
    internal class SaveMaterialSideProductsCommandHandler : IRequestHandler<SaveMaterialSideProductsCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly MaterialRepository _materialRepository;
        private readonly MaterialSideProductRepository _materialSideProductRepository;

        public SaveMaterialSideProductsCommandHandler(UnitOfWorkFactory factory, MaterialRepository materialRepository, MaterialSideProductRepository materialSideProductRepository)
        {
            _factory = factory;
            _materialRepository = materialRepository;
            _materialSideProductRepository = materialSideProductRepository;
        }

        public async Task<Unit> Handle(SaveMaterialSideProductsCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // The product is obtained by id with LoadAsync and serves only as the Product of
                // the new records.
                var product = await _materialRepository.LoadAsync(request.MaterialId, cancellationToken);

                var materialSideProducts = await _materialSideProductRepository.FindByProductAsync(request.MaterialId);

                foreach (var materialSideProduct in materialSideProducts)
                {
                    await _materialSideProductRepository.DeleteAsync(materialSideProduct, cancellationToken);
                }

                // SideProducts must not be null, since it is enumerated directly; an empty list
                // leaves the product with no side products after the deletions above.
                foreach (var materialSideProductDto in request.MaterialDto.SideProducts)
                {
                    MaterialSideProduct sideProduct = new MaterialSideProduct
                    {
                        Product = product,
                        SideProduct = await _materialRepository.LoadAsync(materialSideProductDto.SideProduct.Id, cancellationToken),
                        ValueRatio = materialSideProductDto.ValueRatio
                    };
                    // New records are saved through the worker's session directly rather than
                    // through the side product repository.
                    await worker.Session.SaveAsync(sideProduct, cancellationToken);
                }

                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
