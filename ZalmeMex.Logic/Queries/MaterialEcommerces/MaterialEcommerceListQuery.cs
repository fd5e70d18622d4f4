/*
 * Lists e-commerce material records as DTOs, either all of them or only those matching a number.
 * The handler opens a unit of work with two flags set, picks the repository lookup based on
 * whether a number was supplied, and maps every returned entity.
 */
using MediatR;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Queries.MaterialEcommerces
{
    public class MaterialEcommerceListQuery : UserRequest<IList<MaterialEcommerceDto>>
    { 
        public string Number { get; set; }

        public MaterialEcommerceListQuery(string number)
        {
            Number = number;
        }
    }

    internal class MaterialEcommerceListQueryHandler : IRequestHandler<MaterialEcommerceListQuery, IList<MaterialEcommerceDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly MaterialEcommerceRepository _materialEcommerceRepository;

        public MaterialEcommerceListQueryHandler(UnitOfWorkFactory factory, MaterialEcommerceRepository materialEcommerceRepository)
        {
            _factory = factory;
            _materialEcommerceRepository = materialEcommerceRepository;
        }

        public async Task<IList<MaterialEcommerceDto>> Handle(MaterialEcommerceListQuery request, CancellationToken cancellationToken)
        {
            // The two boolean arguments to Create are passed as they are, the same way the
            // single-record e-commerce query does.
            using (_factory.Create(true, true))
            {
                IList<ZalmeMex.DataModel.Materials.MaterialEcommerce> query;
                // A null or empty Number means no filter, so every record is returned. Any other
                // value, even whitespace, goes to FindByNumber.
                if (!string.IsNullOrEmpty(request.Number))
                    query = await _materialEcommerceRepository.FindByNumber(request.Number);
                else
                    query = await _materialEcommerceRepository.FindAllAsync();
                
                // Both branches produce an IList of entities, and each one is mapped here while
                // the unit of work is still open.
                return query.Select(x => MaterialEcommerceMapper.MapToDto(x)).ToList();
            }
        }
    }
}
