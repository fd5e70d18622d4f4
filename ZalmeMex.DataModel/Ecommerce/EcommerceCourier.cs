/*
 * Entity linking a courier name from an e-commerce source, identified by Source and SourceDetails,
 * to a CourierTypeEnum value and a ServiceItem. It also holds a cash-on-delivery flag and settings
 * kept as a JSON string.
 */
using ZalmeMex.Common.Enums.Courier;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.DataModel.ServiceItems;

namespace ZalmeMex.DataModel.Ecommerce
{
    public class EcommerceCourier
    {
        public virtual long Id { get; set; }

        public virtual DocumentSource Source { get; set; }

        public virtual string SourceDetails { get; set; }

        public virtual string ExternalCourierName { get; set; }

        public virtual CourierTypeEnum CourierType { get; set; }

        public virtual ServiceItem ServiceItem { get; set; }

        public virtual bool Cod { get; set; }

        public virtual string CustomSettingJson { get; set; }
    }
}
