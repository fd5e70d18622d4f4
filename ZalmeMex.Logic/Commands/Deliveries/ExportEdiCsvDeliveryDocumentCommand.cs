/*
 * Names a delivery document by its number; handling yields the EDI CSV lines exported for it.
 */
namespace ZalmeMex.Logic.Commands.Deliveries
{
    using Mediator;

    public class ExportEdiCsvDeliveryDocumentCommand : UserRequest<string[]>
    {
        public string DocumentNumber { get; }

        public ExportEdiCsvDeliveryDocumentCommand(string documentNumber)
        {
            DocumentNumber = documentNumber;
        }
    }
}
