/*
 * Wraps a recipient type DTO in a user request whose result is a long, exposing the DTO through
 * the RecipientType property.
 */
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.RecipientService;

namespace ZalmeMex.Logic.Commands.Recipients
{
    public class CreateRecipientTypeCommand : UserRequest<long>
    {
        public CreateRecipientTypeCommand(RecipientTypeDto recipientTypeDto)
        {
            RecipientType = recipientTypeDto;
        }

        public RecipientTypeDto RecipientType { get; set; }
    }
}
