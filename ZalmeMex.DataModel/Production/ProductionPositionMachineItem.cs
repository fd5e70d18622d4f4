/*
 * Records one work entry under a ProductionPositionMachine: a Worker, start and end times,
 * RealTime and Quantity, where every value type reads null until set.
 */
using System;
using ZalmeMex.DataModel.Users;

namespace ZalmeMex.DataModel.Production
{
    public class ProductionPositionMachineItem
    {
        public virtual long Id { get; set; }

        public virtual decimal? RealTime { get; set; }

        public virtual User Worker { get; set; }

        public virtual DateTime? StartTime { get; set; }

        public virtual DateTime? EndTime { get; set; }

        public virtual ProductionPositionMachine ProductionPositionMachine { get; set; }

        public virtual decimal? Quantity { get; set; }
    }
}
