/*
 * Returns one page of regions plus paging totals. Inside a single unit of work the handler first
 * counts all regions matching the filter. It derives the number of pages from that count and the
 * filter's page size, then fetches the filtered items and maps them.
 */
using System.Linq;
using System.Threading;
using MediatR;
using ZalmeMex.DataModel.Common;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.ServiceInterfaces.Common;
using System.Threading.Tasks;

namespace ZalmeMex.Logic.Queries.Regions
{
    public class RegionsQuery:UserRequest<ListDto<RegionDto>>
    {
        public RegionsQuery(RegionFilterDto filter)
        {
            Filter = filter;
        }

        public RegionFilterDto Filter { get; set; }

    }
    
    public class RegionsQueryHandler : IRequestHandler<RegionsQuery,ListDto<RegionDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly RegionRepository _regionRepository;

        public RegionsQueryHandler(UnitOfWorkFactory factory, RegionRepository regionRepository)
        {
            _factory = factory;
            _regionRepository = regionRepository;
        }

        public async Task<ListDto<RegionDto>> Handle(RegionsQuery request, CancellationToken cancellationToken)
        {

            var result = new ListDto<RegionDto>();

            using (_factory.Create(true))
            {
                result.Count = await _regionRepository.CountAllAsync(request.Filter,cancellationToken);
                // This is ceiling division: with Count 45 and PageSize 20, (45 + 19) / 20 = 3
                // pages, and with Count 0 the result is 0. PageSize must be non-zero.
                result.Pages = ((int)result.Count + request.Filter.PageSize - 1)/request.Filter.PageSize;
                // The page number is copied from the filter and is not checked against Pages.
                result.Page = request.Filter.Page;

                var filtered=await _regionRepository.FindAllAsync(request.Filter, cancellationToken);
                result.Items = filtered.Select(x=>RegionMapper.MapToDto(x)).ToList();
            }


            return result;
            
        }
        
    }
}
