/*
 * Filter for continuous stock-taking positions with two fetch flags, both false by default;
 * setting FetchAll assigns the same value to FetchCurrentQuantity and FetchExternalWarehouse.
 */
using System.Runtime.Serialization;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.ServiceInterfaces.StockTakingService
{
    public class ContinuousStockTakingPositionFilterDto: FilterDto<ContinuousStockTakingPositionFilterDto>
    {
        [DataMember]
        public bool FetchCurrentQuantity { get; set; }

        [DataMember]
        public bool FetchExternalWarehouse { get; set; }

        public override bool FetchAll
        {
            set
            {
                FetchCurrentQuantity = value;
                FetchExternalWarehouse = value;
            }
        }
    }
}
