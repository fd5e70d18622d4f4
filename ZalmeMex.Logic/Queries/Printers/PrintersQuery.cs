/*
 * Lists every printer as a DTO. The handler opens a unit of work, fetches all printers through the
 * repository and maps each one. No filtering or ordering is applied here, so the order is whatever
 * FindAllAsync returns.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Common;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.ServiceInterfaces.ReportService;

namespace ZalmeMex.Logic.Queries.Printers
{
    public class PrintersQuery : UserRequest<IList<PrinterDto>>
    {
        public PrintersQuery()
        {
        }
    }

    internal class PrintersQueryHandler : IRequestHandler<PrintersQuery, IList<PrinterDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly PrinterRepository _printerRepository;

        public PrintersQueryHandler(UnitOfWorkFactory factory, PrinterRepository printerRepository)
        {
            _factory = factory;
            _printerRepository = printerRepository;
        }

        public async Task<IList<PrinterDto>> Handle(PrintersQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create(true))
            {
                var printers = await _printerRepository.FindAllAsync();

                // ToList runs the mapping inside the using block, so every printer is mapped
                // before the unit of work is disposed. An empty repository yields an empty list.
                return printers.Select(p => PrinterMapper.MapToDto(p)).ToList();
            }
        }
    }
}
