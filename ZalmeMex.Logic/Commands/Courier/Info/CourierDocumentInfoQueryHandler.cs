/*
 * Lists the courier document info records returned by the repository's ListAsync and maps each one
 * to a CourierDocumentInfoDto through CourierDocumentInfoMapper. The read happens inside a unit of
 * work created with true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Logic.DtoMappings.Courier;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Courier;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Logic.Commands.Courier.Info
{
    public class CourierDocumentInfoQueryHandler : IRequestHandler<CourierDocumentInfoQuery, IList<CourierDocumentInfoDto>>
    {
        private readonly CourierDocumentInfoRepository _courierDocumentInfoRepository;
        private readonly UnitOfWorkFactory _factory;

        public CourierDocumentInfoQueryHandler(CourierDocumentInfoRepository courierDocumentInfoRepository, UnitOfWorkFactory factory)
        {
            _courierDocumentInfoRepository = courierDocumentInfoRepository;
            _factory = factory;
        }

        public async Task<IList<CourierDocumentInfoDto>> Handle(CourierDocumentInfoQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create(true))
            {
                var documents = await _courierDocumentInfoRepository.ListAsync();
                // ToList runs the mapping before the using block disposes the unit of work, so no
                // deferred query outlives it.
                return documents.Select(x => CourierDocumentInfoMapper.MapToDto(x)).ToList();
            }
        }
    }
}
