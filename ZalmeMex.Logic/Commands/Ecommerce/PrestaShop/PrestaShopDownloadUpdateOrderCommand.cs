/*
 * Holds the inputs for an order update command that returns no value (Unit). These are the shop
 * config plus either a shipping document number or a full shipping document object. The
 * constructor used decides which of the two is set; the other stays null.
 */
using MediatR;
using ZalmeMex.Common.Logging;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Ecommerce;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.Logic.Commands.Ecommerce.PrestaShop
{
    public class PrestaShopDownloadUpdateOrderCommand : UserRequest<Unit>
    {
        public PrestaShopDownloadUpdateOrderCommand(string numberShippingDocument, PrestaShopConfigDto config)
        {
            NumberShippingDocument = numberShippingDocument;
            Config = config;
        }

        public PrestaShopDownloadUpdateOrderCommand(ShippingDocumentDto shippingDocument, PrestaShopConfigDto config)
        {
            ShippingDocument = shippingDocument;
            Config = config;
        }

        public string NumberShippingDocument { get; }

        /// <summary>
        /// Unlike the number, this property has a setter, so it can be assigned after construction.
        /// </summary>
        public ShippingDocumentDto ShippingDocument { get; set; }

        public PrestaShopConfigDto Config { get; }

        public IProcessReporter ProcessReporter { get; set; }
    }
}
