/*
 * Renders a list of objects through a stored report template into a PDF and queues that PDF in the
 * print spooler. The handler loads the template by id and turns each JSON array element into the
 * CLR type that the template's report data type maps to. It sends a PDF generation command with
 * the mapped template, the items and the count. It then base64-encodes the PDF, sends
 * PrintSpoolerAddDocumentCommand, and returns that command's Guid.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Commands.ReportTemplates;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.Helpers.ReportTemplates;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.PrintSpooler;
using ZalmeMex.Resources;
using Newtonsoft.Json.Linq;

namespace ZalmeMex.Logic.Commands.PrintSpooler
{
    public class PrintSpoolerAddObjectCommand : UserRequest<string>
    {
        public PrintAddObject Data { get;  }

        public PrintSpoolerAddObjectCommand(PrintAddObject data)
        {
            Data = data;
        }
    }

    public class PrintLabelMaterialCommandHandler : IRequestHandler<PrintSpoolerAddObjectCommand, string>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly IMediator _mediator;

        public PrintLabelMaterialCommandHandler(UnitOfWorkFactory factory, IMediator mediator)
        {
            _factory = factory;
            _mediator = mediator;
        }

        public async Task<string> Handle(PrintSpoolerAddObjectCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(true))
            {
                var template = await worker.Session.GetAsync<DataModel.Documents.ReportTemplate>(request.Data.TemplateId, cancellationToken);

                // An unknown template id stops here with a WmsException, before any JSON is
                // parsed.
                if (template == null)
                    throw new WmsException(ErrorMessages.No_Template);

                // ListItemsJson must be a JSON array, or JArray.Parse throws. For example, two
                // objects in the array give two items, each deserialized to the same target type.
                var items = JArray.Parse(request.Data.ListItemsJson).Select(itemJson =>
                    itemJson.ToObject(ReportDataTypeToTypeHelper.GetTypeObject(template
                            .ReportDataType))).ToList();

                var pdfData = await _mediator.Send(
                    new GeneratePdfReportCommand(ReportTemplateMapper.MapToDto(template), items, request.Data.Count), cancellationToken);

                // The PDF takes the same cache route as any other spooled document, so its entry
                // falls under the 20-minute cut-off there.
                return await _mediator.Send(new PrintSpoolerAddDocumentCommand(new PrintAddDocument
                {
                    Extension = PrintSpoolerExtension.Pdf,
                    PrinterId = request.Data.PrinterId,
                    Base64 = Base64.Encode(pdfData)
                }), cancellationToken);
            }
        }
    }
}
