/*
 * Creates a CourierDocumentInfo from the DTO, saves it in one transaction and returns its Id.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Courier;
using ZalmeMex.Logic.DtoMappings.Courier;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Courier;

namespace ZalmeMex.Logic.Commands.Courier.Info
{
    public class CreateCourierDocumentInfoCommandHandler : IRequestHandler<CreateCourierDocumentInfoCommand, long>
    {
        private readonly CourierDocumentInfoRepository _courierDocumentInfoRepository;
        private readonly UnitOfWorkFactory _factory;

        public CreateCourierDocumentInfoCommandHandler(CourierDocumentInfoRepository courierDocumentInfoRepository, UnitOfWorkFactory factory)
        {
            _courierDocumentInfoRepository = courierDocumentInfoRepository;
            _factory = factory;
        }

        public async Task<long> Handle(CreateCourierDocumentInfoCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(inTransaction: true))
            {
                var model = new CourierDocumentInfo();
                // The mapper fills the new entity in place. The update handler uses the same call
                // on a loaded entity.
                CourierDocumentInfoMapper.MapToDomain(request.CourierDocumentInfo, model);
                await _courierDocumentInfoRepository.SaveAsync(model, cancellationToken);
                worker.Complete();

                // The Id is read after SaveAsync and Complete, so it is whatever value the save
                // left on the entity.
                return model.Id;
            }
        }
    }
}
