/*
 * Creates a reference type from a DTO and returns its new id. The handler builds an empty domain
 * object, maps the DTO onto it and saves it inside a unit of work. The unit of work is completed
 * only after the save returns.
 */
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
    public class CreateReferenceTypeCommand : UserRequest<long>
    {
        public CreateReferenceTypeCommand(ReferenceTypeDto referenceTypeDto)
        {
            ReferenceTypeDto = referenceTypeDto;
        }

        public ReferenceTypeDto ReferenceTypeDto { get; set; }
    }

    internal class CreateReferenceTypeCommandHandler : IRequestHandler<CreateReferenceTypeCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ReferenceTypeRepository _referenceTypeRepository;

        public CreateReferenceTypeCommandHandler(UnitOfWorkFactory factory, ReferenceTypeRepository referenceTypeRepository)
        {
            _factory = factory;
            _referenceTypeRepository = referenceTypeRepository;
        }

        public async Task<long> Handle(CreateReferenceTypeCommand request, CancellationToken cancellationToken)
        {
            // The model is created outside the using block so its Id can still be read after the
            // unit of work is disposed.
            var model = new ReferenceType();
            using (var worker = _factory.Create())
            {
                // The mapper is the only step between the incoming DTO and the save; nothing else
                // checks the values first.
                ReferenceTypeMapper.MapToDomain(request.ReferenceTypeDto, model);
                await _referenceTypeRepository.SaveAsync(model, cancellationToken);

                worker.Complete();
            }

            // The Id returned here is the one the save assigned to the model.
            return model.Id;
        }
    }
}
