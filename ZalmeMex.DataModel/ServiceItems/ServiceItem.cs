/*
 * Describes a service entry with a Reference, Name and NetUnitPrice, a MeasurementUnit and
 * TaxRate, optional links to MaterialTradeInfo, Region and Gtu, and a Removed flag.
 */
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Invoice;

namespace ZalmeMex.DataModel.ServiceItems
{
    public class ServiceItem
    {
        public virtual long Id { get; set; }

        public virtual string Reference { get; set; }

        public virtual string Name { get; set; }

        public virtual decimal NetUnitPrice { get; set; }

        public virtual string UserComment { get; set; }

        /// <summary>
        /// MeasurementUnit and TaxRate are written with full namespaces, which pins them to the
        /// ZalmeMex.DataModel.Common types although other namespaces are imported too.
        /// </summary>
        public virtual ZalmeMex.DataModel.Common.MeasurementUnit MeasurementUnit { get; set; }

        public virtual ZalmeMex.DataModel.Common.TaxRate TaxRate { get; set; }

        public virtual bool Removed { get; set; }

        public virtual MaterialTradeInfo MaterialTradeInfo { get; set; }

        public virtual Region Region { get; set; }
        
        public virtual Gtu Gtu { get; set; }
    }
}
