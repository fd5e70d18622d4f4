/*
 * Describes what a mobile client reports for a shipping position, either taken from a logistic
 * unit by reference with a whole-unit flag, or taken as material from a place reference with an
 * optional completion pack reference.
 */
using System.Collections.Generic;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Shipping;


namespace ZalmeMex.ServiceInterfaces.ShipmentService.Mobile
{
    public class PerformPositionLogisticUnitDto
    {
        public string LogisticUnitReference { get; set; }
        public decimal Quantity { get; set; }
        public bool WholeUnit { get; set; }
        public string Comment { get; set; }
        /// <summary>
        /// In both classes SerialNumbers is explicitly null by default, not an empty list.
        /// </summary>
        public IList<string> SerialNumbers { get; set; } = null;
    }

    public class PerformPositionMaterialDto
    {
        public string PlaceReference { get; set; }
        public decimal Quantity { get; set; }
        public string Comment { get; set; }
        public IList<string> SerialNumbers { get; set; } = null;
        public string CompletationPackReference { get; set; }
    }
}
