/*
 * Bundles a long identifier and a correction document into a user request declared with long as
 * its type argument.
 */
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.CorrectionService;

namespace ZalmeMex.Logic.Commands.Invoices {
    public class SaveInvoiceCorrectionCommand : UserRequest<long> {
        public long Id { get; set; }
        public CorrectionDocumentDto CorrectionDocumentDto { get; set; }
        /// <summary>
        /// Stores both arguments as given, including a null document, without checking them.
        /// </summary>
        public SaveInvoiceCorrectionCommand(long id, CorrectionDocumentDto correctionDocumentDto) {
            this.Id=id;
            this.CorrectionDocumentDto=correctionDocumentDto;
        }
    }
}
