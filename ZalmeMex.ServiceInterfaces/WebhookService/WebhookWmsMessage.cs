/*
 * Nested payload for a closing-picking webhook: a list of shipping documents, each with
 * containers, and each container with material positions. EmptyDto declares no members.
 */
using System.Collections.Generic;

namespace ZalmeMex.ServiceInterfaces.WebhookService
{
    public class ClosingPickingWebhookDto
    {
        public IList<ShippingDocumentWebhookDto> Documents { get; set; }
    }

    public class ShippingDocumentWebhookDto
    {
        public string DocumentNumber { get; set; }
        public string ExternalDocumentNumber { get; set; }
        public IList<ContainersPositionDto> Containers { get; set; }
    }

    public class ContainersPositionDto
    {
        public string ContainerCode { get; set; }
        /// <summary>
        /// Declared as a concrete List, while Documents and Containers above use IList.
        /// </summary>
        public List<ClosingPickingPositionDto> Positions { get; set; }
    }

    public class ClosingPickingPositionDto
    {
        public string MaterialCode { get; set; }
        /// <summary>
        /// Decimal keeps fractional quantities exact in the given Unit.
        /// </summary>
        public decimal Quantity { get; set; }
        public string Unit { get; set; }
        public string Ean { get; set; }
    }

    public class EmptyDto
    {
    }
}
