/*
 * Answers whether a correction document may still be edited. The query carries the document id,
 * and the handler loads that document inside a unit of work. It returns false only when the
 * document's status is Accepted or WaitingForAccept.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Enums.Correction;
using ZalmeMex.DataModel.Correction;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Correction;

namespace ZalmeMex.Logic.Queries.Correction
{
    public class CheckIfDocumentCouldBeEditedQuery : UserRequest<bool>
    {
        public long CorrectionDocumentId { get; set; }

        public CheckIfDocumentCouldBeEditedQuery(long id)
        {
            CorrectionDocumentId = id;
        }
    }

    public class CheckIfDocumentCouldBeEditedQueryHandler : IRequestHandler<CheckIfDocumentCouldBeEditedQuery, bool>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly CorrectionDocumentRepository _correctionDocumentRepository;

        public CheckIfDocumentCouldBeEditedQueryHandler(CorrectionDocumentRepository correctionDocumentRepository,
            UnitOfWorkFactory factory)
        {
            _factory = factory;
            _correctionDocumentRepository = correctionDocumentRepository;
        }

        public async Task<bool> Handle(CheckIfDocumentCouldBeEditedQuery request, CancellationToken cancellationToken)
        {
            // The unit of work is disposed when the block ends, whichever of the two returns is
            // taken.
            using (_factory.Create(true))
            {
                var correctionDocument = await _correctionDocumentRepository.FindByIdAsync(request.CorrectionDocumentId, false, false, false, false, false);
                if (correctionDocument == null)
                {
                    // An id that matches no stored document counts as editable rather than as an
                    // error.
                    return true;
                }

                // Any status other than these two returns true. For example, Accepted gives false.
                return correctionDocument.Status != CorrectionDocumentStatus.Accepted && correctionDocument.Status != CorrectionDocumentStatus.WaitingForAccept;
            }
        }
    }
}
