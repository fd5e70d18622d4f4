using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Commands.ReferenceTypes
{
    public class UpdateReferenceTypeCommand : UserRequest<Unit>
    {
        public UpdateReferenceTypeCommand(long id, ReferenceTypeDto referenceTypeDto)
        {
            Id = id;
            ReferenceTypeDto = referenceTypeDto;
        }

        public long Id { get; set; }
        public ReferenceTypeDto ReferenceTypeDto { get; set; }
    }

    /// <summary>
    /// Updates a reference type by mapping the DTO onto a new entity instance and passing it to
    /// UpdateAsync.
    /// </summary>
    internal class UpdateReferenceTypeCommandHandler : IRequestHandler<UpdateReferenceTypeCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ReferenceTypeRepository _referenceTypeRepository;

        public UpdateReferenceTypeCommandHandler(UnitOfWorkFactory factory, ReferenceTypeRepository referenceTypeRepository)
        {
            _factory = factory;
            _referenceTypeRepository = referenceTypeRepository;
        }

        public async Task<Unit> Handle(UpdateReferenceTypeCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // request.Id is not read; the entity identity comes only from what the mapper
                // copies out of the DTO.
                var model = new ReferenceType();
                ReferenceTypeMapper.MapToDomain(request.ReferenceTypeDto, model);

                await _referenceTypeRepository.UpdateAsync(model, cancellationToken);
                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
