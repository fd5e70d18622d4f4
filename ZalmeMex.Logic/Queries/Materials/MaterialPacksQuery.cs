/*
 * Serves a filtered, paged list of material packs. The request carries a MaterialPackFilterDto,
 * and the handler asks the repository first for the total count and then for the matching packs,
 * using that same filter both times. It wraps the results in a ListDto holding page, page size and
 * total, and it maps each pack with the same filter, so the filter also steers what the mapper
 * fills in.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Autofac;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Queries.Materials
{
    public class MaterialPacksQuery : UserRequest<ListDto<MaterialPackDto>>
    {
        public MaterialPackFilterDto Filter { get; set; }

        public MaterialPacksQuery(MaterialPackFilterDto filter)
        {
            Filter = filter;
        }
    }

    internal class MaterialPacksQueryHandler : IRequestHandler<MaterialPacksQuery, ListDto<MaterialPackDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly MaterialPackRepository _materialPackRepository;

        public MaterialPacksQueryHandler(UnitOfWorkFactory factory, MaterialPackRepository materialPackRepository)
        {
            _factory = factory;
            _materialPackRepository = materialPackRepository;
        }

        public async Task<ListDto<MaterialPackDto>> Handle(MaterialPacksQuery request, CancellationToken cancellationToken)
        {
            ListDto<MaterialPackDto> materialPackList;

            using (var worker = _factory.Create())
            {
                // Filter must be non-null, because Page and PageSize are read from it below. The
                // count uses the same filter as the fetch, so the ListDto reports the total of all
                // matches alongside the items that were loaded.
                var count = await _materialPackRepository.CountAllAsync(request.Filter);

                var materialPacks = await _materialPackRepository.FindAllAsync(request.Filter);

                materialPackList = new ListDto<MaterialPackDto>(request.Filter.Page, request.Filter.PageSize, count);
                materialPackList.Items = materialPacks.Select(x => MaterialPackMapper.MapToDto(x, request.Filter)).ToList();
            }

            return materialPackList;
        }
    }
}
