/*
 * Carries the text lines of an EDI CSV file, an owner reference and a flag about external
 * numbering. Handling yields only Unit; all three values are fixed at construction.
 */
namespace ZalmeMex.Logic.Commands.Deliveries
{
    using MediatR;
    using Mediator;

    public class ImportEdiCsvDeliveryDocumentCommand : UserRequest<Unit>
    {
        public string OwnerReference { get; }
        public string[] Lines { get; }
        public bool UseExternalNumber { get; }

        public ImportEdiCsvDeliveryDocumentCommand(string ownerReference, string[] lines, bool useExternalNumber)
        {
            OwnerReference = ownerReference;
            Lines = lines;
            UseExternalNumber = useExternalNumber;
        }
    }
}
