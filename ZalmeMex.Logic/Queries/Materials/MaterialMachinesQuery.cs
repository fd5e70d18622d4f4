/*
 * Answers a request for one material's machine assignments. The query carries the material id, and
 * MediatR routes it to the handler. The handler opens a unit of work, loads the assignments for
 * that id and maps each one to a DTO before the unit is disposed. The machine inside each DTO is
 * mapped with FetchAll off, so it is not fully expanded.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Autofac;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.DtoMappings.Production;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Production;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.Production;

namespace ZalmeMex.Logic.Queries.Materials
{

    /// <summary>
    /// Holds only the material id, and no other filter narrows which assignments come back.
    /// </summary>
    public class MaterialMachinesQuery : UserRequest<ICollection<MaterialMachineDto>>
    {
        /// <summary>
        /// The id is not checked here, so any value, zero included, goes to the repository
        /// unchanged.
        /// </summary>
        public long MaterialId { get; set; }

        public MaterialMachinesQuery(long materialId)
        {
            MaterialId = materialId;
        }
    }

    /// <summary>
    /// Lists the machine assignments of one material, each with its quantity, user comment and
    /// order item.
    /// </summary>
    public class MaterialMachinesQueryHandler : IRequestHandler<MaterialMachinesQuery, ICollection<MaterialMachineDto>>
    {
        /// <summary>
        /// Each Handle call creates its own unit of work from this factory, and the repository
        /// reads inside it.
        /// </summary>
        private readonly UnitOfWorkFactory _factory;
        private readonly MaterialMachineRepository _materialMachineRepository;

        public MaterialMachinesQueryHandler(UnitOfWorkFactory factory, MaterialMachineRepository materialMachineRepository)
        {
            _factory = factory;
            _materialMachineRepository = materialMachineRepository;
        }

        public async Task<ICollection<MaterialMachineDto>> Handle(MaterialMachinesQuery request, CancellationToken cancellationToken)
        {
            // ToList runs inside the using block, so the machines are mapped while the unit of
            // work is still open.
            using (var worker = _factory.Create())
            {
                // Each assignment becomes one DTO in the order the repository gives, and OrderItem
                // is copied across as it is.
                return (await _materialMachineRepository.FindByMaterialAsync(request.MaterialId))
                    .Select(x => new MaterialMachineDto
                    {
                        Id = x.Id,
                        Machine = MachineMapper.MapToDto(x.Machine, new MachineFilterDto { FetchAll = false }),
                        Quantity = x.Quantity,
                        UserComment = x.UserComment,
                        OrderItem = x.OrderItem
                    })
                    .ToList();
            }
        }
    }
}
