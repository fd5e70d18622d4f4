/*
 * Creates a printer from a DTO. The DTO is validated before any unit of work is opened, then
 * mapped onto a new Printer, saved, and the unit of work completed. The new printer's id is
 * returned.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Common;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.Logic.Validators.Common;
using ZalmeMex.ServiceInterfaces.ReportService;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;

namespace ZalmeMex.Logic.Commands.Printers
{
  public class CreatePrinterCommand : UserRequest<long>
  {
    public PrinterDto PrinterDto { get; set; }

    public CreatePrinterCommand(PrinterDto printerDto)
    {
      PrinterDto = printerDto;
    }
  }

  internal class CreatePrinterCommandHandler : IRequestHandler<CreatePrinterCommand, long>
  {
    private readonly UnitOfWorkFactory _factory;
    private readonly PrinterRepository _printerRepository;

    public CreatePrinterCommandHandler(UnitOfWorkFactory factory, PrinterRepository printerRepository)
    {
      _factory = factory;
      _printerRepository = printerRepository;
    }

    public async Task<long> Handle(CreatePrinterCommand request, CancellationToken cancellationToken)
    {
      // Validation runs before the unit of work exists, so if it throws, no storage has been
      // touched.
      PrinterDtoValidator.Validate(request.PrinterDto);

      using (var worker = _factory.Create(false))
      {
        var printer = new Printer();
        PrinterMapper.MapToDomain(request.PrinterDto, printer);
        await _printerRepository.SaveAsync(printer, cancellationToken);
        worker.Complete();
        // The id is read after SaveAsync and after Complete, and it is the command's result.
        return printer.Id;
      }
    }
  }
}
