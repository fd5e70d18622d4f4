/*
 * Carries the raw EDI CSV lines for a shipping document import, together with the number to
 * assign, an optional owner supplier reference and the number-source switch.
 */
using MediatR;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.Shipping
{
    public class ImportEdiCsvShippingDocumentCommand : UserRequest<Unit>
    {
        public string DocumentNumber { get; }
        public string OwnerReference { get; }
        public string[] Lines { get; }
        
        /// <summary>
        /// When true, the handler uses the second document number read from the file as the
        /// document number. DocumentNumber is still used to update the numbering sequence.
        /// </summary>
        public bool UseExternalNumber { get; }

        public ImportEdiCsvShippingDocumentCommand(string documentNumber, string ownerReference, string[] lines, bool useExternalNumber)
        {
            DocumentNumber = documentNumber;
            OwnerReference = ownerReference;
            Lines = lines;
            UseExternalNumber = useExternalNumber;
        }
    }
}
