/*
 * Maps ProductionPositionMachineItem to the ProductionPositionMachineItems table. Each row belongs
 * to one required ProductionPositionMachine and records an optional worker, start and end times,
 * real time and quantity. Ids come from HiLoMap.HiLoOwn with this table's name and 100L, as in the
 * other production and movement maps.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataMapping.Conventions;
using ZalmeMex.DataModel.Production;

namespace ZalmeMex.Logic.Mappings.Production
{
    #region ProductionPositionMachineItemMap
    public class ProductionPositionMachineItemMap : ClassMap<ProductionPositionMachineItem>
    {
        public ProductionPositionMachineItemMap()
        {
            this.Table("ProductionPositionMachineItems");
            HiLoMap.HiLoOwn(this.Id(m => m.Id).GeneratedBy, "ProductionPositionMachineItems", 100L);
            this.Map(x => x.RealTime).Nullable();
            // Worker is optional and declares neither lazy loading nor cascade here.
            this.References(x => x.Worker).Column("Worker").ForeignKey("FKProductionPositionMachineItemWorker").Nullable();
            this.Map(x => x.StartTime).Nullable();
            this.Map(x => x.EndTime).Nullable();
            this.References(x => x.ProductionPositionMachine)
                    .Column("ProductionPositionMachine")
                    .ForeignKey("FKProductionPositionMachineItemProductionPositionMachine")
                    .Not.Nullable();
            this.Map(x => x.Quantity).Nullable();
        }
    }
    #endregion
}
