/*
 * Pairs a site and a shipping document with a list of lot number strings marked as a report
 * collection.
 */
namespace ZalmeMex.ServiceInterfaces.ShipmentService
{
    using System.Collections.Generic;

    using ZalmeMex.Common.Attributes;
    
    using ZalmeMex.ServiceInterfaces.TopologyService;

    public class ShippingDocumentPerLotNumberDto
    {
        #region Public Properties

        public  SiteDto Site { get; set; }
        public ShippingDocumentDto ShippingDocument { get; set; }
        [ReportCollection()]
        public List<string> LotNumbers { get; set; }
        #endregion
    }
}
