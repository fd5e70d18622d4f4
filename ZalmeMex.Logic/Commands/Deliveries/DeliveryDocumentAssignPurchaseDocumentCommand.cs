/*
 * Defines the request that asks for a purchase document to be assigned to a delivery document; it
 * carries both ids and returns no value.
 */
using ZalmeMex.Logic.Mediator;
using MediatR;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Purchase;
using ZalmeMex.Logic.Repositories.Purchase;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Logic.Helpers.Documents;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Purchase;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.Logic.Helpers.Users;

namespace ZalmeMex.Logic.Commands.Deliveries
{
    public class DeliveryDocumentAssignPurchaseDocumentCommand : UserRequest<Unit>
    {
        public long Id { get; set; }
        /// <summary>
        /// Set only through the constructor, unlike Id, which stays settable after creation.
        /// </summary>
        public long PurchaseDocumentId { get; }
        public DeliveryDocumentAssignPurchaseDocumentCommand (long id, long purchaseDocumentId)
        {
            Id = id;
            PurchaseDocumentId = purchaseDocumentId;
        }
    }
}
