/*
 * Maps ProductionPositionMachine, the pairing of one production document position with one
 * Machine, to the ProductionPositionMachines table. Both references are required, and item rows
 * from ProductionPositionMachineItemMap point back here through their required
 * ProductionPositionMachine column. OrderItem and PlannedTime are required with schema defaults of
 * 0, while real time, start and end times, worker and quantity stay optional.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataMapping.Conventions;
using ZalmeMex.DataModel.Production;

namespace ZalmeMex.Logic.Mappings.Production
{
    #region ProductionPositionMachineMap
    public class ProductionPositionMachineMap : ClassMap<ProductionPositionMachine>
    {
        public ProductionPositionMachineMap()
        {
            this.Table("ProductionPositionMachines");
            this.Map(x => x.OrderItem).Not.Nullable().Default(0.ToString());
            HiLoMap.HiLoOwn(this.Id(m => m.Id).GeneratedBy, "ProductionPositionMachines", 100L);
            this.Map(x => x.PlannedTime).Not.Nullable().Default(0.ToString());
            this.Map(x => x.RealTime).Nullable();
            this.References(x => x.Worker).Column("Worker").ForeignKey("FKProductionPositionMachineWorker").Nullable();
            this.Map(x => x.StartTime).Nullable();
            this.Map(x => x.EndTime).Nullable();
            // The position and Machine references are both required and declare no cascade or lazy
            // setting here, so every row names one production position and one Machine.
            this.References(x => x.ProductionDocumentPosition)
                .Column("ProductionDocumentPosition")
                .ForeignKey("FKProductionPositionMachineProductionDocumentPosition")
                .Not.Nullable();
            this.References(x => x.Machine)
                .Column("Machine")
                .ForeignKey("FKProductionPositionMachineMachine")
                .Not.Nullable();
            this.Map(x => x.Quantity).Nullable();
        }
    }
    #endregion
}
