/*
 * Sets whether a correction document is available on mobile devices, acting only on documents
 * without an invoice. The unit of work is completed whether or not anything changed.
 */
using MediatR;
using System;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Correction;

namespace ZalmeMex.Logic.Commands.Correction
{
  public class SetMobileDevicesAvailableDocumentCommandHandler : IRequestHandler<SetMobileDevicesAvailableDocumentCommand, Unit>
  {
    private readonly UnitOfWorkFactory _factory;
    private readonly CorrectionDocumentRepository _correctionDocumentRepository;
    public SetMobileDevicesAvailableDocumentCommandHandler(UnitOfWorkFactory unitOfWorkFactory,
      CorrectionDocumentRepository correctionDocumentRepository)
    {
      _factory = unitOfWorkFactory;
      _correctionDocumentRepository = correctionDocumentRepository;
    }

    public async Task<Unit> Handle(SetMobileDevicesAvailableDocumentCommand request, CancellationToken cancellationToken)
    {
      using (var worker = _factory.Create(false))
      {
        var correctionDocument = await _correctionDocumentRepository.FindByIdAsync(request.Id);
        // A document already linked to an invoice is left unchanged; only Complete runs.
        if (correctionDocument.Invoice == null)
        {
          correctionDocument.AvailableOnMobileDevices = request.Available;
          if (request.Available)
          {
            // The date is stamped only the first time availability is switched on. Switching it
            // off keeps the old date, so enabling it again retains the original timestamp.
            if (!correctionDocument.AvailableOnMobileDevicesDate.HasValue)
              correctionDocument.AvailableOnMobileDevicesDate = DateTime.Now;
          }
          await _correctionDocumentRepository.UpdateAsync(correctionDocument, cancellationToken);
        }
        worker.Complete();
        // Returning inside the using block still disposes the worker, after Complete has run.
        return Unit.Value;
      }
    }
  }
}
