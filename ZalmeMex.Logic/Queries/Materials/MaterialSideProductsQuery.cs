/*
 * Answers which side products come out of a material. The query carries the material id. The
 * handler reads the side-product rows for it inside a unit of work and maps them, together with
 * their value ratios, before the unit is disposed. Of the side product's related data, only the
 * tax rate and the measurement unit are requested from the mapper.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Autofac;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Queries.Materials
{

    /// <summary>
    /// Carries only the id of the producing material.
    /// </summary>
    public class MaterialSideProductsQuery : UserRequest<ICollection<MaterialSideProductDto>>
    {
        public long MaterialId { get; set; }

        public MaterialSideProductsQuery(long materialId)
        {
            MaterialId = materialId;
        }
    }

    /// <summary>
    /// Lists the side products of a material together with each one's value ratio.
    /// </summary>
    public class MaterialSideProductsQueryHandler : IRequestHandler<MaterialSideProductsQuery, ICollection<MaterialSideProductDto>>
    {
        /// <summary>
        /// Each Handle call opens and disposes its own unit of work from this factory.
        /// </summary>
        private readonly UnitOfWorkFactory _factory;
        private readonly MaterialSideProductRepository _materialSideProductRepository;

        public MaterialSideProductsQueryHandler(UnitOfWorkFactory factory, MaterialSideProductRepository materialSideProductRepository)
        {
            _factory = factory;
            _materialSideProductRepository = materialSideProductRepository;
        }

        public async Task<ICollection<MaterialSideProductDto>> Handle(MaterialSideProductsQuery request, CancellationToken cancellationToken)
        {
            // The mapper filter turns place, group, supplier and external warehouse off
            // explicitly, while FetchAll is not set and keeps its default. ValueRatio is copied
            // unchanged and is not checked against the other rows.
            using (var worker = _factory.Create())
            {
                // Looks up by producing material; every row becomes one DTO.
                return (await _materialSideProductRepository.FindByProductAsync(request.MaterialId))
                    .Select(x => new MaterialSideProductDto
                    {
                        Id = x.Id,
                        SideProduct = MaterialMapper.MapToDto(x.SideProduct, new MaterialFilterDto
                        {
                            FetchTaxRate = true,
                            FetchPlace = false,
                            FetchGroup = false,
                            FetchSupplier = false,
                            FetchMeasurementUnit = true,
                            FetchExternalWarehouse = false
                        }),
                        ValueRatio = x.ValueRatio
                    })
                    .ToList();
            }
        }
    }
}
