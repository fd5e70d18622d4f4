/*
 * Bundles a correction document id with a CorrectionDocumentDto into a user request whose result
 * is a long.
 */
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.CorrectionService;

namespace ZalmeMex.Logic.Commands.Correction
{

    public class SaveCorrectionDocumentCommand : UserRequest<long>
    {
        public long Id { get; set; }
        public CorrectionDocumentDto CorrectionDocumentDto { get; set; }

        /// <summary>
        /// Both values are stored exactly as given, with no checks.
        /// </summary>
        public SaveCorrectionDocumentCommand(long id, CorrectionDocumentDto correctionDocumentDto)
        {
            Id = id;
            CorrectionDocumentDto = correctionDocumentDto;
        }
    }
}
