/*
 * Represents one line of a ShippingDocument: a Material with actual and planned Quantity, prices
 * before and after discount, MeasurementUnit, TaxRate, a status, optional dimensions and external
 * references. It links back to its document and a correction line, and through OrderPosition to
 * another position of the same type.
 */
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Correction;
using ZalmeMex.Common.Enums.Shipping;

namespace ZalmeMex.DataModel.Shipment
{
    public class ShippingDocumentPosition
    {
        /// <summary>
        /// MemberwiseClone copies every field, so the copy keeps this Id and still points at the
        /// same ShippingDocument, Material and OrderPosition. This call does not add it to the
        /// document's Positions.
        /// </summary>
        public virtual ShippingDocumentPosition ShallowCopy()
        {
            return (ShippingDocumentPosition)MemberwiseClone();
        }

        public virtual long Id { get; set; } 

        public virtual int PositionOrder { get; set; }
        
        public virtual decimal? Quantity { get; set; }

        public virtual decimal? PlannedQuantity { get; set; }
        
        /// <summary>
        /// NetUnitPriceBeforeDiscount and DiscountPercent sit beside NetUnitPrice; nothing here
        /// derives one from the others, so a discounted price has to be written explicitly.
        /// </summary>
        public virtual decimal NetUnitPriceBeforeDiscount { get; set; }
                
        public virtual decimal DiscountPercent { get; set; }
        
        public virtual decimal ShippedUnitsValue { get; set; }
        
        public virtual decimal? NetUnitPrice { get; set; }
        
        public virtual decimal? NetUnitPriceInCurrency { get; set; }
        
        public virtual Material Material { get; set; }
        
        public virtual ShippingDocument ShippingDocument { get; set; }
        
        public virtual string UserComment { get; set; }
        
        public virtual MeasurementUnit MeasurementUnit { get; set; }
        
        public virtual TaxRate TaxRate { get; set; }

        public virtual ShippingDocumentPositionStatus Status { get; set; }

        public virtual string ExternalShippingDocumentNumber { get; set; }

        /// <summary>
        /// NextPositionId is a plain long rather than a reference, and it is 0 on a new instance
        /// until set.
        /// </summary>
        public virtual long NextPositionId { get; set; }

        public virtual decimal? GoodsOnStock { get; set; }

        public virtual int? ExternalId { get; set; }

        public virtual string WorkingUsers { get; set; }

        public virtual decimal? ExternalNetValue { get; set; }

        public virtual CorrectionDocumentPosition CorrectionDocumentPosition { get; set; }
                
        public virtual decimal? Length { get; set; } 
        
        public virtual decimal? Width { get; set; }
        
        public virtual decimal? Height { get; set; }

        public virtual string ExternalEcommerceNumber { get; set; }

        public virtual ShippingDocumentPosition OrderPosition { get; set; }

        public virtual string Remarks { get; set; }
    }
}
