/*
 * Updates one stored courier from a DTO: the handler opens a unit of work, fetches the entity
 * named by the DTO's Id, copies the DTO onto it with the mapper, then replaces its ServiceItem
 * reference and passes it to UpdateAsync before completing the unit. The command wraps the DTO
 * unchanged, so the DTO's Id decides which record changes.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Ecommerce;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Ecommerce;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Ecommerce;
using ZalmeMex.Logic.Repositories.ServiceItems;
using ZalmeMex.ServiceInterfaces.Ecommerce;

namespace ZalmeMex.Logic.Commands.Ecommerce.Courier
{
    public class UpdateEcommerceCourierCommand : UserRequest<Unit>
    {
        public UpdateEcommerceCourierCommand(EcommerceCourierDto ecommerceCourierDto)
        {
            EcommerceCourierDto = ecommerceCourierDto;
        }

        public EcommerceCourierDto EcommerceCourierDto { get; set; }
    }

    /// <summary>
    /// Overwrites an existing courier with the DTO values, including its ServiceItem link.
    /// </summary>
    public class UpdateEcommerceCourierCommandHandler : IRequestHandler<UpdateEcommerceCourierCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly EcommerceCourierRepository _ecommerceCourierRepository;
        private readonly ServiceItemRepository _serviceItemRepository;

        /// <summary>
        /// ServiceItemRepository is needed only to resolve the ServiceItem link from its Id.
        /// </summary>
        public UpdateEcommerceCourierCommandHandler(UnitOfWorkFactory factory, EcommerceCourierRepository ecommerceCourierRepository,
            ServiceItemRepository serviceItemRepository
        )
        {
            _factory = factory;
            _ecommerceCourierRepository = ecommerceCourierRepository;
            _serviceItemRepository = serviceItemRepository;
        }
        public async Task<Unit> Handle(UpdateEcommerceCourierCommand request, CancellationToken cancellationToken)
        {
            using var worker = _factory.Create();

            // GetAsync is used here so that MapToModel can write onto the stored entity's fields.
            EcommerceCourier model = await _ecommerceCourierRepository.GetAsync(request.EcommerceCourierDto.Id, cancellationToken);
            // This mapping runs before the ServiceItem assignment below, so that assignment sets
            // the final link whatever the mapper wrote.
            EcommerceCourierMapper.MapToModel(request.EcommerceCourierDto, model);

            // A DTO without a ServiceItem clears the stored link rather than leaving it unchanged.
            model.ServiceItem = request.EcommerceCourierDto.ServiceItem != null
                ? _serviceItemRepository.Load(request.EcommerceCourierDto.ServiceItem.Id)
                : null;

            // The repository call receives the request's cancellation token, unlike the Load call
            // above, which takes none.
            await _ecommerceCourierRepository.UpdateAsync(model,cancellationToken);
            // Complete is reached only if fetching, mapping and UpdateAsync all finish without
            // throwing.
            worker.Complete();
            return Unit.Value;
        }
    }
}
