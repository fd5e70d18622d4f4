/*
 * Creates an attribute: the handler maps the DTO onto a new Attribute entity, saves it through the
 * attributes repository within a unit of work, completes the unit and returns the entity's id.
 */
using ZalmeMex.DataModel.Attributes;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Attributes;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Attributes;
using ZalmeMex.ServiceInterfaces.AttributeService;
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using Attribute = ZalmeMex.DataModel.Attributes.Attribute;

namespace ZalmeMex.Logic.Commands.Attributes
{
    public class CreateAttributeCommand : UserRequest<long>
    {
        public AttributeDto AttributeDto { get; set; }

        public CreateAttributeCommand(AttributeDto attributeDto)
        {
            AttributeDto = attributeDto;
        }
    }

    public class CreateAttributeCommandHandler : IRequestHandler<CreateAttributeCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly AttributesRepository _attributesRepository;

        public CreateAttributeCommandHandler(UnitOfWorkFactory factory, AttributesRepository attributesRepository)
        {
            _factory = factory;
            _attributesRepository = attributesRepository;
        }

        public async Task<long> Handle(CreateAttributeCommand request, CancellationToken cancellationToken)
        {
            // A using declaration keeps the unit of work open until the method returns, so the
            // save, Complete and the Id read all happen before disposal.
            using var worker = _factory.Create();
            var model = new Attribute();
            AttributeMapper.MapToDomain(request.AttributeDto, model);

            await _attributesRepository.SaveAsync(model, cancellationToken);
            
            worker.Complete();

            // Read after the repository save and Complete, once the entity has been stored.
            return model.Id;
        }
    }
}
