/*
 * Carries one counted quantity for a material at a place, along with the shipping document whose
 * number its handler records on the stock-taking item.
 */
using MediatR;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Stocktakings;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.Logic.Repositories.Topology;

namespace ZalmeMex.Logic.Commands.StockTaking
{
    public class UpdateMaterialQuantityStockTakingCommand : UserRequest<Unit>
    {
        /// <summary>
        /// The handler loads this document with FindByIdOrFailAsync, so an unknown id fails the
        /// whole request.
        /// </summary>
        public long DocumentId { get; }
        public long PlaceId { get; }
        public long MaterialId { get; }
        /// <summary>
        /// The handler makes this the place's entire stock of the material rather than adding to
        /// it.
        /// </summary>
        public decimal Quantity { get; }

        /// <summary>
        /// The first argument is stored as DocumentId.
        /// </summary>
        public UpdateMaterialQuantityStockTakingCommand(long shippingDocumentId, long placeId, long materialId, decimal quantity)
        {
            DocumentId = shippingDocumentId;
            PlaceId = placeId;
            MaterialId = materialId;
            Quantity = quantity;
        }
    }
}
