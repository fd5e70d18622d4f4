/*
 * Creates a new document number record from a DTO and returns its Id. Inside one unit of work the
 * handler maps the DTO onto a fresh entity, then sets its parent by fetching the DTO's parent Id
 * through the worker's session. It saves the entity through the repository and commits.
 */
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Documents;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.ServiceInterfaces.SequenceService;

namespace ZalmeMex.Logic.Commands.DocumentNumbers
{
    public class CreateDocumentNumberCommandHandler : IRequestHandler<CreateDocumentNumberCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly DocumentNumberRepository _documentNumberRepository;

        public CreateDocumentNumberCommandHandler(UnitOfWorkFactory factory, DocumentNumberRepository documentNumberRepository)
        {
            _factory = factory;
            _documentNumberRepository = documentNumberRepository;
        }

        public async Task<long> Handle(CreateDocumentNumberCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var documentNumber = new DocumentNumber();
                DocumentNumberMapper.MapToDomain(request.DocumentNumberDto, documentNumber);
                // The DTO's Parent is read without a null check, so the request must carry a
                // parent.
                documentNumber.Parent = worker.Session.Get<DocumentNumber>(request.DocumentNumberDto.Parent.Id);

                await _documentNumberRepository.SaveAsync(documentNumber, cancellationToken);

                worker.Complete();
                // The Id is read after the save, so the value produced by saving is the one
                // returned.
                return documentNumber.Id;
            }
        }
    }
}
