/*
 * Returns every reference type as a DTO, with no filtering or paging; the request carries no data.
 * The handler opens a unit of work, fetches all reference types from the repository and maps each
 * one.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Common;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Queries.ReferenceTypes
{
    public class ReferenceTypesQuery : UserRequest<IList<ReferenceTypeDto>> { }

    internal class ReferenceTypeQueryHandler : IRequestHandler<ReferenceTypesQuery, IList<ReferenceTypeDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ReferenceTypeRepository _referenceTypeRepository;
        
        public ReferenceTypeQueryHandler(UnitOfWorkFactory factory, ReferenceTypeRepository referenceTypeRepository)
        {
            _factory = factory;
            _referenceTypeRepository = referenceTypeRepository;
        }

        public async Task<IList<ReferenceTypeDto>> Handle(ReferenceTypesQuery request, CancellationToken cancellationToken)
        {
             using (_factory.Create(true))
            {
                // The awaited list is mapped and materialised with ToList inside the using block,
                // so all mapping finishes before the unit of work is disposed; an empty repository
                // gives an empty list.
                return (await _referenceTypeRepository.FindAllAsync()).Select(m => ReferenceTypeMapper.MapToDto(m)).ToList();
            }
        }
    }
}
