/*
 * Carries a DocumentNumberDto through the mediator as a user request whose handler answers with a
 * 64-bit number.
 */
using System;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.SequenceService;

namespace ZalmeMex.Logic.Commands.DocumentNumbers
{
    /// <summary>
    /// Create external document number
    /// </summary>
    public class CreateDocumentNumberCommand : UserRequest<Int64>
    {
        public DocumentNumberDto DocumentNumberDto { get; set; }

        /// <summary>
        /// The DTO is stored as given, and null is not rejected here.
        /// </summary>
        public CreateDocumentNumberCommand(DocumentNumberDto documentNumberDto)
        {
            DocumentNumberDto = documentNumberDto;
        }
    }
}
