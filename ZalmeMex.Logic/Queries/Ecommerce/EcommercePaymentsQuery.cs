/*
 * Returns one page of ecommerce payments as a list DTO, together with the paging data and the
 * total count. The handler uses the same filter for two repository calls. One fetches the
 * payments, which are mapped to DTOs. The other counts all payments that match. Page and PageSize
 * are read from the filter and passed on unchanged. The filter must not be null, since it is read
 * directly.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Ecommerce;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Ecommerce;
using ZalmeMex.Logic.Helpers.Deliveries;
using ZalmeMex.Logic.Helpers.Documents;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Ecommerce;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.Ecommerce;

namespace ZalmeMex.Logic.Queries.Ecommerce
{
    public class EcommercePaymentsQuery : UserRequest<ListDto<EcommercePaymentDto>>
    {
        public EcommercePaymentsQuery(EcommercePaymentFilterDto filter)
        {
            Filter = filter;
        }
        public EcommercePaymentFilterDto Filter { get; set; }
    }

    public class EcommercePaymentsQueryHandler : IRequestHandler<EcommercePaymentsQuery, ListDto<EcommercePaymentDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly EcommercePaymentRepository _ecommercePaymentRepository;

        public EcommercePaymentsQueryHandler(UnitOfWorkFactory factory, EcommercePaymentRepository ecommercePaymentRepository)
        {
            _factory = factory;
            _ecommercePaymentRepository = ecommercePaymentRepository;
        }

        public async Task<ListDto<EcommercePaymentDto>> Handle(EcommercePaymentsQuery request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // These are the payments the repository returns for this filter, mapped to DTOs
                // one by one in the same order.
                IList<EcommercePayment> result = await _ecommercePaymentRepository.FindAllAsync(request.Filter, cancellationToken);
                List<EcommercePaymentDto> dtoList = result.Select(x => EcommercePaymentMapper.MapToDto(x)).ToList();

                var page = request.Filter.Page;
                var pageSize = request.Filter.PageSize;
                // The count is a separate query with the same filter. It gives the total across
                // all pages, not the size of dtoList.
                var count = await _ecommercePaymentRepository.CountAllAsync(request.Filter, cancellationToken);
                return new ListDto<EcommercePaymentDto>(page,pageSize,count)
                {
                    Items = dtoList
                };
            }
        }
    }

}
