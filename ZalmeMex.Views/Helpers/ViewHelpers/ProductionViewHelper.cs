/*
 * Collects the numbers of the shipping, delivery and movement documents linked to the positions of
 * one production document. It loads the document's positions, then queries each of the three
 * document kinds once per position, with the filter narrowed to that position. Results build up in
 * the instance lists, which are flattened to numbers in a fixed order: shipping, then delivery,
 * then movement. Because the lists are shared per instance, each call should be awaited before
 * another call starts on the same object.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ZalmeMex.ServiceInterfaces.Production;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.MovementService;

namespace ZalmeMex.Views.Helpers.ViewHelpers
{
    public class ProductionViewHelper
    {
        /// <summary>
        /// These lists are instance fields and are cleared at the start of each call, so a call
        /// returns only the results for the document it was given.
        /// </summary>
        private readonly List<ShippingDocumentDto> _connectedShippingDocuments = new List<ShippingDocumentDto>();
        private readonly List<DeliveryDocumentDto> _connectedDeliveryDocuments = new List<DeliveryDocumentDto>();
        private readonly List<MovementDocumentDto> _connectedMovementDocuments = new List<MovementDocumentDto>();

        public async Task<List<string>> GetDerivedDocumentNumbersAsync(long productionDocumentId)
        {
            _connectedShippingDocuments.Clear();
            _connectedDeliveryDocuments.Clear();
            _connectedMovementDocuments.Clear();

            // The requests run one after another: a document with n positions makes 1 + 3n calls,
            // so 4 positions make 13.
            var productionDocumentPositions = await ClientProvider.Provide<Api.Client.Interfaces.IProductionDocumentClient>().PositionsOfDocument(productionDocumentId);

            foreach (var productionDocumentPosition in productionDocumentPositions)
            {
                var shippingQuery = new ShippingDocumentFilterDto
                {
                    ProductionDocumentPositions = new List<long>() { productionDocumentPosition.Id },
                    FetchAll = false,
                    FetchProductionDocumentPosition = true,
                    IncludeAllProductionDocumentPositions = false
                };

                // Nothing removes duplicates, so a document returned for two positions adds its
                // number twice.
                _connectedShippingDocuments.AddRange((await ClientProvider.Provide<Api.Client.Interfaces.IShippingDocumentClient>().FindAll(shippingQuery)).Items);

                var deliveryQuery = new DeliveryDocumentFilterDto
                {
                    ProductionDocumentPositions = new List<long>() { productionDocumentPosition.Id },
                    FetchAll = false,
                    FetchProductionDocumentPosition = true,
                    IncludeAllProductionDocumentPositions = false
                };
                _connectedDeliveryDocuments.AddRange((await ClientProvider.Provide<Api.Client.Interfaces.IDeliveryDocumentClient>().FindAll(deliveryQuery)).Items);

                var movementQuery = new MovementDocumentFilterDto
                {
                    ProductionDocumentPositions = new List<long>() { productionDocumentPosition.Id },
                    FetchAll = false,
                    IncludeAllProductionDocumentPositions = false
                };

                // The movement query does not set FetchProductionDocumentPosition and goes through
                // List instead of FindAll, but it still reads Items from the result.
                _connectedMovementDocuments.AddRange((await ClientProvider.Provide<Api.Client.Interfaces.IMovementDocumentClient>().List(movementQuery)).Items);
            }

            // If the document has no positions, the lists stay empty after clearing and an empty
            // list is returned.
            var list = new List<string>();
            list.AddRange(_connectedShippingDocuments.Select(x => x.Number));
            list.AddRange(_connectedDeliveryDocuments.Select(x => x.Number));
            list.AddRange(_connectedMovementDocuments.Select(x => x.Number));

            return list;
        }
    }
}
