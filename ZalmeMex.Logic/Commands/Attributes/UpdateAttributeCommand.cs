/*
 * Updates an existing attribute from a DTO inside a unit of work, throwing WmsException when the
 * id does not exist. The entity is overwritten and saved only when one of the compared fields
 * differs; otherwise the handler returns Unit without calling Complete.
 */
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Attributes;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Attributes;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.AttributeService;
using MediatR;
using System.Threading;
using System.Threading.Tasks;

namespace ZalmeMex.Logic.Commands.Attributes
{
    public class UpdateAttributeCommand : UserRequest<Unit>
    {
        public UpdateAttributeCommand(long id, AttributeDto attributeDto)
        {
            Id = id;
            AttributeDto = attributeDto;
        }

        public long Id { get; set; }
        public AttributeDto AttributeDto { get; set; }
    }

    public class UpdateAttributeCommandHandler : IRequestHandler<UpdateAttributeCommand>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly AttributesRepository _attributesRepository;

        public UpdateAttributeCommandHandler(UnitOfWorkFactory factory, AttributesRepository attributesRepository)
        {
            _factory = factory;
            _attributesRepository = attributesRepository;
        }

        public async Task<Unit> Handle(UpdateAttributeCommand request, CancellationToken cancellationToken)
        {
            using var worker = _factory.Create();
            var model = await _attributesRepository.GetAsync(request.Id, cancellationToken);

            if (model == null)
            {
                throw new WmsException(string.Format(ErrorMessages.Attribute_with_id_0_does_not_exist, request.Id));
            }

            // Only Required, AttributeType, DocumentType and Name are compared, so a DTO that
            // differs only in other fields leaves the entity as it is. Example: the same name with
            // a new DocumentType triggers the mapping and the save.
            if (model.Required != request.AttributeDto.Required ||
                model.AttributeType != request.AttributeDto.AttributeType ||
                model.DocumentType != request.AttributeDto.DocumentType ||
                model.Name != request.AttributeDto.Name ||
                model.Required != request.AttributeDto.Required)
            {
                AttributeMapper.MapToDomain(request.AttributeDto, model);
                await _attributesRepository.SaveAsync(model, cancellationToken);
                // Complete sits inside the branch, so when nothing changed the unit of work is
                // disposed without being completed.
                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
