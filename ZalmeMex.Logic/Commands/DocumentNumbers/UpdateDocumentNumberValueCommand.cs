/*
 * Takes the next number from a document number's sequence and returns it as a string. The handler
 * loads the entity to get its Id and document type, and passes them in a new sequence DTO to
 * SequenceHelper.GetAndUpdateLastNumber. It then commits the unit of work and returns the first
 * item of the tuple the helper gives back.
 */
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Documents;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Documents;

namespace ZalmeMex.Logic.Commands.DocumentNumbers
{
    public class UpdateDocumentNumberValueCommand : UserRequest<string>
    {
        public long Id { get; set; }

        public UpdateDocumentNumberValueCommand(long id)
        {
            Id = id;
        }
    }

    public class UpdateDocumentNumberValueCommandHandler : IRequestHandler<UpdateDocumentNumberValueCommand, string>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly SequenceHelper _sequenceHelper;
        private readonly DocumentNumberRepository _documentNumberRepository;

        public UpdateDocumentNumberValueCommandHandler(UnitOfWorkFactory factory, SequenceHelper sequenceHelper, DocumentNumberRepository documentNumberRepository)
        {
            _factory = factory;
            _sequenceHelper = sequenceHelper;
            _documentNumberRepository = documentNumberRepository;
        }

        public async Task<string> Handle(UpdateDocumentNumberValueCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var entity = await _documentNumberRepository.GetAsync(request.Id, cancellationToken);
                
                // Only Id and DocumentType are filled in on this DTO, and its other members keep
                // their default values.
                var number = await _sequenceHelper.GetAndUpdateLastNumber(new ServiceInterfaces.SequenceService.DocumentNumberDto { Id = entity.Id, DocumentType = entity.DocumentType});

                worker.Complete();
                // Item1 is returned after Complete, and any other tuple item is ignored.
                return number.Item1;
            }
        }
    }
}
