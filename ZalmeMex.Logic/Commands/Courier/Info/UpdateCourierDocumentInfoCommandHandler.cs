/*
 * Overwrites an existing courier document info record from a DTO inside one transaction.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Logic.DtoMappings.Courier;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Courier;

namespace ZalmeMex.Logic.Commands.Courier.Info
{
    public class UpdateCourierDocumentInfoCommandHandler : IRequestHandler<UpdateCourierDocumentInfoCommand, Unit>
    {
        private readonly CourierDocumentInfoRepository _courierDocumentInfoRepository;
        private readonly UnitOfWorkFactory _factory;

        public UpdateCourierDocumentInfoCommandHandler(CourierDocumentInfoRepository courierDocumentInfoRepository, UnitOfWorkFactory factory)
        {
            _courierDocumentInfoRepository = courierDocumentInfoRepository;
            _factory = factory;
        }

        public async Task<Unit> Handle(UpdateCourierDocumentInfoCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(inTransaction: true))
            {
                // The DTO's Id selects the entity to load. The mapper then copies the DTO's fields
                // onto that same entity before UpdateAsync.
                var c = await _courierDocumentInfoRepository.GetAsync(request.CourierDocumentInfo.Id, cancellationToken);
                // Mapping in place onto the loaded entity keeps its identity, unlike the create
                // handler, which maps onto a new entity.
                CourierDocumentInfoMapper.MapToDomain(request.CourierDocumentInfo, c);
                await _courierDocumentInfoRepository.UpdateAsync(c, cancellationToken);

                worker.Complete();
            }
            return Unit.Value;
        }
    }
}
