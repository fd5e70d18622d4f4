/*
 * Creates a new ecommerce courier from a DTO and returns its identifier. The handler maps the DTO
 * onto a fresh entity, links the referenced service item by Id, saves the entity and then
 * completes the unit of work.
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
    public class CreateEcommerceCourierCommand : UserRequest<long>
    {
        public CreateEcommerceCourierCommand(EcommerceCourierDto ecommerceCourierDto)
        {
            EcommerceCourierDto = ecommerceCourierDto;
        }

        public EcommerceCourierDto EcommerceCourierDto { get; set; }
    }

    public class CreateEcommerceCourierCommandHandler : IRequestHandler<CreateEcommerceCourierCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly EcommerceCourierRepository _ecommerceCourierRepository;
        private readonly ServiceItemRepository _serviceItemRepository;

        public CreateEcommerceCourierCommandHandler(UnitOfWorkFactory factory,
            EcommerceCourierRepository ecommerceCourierRepository,
            ServiceItemRepository serviceItemRepository
        )
        {
            _factory = factory;
            _ecommerceCourierRepository = ecommerceCourierRepository;

            _serviceItemRepository = serviceItemRepository;
        }
        public async Task<long> Handle(CreateEcommerceCourierCommand request, CancellationToken cancellationToken)
        {
           // Everything from the service item load to the save runs inside this unit of work; if
           // any step throws, Complete is never reached.
           using var worker = _factory.Create();

            var model = new EcommerceCourier();
            // After mapping, the ServiceItem link below is taken from the nested DTO's Id alone,
            // and a null ServiceItem leaves the courier without one.
            EcommerceCourierMapper.MapToModel(request.EcommerceCourierDto, model);

            //connect relations
            model.ServiceItem = request.EcommerceCourierDto.ServiceItem != null
                ? _serviceItemRepository.Load(request.EcommerceCourierDto.ServiceItem.Id)
                : null;

            await _ecommerceCourierRepository.SaveAsync(model, cancellationToken);
            worker.Complete();
            // Id is read after SaveAsync, so it reflects whatever the save assigned to the entity.
            return model.Id;
        }
    }
}
