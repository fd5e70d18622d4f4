/*
 * Records the amount paid on a correction document, loaded through the repository, inside one unit
 * of work.
 */
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Correction;

namespace ZalmeMex.Logic.Commands.Correction
{
  public class SetAmountPaidCommandHandler : IRequestHandler<SetAmountPaidCommand, Unit>
  {
    private readonly UnitOfWorkFactory _factory;
    private readonly CorrectionDocumentRepository _correctionDocumentRepository;
    public SetAmountPaidCommandHandler(UnitOfWorkFactory factory,
      CorrectionDocumentRepository correctionDocumentRepository)
    {
      this._factory = factory;
      this._correctionDocumentRepository = correctionDocumentRepository;
    }

    public async Task<Unit> Handle(SetAmountPaidCommand request, CancellationToken cancellationToken)
    {
      using (var worker = _factory.Create(false))
      {
        var correctionDocument = await _correctionDocumentRepository.FindByIdAsync(request.Id);
        // A null Value takes the document's gross value in currency instead: Value null with
        // GrossValueInCurrency 120.50 stores 120.50, while Value 50 stores 50.
        correctionDocument.AmountPaid = request.Value ?? correctionDocument.GrossValueInCurrency;
        await worker.Session.UpdateAsync(correctionDocument, cancellationToken);
        worker.Complete();
      }
      return Unit.Value;
    }
  }
}
