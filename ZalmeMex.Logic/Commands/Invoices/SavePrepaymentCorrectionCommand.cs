/*
 * Request object that pairs a correction document DTO with a long Id, declared as a UserRequest
 * whose result type is long.
 */
using ZalmeMex.Logic.Commands.Correction;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.CorrectionService;

namespace ZalmeMex.Logic.Commands.Invoices
{
    public class SavePrepaymentCorrectionCommand : UserRequest<long>
    {
        public CorrectionDocumentDto CorrectionDocumentDto { get; set; }

        public long Id { get; set; }

        /// <summary>
        /// Stores both arguments exactly as passed, without checking a null DTO.
        /// </summary>
        public SavePrepaymentCorrectionCommand(CorrectionDocumentDto correctionDocumentDto, long id)
        {
            CorrectionDocumentDto = correctionDocumentDto;
            Id = id;
        }
    }
}
