/*
 * Overwrites the fields of an existing document number from a DTO. The handler loads the entity by
 * the command's Id, maps the DTO onto it, updates it through the repository and commits, all in
 * one unit of work. It returns only Unit.
 */
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Documents;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.ServiceInterfaces.SequenceService;

namespace ZalmeMex.Logic.Commands.DocumentNumbers
{
    public class UpdateDocumentNumberCommand : UserRequest<Unit>
    {
        public long Id { get; set; }
        public DocumentNumberDto DocumentNumberDto { get; set; }

        public UpdateDocumentNumberCommand(long id, DocumentNumberDto documentNumberDto)
        {
            Id = id;
            DocumentNumberDto = documentNumberDto;
        }
    }

    public class UpdateDocumentNumberCommandHandler : IRequestHandler<UpdateDocumentNumberCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly DocumentNumberRepository _documentNumberRepository;

        public UpdateDocumentNumberCommandHandler(UnitOfWorkFactory factory, 
            DocumentNumberRepository documentNumberRepository)
        {
            _factory = factory;
            _documentNumberRepository = documentNumberRepository;
        }

        public async Task<Unit> Handle(UpdateDocumentNumberCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // The record is chosen by the command's Id.
                var entity = await _documentNumberRepository.GetAsync(request.Id, cancellationToken);

                // The handler sets no Parent of its own here, unlike creation, so the parent link
                // stays as the mapper leaves it.
                DocumentNumberMapper.MapToDomain(request.DocumentNumberDto, entity);

                await _documentNumberRepository.UpdateAsync(entity, cancellationToken);

                // If loading or mapping throws, Complete is never reached and nothing is
                // committed.
                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
