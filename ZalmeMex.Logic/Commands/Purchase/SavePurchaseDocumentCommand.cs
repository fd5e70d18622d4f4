/*
 * Request carrying a purchase document DTO and the id it is saved under, answered with the saved
 * document's id.
 */
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.PurchaseService;

namespace ZalmeMex.Logic.Commands.Purchase
{
    public class SavePurchaseDocumentCommand : UserRequest<long>
    {
        public PurchaseDocumentDto Dto { get; set; }
        public long Id { get; set; }

        public SavePurchaseDocumentCommand(long id, PurchaseDocumentDto dto)
        {
            Dto = dto;
            Id = id;
        }
    }
}
