/*
 * Schedules one Machine step for a ProductionDocumentPosition, ordered by OrderItem. It holds a
 * non-nullable PlannedTime beside nullable RealTime, Quantity, start and end times, plus an
 * assigned Worker. ProductionPositionMachineItem rows point back here.
 */
using System;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Users;

namespace ZalmeMex.DataModel.Production
{
    public class ProductionPositionMachine
    {
        public virtual int OrderItem { get; set; }

        public virtual long Id { get; set; }

        public virtual decimal PlannedTime { get; set; }

        public virtual decimal? RealTime { get; set; }

        public virtual User Worker { get; set; }

        public virtual DateTime? StartTime { get; set; }

        public virtual DateTime? EndTime { get; set; }

        public virtual ProductionDocumentPosition ProductionDocumentPosition { get; set; }

        public virtual Machine Machine { get; set; }

        public virtual decimal? Quantity { get; set; }
    }
}
