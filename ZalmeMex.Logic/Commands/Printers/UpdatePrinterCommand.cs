/*
 * Updates an existing printer. The DTO is validated before any storage work, the printer is loaded
 * by id, the DTO is copied onto it through the mapper, and the printer is saved in a unit of work.
 * The command answers with Unit, so the caller gets no data back.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.Logic.Validators.Common;
using ZalmeMex.ServiceInterfaces.ReportService;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;

namespace ZalmeMex.Logic.Commands.Printers
{
  public class UpdatePrinterCommand : UserRequest<Unit>
  {
    public long Id { get; set; }
    public PrinterDto PrinterDto { get; set; }

    public UpdatePrinterCommand(long id, PrinterDto printerDto)
    {
      Id = id;
      PrinterDto = printerDto;
    }
  }

  internal class UpdatePrinterCommandHandler : IRequestHandler<UpdatePrinterCommand, Unit>
  {
    private readonly UnitOfWorkFactory _factory;
    private readonly PrinterRepository _printerRepository;

    public UpdatePrinterCommandHandler(UnitOfWorkFactory factory, PrinterRepository printerRepository)
    {
      _factory = factory;
      _printerRepository = printerRepository;
    }

    public async Task<Unit> Handle(UpdatePrinterCommand request, CancellationToken cancellationToken)
    {
      // Validation comes first, so if it throws, no unit of work has been opened.
      PrinterDtoValidator.Validate(request.PrinterDto);

      using (var worker = _factory.Create(false))
      {
        var printer = await _printerRepository.GetAsync(request.Id, cancellationToken);
        // The mapper writes onto the loaded printer itself, so the saved object keeps its id from
        // the store.
        PrinterMapper.MapToDomain(request.PrinterDto, printer);
        await _printerRepository.SaveAsync(printer, cancellationToken);
        // Complete follows the save, so both the load and the save fall inside the same unit of
        // work.
        worker.Complete();
        return Unit.Value;
      }
    }
  }
}
