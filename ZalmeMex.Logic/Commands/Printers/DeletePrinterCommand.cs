/*
 * Deletes a printer by id inside a unit of work: the printer is loaded, passed to DeleteAsync, and
 * the unit of work completed. The record is removed outright rather than flagged. No exception is
 * caught or translated here.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;

namespace ZalmeMex.Logic.Commands.Printers
{
  public class DeletePrinterCommand : UserRequest<Unit>
  {
    public long Id { get; set; }

    public DeletePrinterCommand(long id)
    {
      Id = id;
    }
  }

  internal class DeletePrinterCommandHandler : IRequestHandler<DeletePrinterCommand, Unit>
  {
    private readonly UnitOfWorkFactory _factory;
    private readonly PrinterRepository _printerRepository;

    public DeletePrinterCommandHandler(UnitOfWorkFactory factory, PrinterRepository printerRepository)
    {
      _factory = factory;
      _printerRepository = printerRepository;
    }

    public async Task<Unit> Handle(DeletePrinterCommand request, CancellationToken cancellationToken)
    {
      using (var worker = _factory.Create(false))
      {
        var printer = await _printerRepository.LoadAsync(request.Id,cancellationToken);
        await _printerRepository.DeleteAsync(printer,cancellationToken);
        // Complete is reached only when both the load and the delete return without throwing.
        worker.Complete();
        return Unit.Value;
      }
    }
  }
}
