/*
 * Answers a filtered courier list request with one page of DTOs plus the total match count. The
 * handler loads matching couriers, maps each to a DTO, counts all matches with the same filter and
 * wraps both in a ListDto together with the page number and size taken from the filter.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Ecommerce;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Ecommerce;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Ecommerce;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.Ecommerce;

namespace ZalmeMex.Logic.Commands.Ecommerce.Courier
{
    public class EcommerceCourierQuery : UserRequest<ListDto<EcommerceCourierDto>>
    {
        public EcommerceCourierQuery (EcommerceCourierFilterDto filter)
        {
            Filter = filter;
        }

        public EcommerceCourierFilterDto Filter { get; set; }
    }

    public class EcommerceCourierQueryHandler : IRequestHandler<EcommerceCourierQuery, ListDto<EcommerceCourierDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly EcommerceCourierRepository _ecommerceCourierRepository;

        public EcommerceCourierQueryHandler(UnitOfWorkFactory factory, EcommerceCourierRepository ecommerceCourierRepository)
        {
            _factory = factory;
            _ecommerceCourierRepository = ecommerceCourierRepository;
        }

        public async Task<ListDto<EcommerceCourierDto>> Handle(EcommerceCourierQuery request, CancellationToken cancellationToken)
        {
            // Both repository calls run inside this one unit of work, which is disposed without
            // Complete.
            using var worker = _factory.Create(true, false);

            IList<EcommerceCourier> models = await _ecommerceCourierRepository.FindAllAsync(request.Filter, cancellationToken);
            List<EcommerceCourierDto> dtoList = models.Select(x => EcommerceCourierMapper.MapToDto(x)).ToList();

            // Filter must not be null: Page and PageSize are read from it directly.
            var page = request.Filter.Page;
            var pageSize = request.Filter.PageSize;
            // Counted separately with the same filter, so the total covers every match while Items
            // holds only what FindAllAsync returned.
            long allItemsCount = await _ecommerceCourierRepository.CountAllAsync(request.Filter, cancellationToken);
            var result = new ListDto<EcommerceCourierDto>(page, pageSize, allItemsCount) { Items = dtoList };
            return result;
        }
    }
}
